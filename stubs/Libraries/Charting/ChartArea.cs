// Stand-in for System.Windows.Forms.DataVisualization.Charting: the chart area and its axes.
// An axis keeps its range (Minimum/Maximum; NaN until set, then the range comes from the data),
// interval, grid, tick and label settings; the chart lays it out and draws it (Chart.cs), and
// ValueToPixelPosition answers from that layout.
using System;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this, false);
            AxisY = new Axis(this, true);
            AxisX2 = new Axis(this, false);
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Axis AxisX2 { get; }
        public Color ShadowColor { get; set; } = Color.Empty;

        /// <summary>The area's rectangle and its plot rectangle, in chart pixels, from the last layout.</summary>
        internal RectangleF OuterRect, PlotRect;
        internal bool LaidOut;

        /// <summary>Lays the chart out again so the axes take their present ranges and size.</summary>
        public void RecalculateAxesScale()
        {
            Chart?.ArrangeAreas();
        }
    }

    public class Grid
    {
        internal Axis Axis;
        private bool enabled;

        internal Grid(Axis axis, bool enabled)
        {
            Axis = axis;
            this.enabled = enabled;
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Axis.Changed(); }
        }

        public Color LineColor { get; set; } = Color.Black;
        public int LineWidth { get; set; } = 1;
    }

    public class TickMark : Grid
    {
        internal TickMark(Axis axis, bool enabled) : base(axis, enabled) { }
    }

    public class LabelStyle
    {
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8f);
        public Color ForeColor { get; set; } = Color.Black;
        public string Format { get; set; } = "";
    }

    public class AxisScaleBreakStyle
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class Axis
    {
        private readonly ChartArea area;
        internal readonly bool Vertical;

        private double minimum = double.NaN;
        private double maximum = double.NaN;
        private double interval;
        private string title = "";

        /// <summary>The range and step used by the last layout.</summary>
        internal double ViewMin, ViewMax, ViewInterval;

        internal Axis(ChartArea area, bool vertical)
        {
            this.area = area;
            Vertical = vertical;
            MajorGrid = new Grid(this, true);
            MinorGrid = new Grid(this, false);
            MajorTickMark = new TickMark(this, true);
            MinorTickMark = new TickMark(this, false);
        }

        public double Minimum
        {
            get { return minimum; }
            set { minimum = value; Changed(); }
        }

        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; Changed(); }
        }

        /// <summary>The step between grid lines and labels; 0 lets the chart choose one.</summary>
        public double Interval
        {
            get { return interval; }
            set { interval = value; Changed(); }
        }

        public DateTimeIntervalType IntervalType { get; set; } = DateTimeIntervalType.Auto;

        public string Title
        {
            get { return title; }
            set { title = value ?? ""; Changed(); }
        }

        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8f);
        public Color TitleForeColor { get; set; } = Color.Black;
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; }
        public Grid MinorGrid { get; }
        public TickMark MajorTickMark { get; }
        public TickMark MinorTickMark { get; }
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public LabelStyle LabelStyle { get; } = new LabelStyle();

        internal void Changed()
        {
            area.Changed();
        }

        /// <summary>The pixel (x for a horizontal axis, y for a vertical one) where value falls.</summary>
        public double ValueToPixelPosition(double value)
        {
            if (!area.LaidOut)
                area.RecalculateAxesScale();
            RectangleF r = area.PlotRect;
            double fraction = ViewMax > ViewMin ? (value - ViewMin) / (ViewMax - ViewMin) : 0;
            return Vertical ? r.Bottom - fraction * r.Height : r.Left + fraction * r.Width;
        }

        /// <summary>The interval in axis units: a date interval type counts in days (OLE dates).</summary>
        internal double StepFor(double step)
        {
            switch (IntervalType)
            {
                case DateTimeIntervalType.Days: return step;
                case DateTimeIntervalType.Hours: return step / 24;
                case DateTimeIntervalType.Minutes: return step / (24 * 60);
                case DateTimeIntervalType.Seconds: return step / (24 * 3600);
                default: return step;
            }
        }

        internal string LabelFor(double value)
        {
            switch (IntervalType)
            {
                case DateTimeIntervalType.Days:
                case DateTimeIntervalType.Hours:
                case DateTimeIntervalType.Minutes:
                case DateTimeIntervalType.Seconds:
                    DateTime time = DateTime.FromOADate(value);
                    time = new DateTime((time.Ticks + TimeSpan.TicksPerSecond / 2) / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond);
                    return time.ToString(LabelStyle.Format == "" ? "g" : LabelStyle.Format);
                default:
                    return Math.Round(value, 9).ToString(LabelStyle.Format);
            }
        }
    }
}
