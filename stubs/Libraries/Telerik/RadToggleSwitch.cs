// Stand-in for Telerik WinControls' Telerik.WinControls.UI.RadToggleSwitch: an on/off switch
// whose bool Value flips on each click. ThemeName and ThumbTickness (the thumb's width) are kept;
// BeginInit/EndInit are there for the designer code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadToggleSwitch : Control, ISupportInitialize
    {
        private bool value;
        private int thumbTickness = 20;

        public RadToggleSwitch()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
        }

        /// <summary>
        /// ThemeName is only stored here and never changes the drawing, unlike Telerik's control,
        /// where setting it applies the named theme.
        /// </summary>
        public string ThemeName { get; set; }

        public int ThumbTickness
        {
            get { return thumbTickness; }
            set { thumbTickness = value; Invalidate(); }
        }

        public bool Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Value = !Value;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle track = new Rectangle(0, 0, Width - 1, Height - 1);
            Color on = Enabled ? Color.FromArgb(0, 120, 215) : Color.DarkGray;
            using (GraphicsPath path = Rounded(track))
            {
                using (SolidBrush back = new SolidBrush(value ? on : Color.White))
                    g.FillPath(back, path);
                using (Pen border = new Pen(value ? on : Color.Gray))
                    g.DrawPath(border, path);
            }
            int thumbWidth = Math.Max(Height - 6, Math.Min(thumbTickness, Width - 6));
            int x = value ? Width - 3 - thumbWidth : 3;
            using (GraphicsPath path = Rounded(new Rectangle(x, 3, thumbWidth, Height - 7)))
            using (SolidBrush thumb = new SolidBrush(value ? Color.White : Color.Gray))
                g.FillPath(thumb, path);
        }

        private static GraphicsPath Rounded(Rectangle r)
        {
            int d = Math.Max(2, Math.Min(r.Height, r.Width));
            GraphicsPath path = new GraphicsPath();
            path.AddArc(r.X, r.Y, d, d, 90, 180);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 180);
            path.CloseFigure();
            return path;
        }
    }
}
