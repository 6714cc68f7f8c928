// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's copy of it throws
// NotImplementedException): the chart's named elements and their collections, series and data
// points, legends, titles and the enums the pages set. Chart.cs draws them.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Imitates the chart's named elements, their collections, series, data points, legends, titles
    /// and enums, where adding, replacing or removing an element or a point, or changing a tracked
    /// property, repaints the owning chart.
    /// </summary>
    public enum SeriesChartType { Line, Area }

    public enum ChartColorPalette { None }

    public enum GradientStyle { None, LeftRight }

    public enum BorderSkinStyle { None, Raised }

    public enum Docking { Top, Right, Bottom, Left }

    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }

    /// <summary>An element of the chart that a collection finds by Name.</summary>
    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = "";

        internal Chart Chart;

        /// <summary>Asks the chart that holds this element to repaint.</summary>
        internal void Changed()
        {
            Chart?.Invalidate();
        }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                    if (item.Name == name)
                        return item;
                throw new ArgumentException("No chart element named '" + name + "'.", nameof(name));
            }
        }

        /// <summary>
        /// Unlike the library, which rejects an element whose name is already in the collection,
        /// this stub accepts duplicate names, and the name indexer then finds the first one.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void SetItem(int index, T item)
        {
            item.Chart = chart;
            base.SetItem(index, item);
            chart.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Chart = null;
            base.RemoveItem(index);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                item.Chart = null;
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(Chart chart) : base(chart) { }

        /// <summary>Adds a title showing the given text.</summary>
        public Title Add(string text)
        {
            Title title = new Title(text) { Name = "Title" + (Count + 1) };
            Add(title);
            return title;
        }
    }

    public class Title : ChartNamedElement
    {
        public Title() { }

        public Title(string text)
        {
            Text = text;
        }

        public string Text { get; set; } = "";
    }

    public class Legend : ChartNamedElement
    {
        private bool enabled = true;
        private Docking docking = Docking.Right;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed(); }
        }

        public Docking Docking
        {
            get { return docking; }
            set { docking = value; Changed(); }
        }

        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
    }

    public class Series : ChartNamedElement
    {
        private Color color = Color.Empty;
        private SeriesChartType chartType = SeriesChartType.Line;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public string LegendText { get; set; } = "";
        public bool IsVisibleInLegend { get; set; } = true;
        public int BorderWidth { get; set; } = 1;
        public DataPointCollection Points { get; }

        public Color Color
        {
            get { return color; }
            set { color = value; Changed(); }
        }

        public SeriesChartType ChartType
        {
            get { return chartType; }
            set { chartType = value; Changed(); }
        }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>Adds a point and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Changed();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            base.SetItem(index, item);
            series.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            series.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Changed();
        }
    }
}
