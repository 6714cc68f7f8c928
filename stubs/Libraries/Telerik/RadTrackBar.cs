// Stand-in for Telerik WinControls' Telerik.WinControls.UI.RadTrackBar: a horizontal slider with
// float Minimum/Maximum/Value. A Value outside the range throws ArgumentOutOfRangeException;
// ValueChanged is raised whenever the Value changes, whether code sets it or the user clicks or
// drags the thumb (which moves in whole steps).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadTrackBar : Control
    {
        private const int ThumbRadius = 7;

        private float minimum = 0;
        private float maximum = 10;
        private float value = 0;

        public event EventHandler ValueChanged;

        public RadTrackBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
        }

        public float Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                if (maximum < minimum) maximum = minimum;
                if (this.value < minimum) Value = minimum;
                Invalidate();
            }
        }

        public float Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
                if (minimum > maximum) minimum = maximum;
                if (this.value > maximum) Value = maximum;
                Invalidate();
            }
        }

        public float Value
        {
            get { return value; }
            set
            {
                if (value < minimum || value > maximum)
                    throw new ArgumentOutOfRangeException(nameof(Value), value,
                        "Value must be between Minimum (" + minimum + ") and Maximum (" + maximum + ").");
                if (value == this.value)
                    return;
                this.value = value;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private float TrackLeft => ThumbRadius + 1;
        private float TrackWidth => Math.Max(1, Width - 2 * (ThumbRadius + 1));

        private float ThumbX()
        {
            float range = maximum - minimum;
            return TrackLeft + (range > 0 ? (value - minimum) / range * TrackWidth : 0);
        }

        private void MoveThumbTo(int x)
        {
            float range = maximum - minimum;
            float v = minimum + (float)Math.Round((x - TrackLeft) / TrackWidth * range);
            Value = Math.Max(minimum, Math.Min(maximum, v));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Focus();
                MoveThumbTo(e.X);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                MoveThumbTo(e.X);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float y = Height / 2f;
            float thumbX = ThumbX();
            Color fill = Enabled ? Color.Red : Color.DarkGray;
            using (Pen track = new Pen(Color.LightGray, 4))
                g.DrawLine(track, TrackLeft, y, TrackLeft + TrackWidth, y);
            using (Pen done = new Pen(fill, 4))
                g.DrawLine(done, TrackLeft, y, thumbX, y);
            RectangleF thumb = new RectangleF(thumbX - ThumbRadius, y - ThumbRadius, 2 * ThumbRadius, 2 * ThumbRadius);
            g.FillEllipse(Brushes.White, thumb);
            using (Pen border = new Pen(fill, 2))
                g.DrawEllipse(border, thumb);
        }
    }
}
