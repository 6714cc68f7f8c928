// Stand-in for System.Windows.Forms.DataVisualization.Charting.Chart (Mono's copy throws
// NotImplementedException). The control keeps its chart areas, legends, series and titles,
// lays each area out (titles on top, the legend at its docking side, axis labels and titles
// around the plot), draws grid lines, the series as lines or filled areas inside the axis ranges,
// the axes and labels, and then raises PostPaint with the paint Graphics.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only the paint Graphics is exposed here; the library's ChartGraphics also offers position
    /// conversions such as GetPositionFromAxis and GetAbsolutePoint.
    /// </summary>
    public class ChartGraphics
    {
        internal ChartGraphics(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
    }

    public class ChartPaintEventArgs : EventArgs
    {
        internal ChartPaintEventArgs(ChartGraphics chartGraphics)
        {
            ChartGraphics = chartGraphics;
        }

        public ChartGraphics ChartGraphics { get; }
    }

    public class BorderSkin
    {
        public BorderSkinStyle SkinStyle { get; set; } = BorderSkinStyle.None;
    }

    public class Chart : Control, ISupportInitialize
    {
        private const int TickLength = 5;
        private static readonly Font TextFont = new Font("Microsoft Sans Serif", 8f);
        private static readonly Graphics Measurer = Graphics.FromImage(new Bitmap(1, 1));

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
            BackColor = Color.White;
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Titles = new TitleCollection(this);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Series> Series { get; }
        public TitleCollection Titles { get; }
        /// <summary>
        /// Palette and BackGradientStyle are only stored; painting ignores them. So a series with
        /// no Color of its own is drawn SteelBlue, where the library would give it the next colour
        /// of the palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public BorderSkin BorderSkin { get; } = new BorderSkin();

        public event EventHandler<ChartPaintEventArgs> PostPaint;

        public void BeginInit() { }

        public void EndInit() { }

        private IEnumerable<Series> SeriesOf(ChartArea area)
        {
            foreach (Series s in Series)
                if (s.ChartArea == area.Name || (s.ChartArea == "" && ChartAreas.IndexOf(area) == 0))
                    yield return s;
        }

        private List<Series> LegendEntries(Legend legend)
        {
            List<Series> entries = new List<Series>();
            foreach (Series s in Series)
                if (s.IsVisibleInLegend && (s.Legend == legend.Name || s.Legend == ""))
                    entries.Add(s);
            return entries;
        }

        private static string EntryText(Series s)
        {
            return s.LegendText != "" ? s.LegendText : s.Name;
        }

        /// <summary>The space left for the chart areas once titles and legends take theirs.</summary>
        private RectangleF AreasRect()
        {
            RectangleF r = new RectangleF(6, 6, Width - 12, Height - 12);
            foreach (Title t in Titles)
            {
                float h = Measurer.MeasureString(t.Text, TextFont).Height;
                r.Y += h;
                r.Height -= h;
            }
            foreach (Legend legend in Legends)
            {
                List<Series> entries = LegendEntries(legend);
                if (!legend.Enabled || entries.Count == 0)
                    continue;
                SizeF size = LegendSize(entries);
                switch (legend.Docking)
                {
                    case Docking.Top: r.Y += size.Height; r.Height -= size.Height; break;
                    case Docking.Bottom: r.Height -= size.Height; break;
                    case Docking.Left: r.X += size.Width; r.Width -= size.Width; break;
                    default: r.Width -= size.Width; break;
                }
            }
            return r;
        }

        private SizeF LegendSize(List<Series> entries)
        {
            float w = 0, h = 0;
            foreach (Series s in entries)
            {
                SizeF t = Measurer.MeasureString(EntryText(s), TextFont);
                w = Math.Max(w, t.Width + 24);
                h = Math.Max(h, t.Height + 4);
            }
            return new SizeF(w + 8, h * entries.Count + 8);
        }

        /// <summary>Sets the range and step an axis uses: its own where set, else from the data.</summary>
        private void Scale(Axis axis, ChartArea area)
        {
            double lo = double.MaxValue, hi = double.MinValue;
            foreach (Series s in SeriesOf(area))
                foreach (DataPoint p in s.Points)
                {
                    double v = axis.Vertical ? p.YValues[0] : p.XValue;
                    lo = Math.Min(lo, v);
                    hi = Math.Max(hi, v);
                }
            if (lo > hi) { lo = 0; hi = 100; }
            if (axis.Vertical) { lo = Math.Min(lo, 0); hi = Math.Max(hi, 0); }
            if (!double.IsNaN(axis.Minimum)) lo = axis.Minimum;
            if (!double.IsNaN(axis.Maximum)) hi = axis.Maximum;
            if (hi <= lo) hi = lo + 1;

            double step = axis.Interval > 0 ? axis.StepFor(axis.Interval) : 0;
            if (step <= 0 || (hi - lo) / step > 100)
            {
                double raw = (hi - lo) / 5;
                double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
                step = raw / mag <= 1 ? mag : raw / mag <= 2 ? 2 * mag : raw / mag <= 5 ? 5 * mag : 10 * mag;
                if (double.IsNaN(axis.Minimum)) lo = Math.Floor(lo / step) * step;
                if (double.IsNaN(axis.Maximum)) hi = Math.Ceiling(hi / step) * step;
            }
            axis.ViewMin = lo;
            axis.ViewMax = hi;
            axis.ViewInterval = step;
        }

        private static List<double> Marks(Axis axis)
        {
            List<double> marks = new List<double>();
            double eps = (axis.ViewMax - axis.ViewMin) * 1e-9;
            for (int k = 0; axis.ViewMin + k * axis.ViewInterval <= axis.ViewMax + eps; k++)
                marks.Add(axis.ViewMin + k * axis.ViewInterval);
            return marks;
        }

        /// <summary>Sizes every area and its axes for the chart's present size and data.</summary>
        internal void ArrangeAreas()
        {
            RectangleF all = AreasRect();
            int count = Math.Max(1, ChartAreas.Count);
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                ChartArea area = ChartAreas[i];
                Scale(area.AxisX, area);
                Scale(area.AxisY, area);
                RectangleF r = new RectangleF(all.X, all.Y + i * all.Height / count, all.Width, all.Height / count);

                float labelW = 0, labelH = Measurer.MeasureString("0", area.AxisX.LabelStyle.Font).Height;
                foreach (double v in Marks(area.AxisY))
                    labelW = Math.Max(labelW, Measurer.MeasureString(area.AxisY.LabelFor(v), area.AxisY.LabelStyle.Font).Width);
                float lastX = Measurer.MeasureString(area.AxisX.LabelFor(area.AxisX.ViewMax), area.AxisX.LabelStyle.Font).Width;
                float left = labelW + TickLength + 2;
                if (area.AxisY.Title != "")
                    left += Measurer.MeasureString(area.AxisY.Title, area.AxisY.TitleFont).Height + 2;
                float bottom = labelH + TickLength + 2;
                if (area.AxisX.Title != "")
                    bottom += Measurer.MeasureString(area.AxisX.Title, area.AxisX.TitleFont).Height + 2;
                float top = labelH / 2, right = lastX / 2 + 2;

                area.OuterRect = r;
                area.PlotRect = new RectangleF(r.X + left, r.Y + top,
                    Math.Max(1, r.Width - left - right), Math.Max(1, r.Height - top - bottom));
                area.LaidOut = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            ArrangeAreas();

            // Any skin style other than None draws the same raised 3D border around the client
            // area, where the library draws a frame in the chosen skin style.
            if (BorderSkin.SkinStyle != BorderSkinStyle.None)
                ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Raised);

            float y = 6;
            foreach (Title t in Titles)
            {
                SizeF size = g.MeasureString(t.Text, TextFont);
                g.DrawString(t.Text, TextFont, Brushes.Black, (Width - size.Width) / 2, y);
                y += size.Height;
            }

            foreach (ChartArea area in ChartAreas)
                PaintArea(g, area);

            PaintLegends(g);

            // PostPaint is raised once per paint, after the areas and legends are drawn, and its
            // args carry only the Graphics. The library raises it for each chart element and names
            // that element in the args.
            PostPaint?.Invoke(this, new ChartPaintEventArgs(new ChartGraphics(g)));
        }

        private void PaintArea(Graphics g, ChartArea area)
        {
            RectangleF r = area.PlotRect;
            Axis ax = area.AxisX, ay = area.AxisY;

            foreach (Axis axis in new[] { ax, ay })
            {
                if (!axis.MajorGrid.Enabled)
                    continue;
                using (Pen pen = new Pen(axis.MajorGrid.LineColor, axis.MajorGrid.LineWidth))
                    foreach (double v in Marks(axis))
                    {
                        float p = (float)axis.ValueToPixelPosition(v);
                        if (axis.Vertical) g.DrawLine(pen, r.Left, p, r.Right, p);
                        else g.DrawLine(pen, p, r.Top, p, r.Bottom);
                    }
            }

            GraphicsState state = g.Save();
            g.SetClip(r);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Series s in SeriesOf(area))
            {
                if (s.Points.Count < 2)
                    continue;
                List<PointF> pts = new List<PointF>();
                foreach (DataPoint p in s.Points)
                    pts.Add(new PointF((float)ax.ValueToPixelPosition(p.XValue), (float)ay.ValueToPixelPosition(p.YValues[0])));
                Color color = s.Color.IsEmpty ? Color.SteelBlue : s.Color;
                // Only Area is drawn as a filled shape; every other chart type is drawn as a
                // polyline when BorderWidth is above zero. The library draws each chart type in
                // its own way.
                if (s.ChartType == SeriesChartType.Area)
                {
                    float baseY = (float)ay.ValueToPixelPosition(Math.Max(ay.ViewMin, Math.Min(ay.ViewMax, 0)));
                    pts.Add(new PointF(pts[pts.Count - 1].X, baseY));
                    pts.Add(new PointF(pts[0].X, baseY));
                    using (SolidBrush brush = new SolidBrush(color))
                        g.FillPolygon(brush, pts.ToArray());
                }
                else if (s.BorderWidth > 0)
                {
                    using (Pen pen = new Pen(color, s.BorderWidth))
                        g.DrawLines(pen, pts.ToArray());
                }
            }
            g.Restore(state);

            using (Pen pen = new Pen(ax.LineColor))
                g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            using (Pen pen = new Pen(ay.LineColor))
                g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);

            foreach (Axis axis in new[] { ax, ay })
            {
                using (Pen tick = new Pen(axis.MajorTickMark.LineColor))
                using (SolidBrush brush = new SolidBrush(axis.LabelStyle.ForeColor))
                    foreach (double v in Marks(axis))
                    {
                        float p = (float)axis.ValueToPixelPosition(v);
                        string text = axis.LabelFor(v);
                        SizeF size = g.MeasureString(text, axis.LabelStyle.Font);
                        if (axis.Vertical)
                        {
                            if (axis.MajorTickMark.Enabled) g.DrawLine(tick, r.Left - TickLength, p, r.Left, p);
                            g.DrawString(text, axis.LabelStyle.Font, brush, r.Left - TickLength - 2 - size.Width, p - size.Height / 2);
                        }
                        else
                        {
                            if (axis.MajorTickMark.Enabled) g.DrawLine(tick, p, r.Bottom, p, r.Bottom + TickLength);
                            g.DrawString(text, axis.LabelStyle.Font, brush, p - size.Width / 2, r.Bottom + TickLength + 2);
                        }
                    }
            }

            if (ax.Title != "")
                using (SolidBrush brush = new SolidBrush(ax.TitleForeColor))
                {
                    SizeF size = g.MeasureString(ax.Title, ax.TitleFont);
                    float labelH = g.MeasureString("0", ax.LabelStyle.Font).Height;
                    g.DrawString(ax.Title, ax.TitleFont, brush, r.Left + (r.Width - size.Width) / 2, r.Bottom + TickLength + 4 + labelH);
                }
            if (ay.Title != "")
                using (SolidBrush brush = new SolidBrush(ay.TitleForeColor))
                {
                    SizeF size = g.MeasureString(ay.Title, ay.TitleFont);
                    GraphicsState s = g.Save();
                    g.TranslateTransform(area.OuterRect.Left, r.Top + (r.Height + size.Width) / 2);
                    g.RotateTransform(-90);
                    g.DrawString(ay.Title, ay.TitleFont, brush, 0, 0);
                    g.Restore(s);
                }
        }

        private void PaintLegends(Graphics g)
        {
            RectangleF areas = AreasRect();
            foreach (Legend legend in Legends)
            {
                List<Series> entries = LegendEntries(legend);
                if (!legend.Enabled || entries.Count == 0)
                    continue;
                SizeF size = LegendSize(entries);
                float x, y;
                switch (legend.Docking)
                {
                    case Docking.Top: y = areas.Top - size.Height; x = Along(legend.Alignment, 6, Width - 12, size.Width); break;
                    case Docking.Bottom: y = areas.Bottom; x = Along(legend.Alignment, 6, Width - 12, size.Width); break;
                    case Docking.Left: x = areas.Left - size.Width; y = Along(legend.Alignment, areas.Top, areas.Height, size.Height); break;
                    default: x = areas.Right; y = Along(legend.Alignment, areas.Top, areas.Height, size.Height); break;
                }
                float rowH = (size.Height - 8) / entries.Count;
                for (int i = 0; i < entries.Count; i++)
                {
                    Series s = entries[i];
                    float rowY = y + 4 + i * rowH;
                    using (SolidBrush brush = new SolidBrush(s.Color.IsEmpty ? Color.SteelBlue : s.Color))
                        g.FillRectangle(brush, x + 4, rowY + rowH / 2 - 5, 16, 10);
                    g.DrawString(EntryText(s), TextFont, Brushes.Black, x + 24, rowY + 2);
                }
            }
        }

        private static float Along(StringAlignment alignment, float start, float length, float size)
        {
            switch (alignment)
            {
                case StringAlignment.Center: return start + (length - size) / 2;
                case StringAlignment.Far: return start + length - size;
                default: return start;
            }
        }
    }
}
