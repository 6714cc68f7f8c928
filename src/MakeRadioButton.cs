/*
 * Paints a radio button itself, with the state taken from the base class. The base draws only the
 * background, then this class draws a ring at the left, vertically centred. It adds a concentric
 * dot when Checked and the text to the right in TextFont. When the control is disabled, the ring,
 * dot and text all switch to SystemColors.GrayText. The size and colour setters store and repaint
 * without checking their input.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Radio button drawn as an outer ring with a filled inner dot when checked, followed by its
    /// text. Checking and sibling exclusion are the base RadioButton's.
    /// </summary>
    [ToolboxItem(true)]
    public class MakeRadioButton : RadioButton
    {
        private int _circleSpacing = 8;
        private int _circleThickness = 2;
        private int _innerCircleSize = 8;
        private int _outerCircleSize = 16;
        private Color _innerCircleColor = Color.Red;
        private Color _outerCircleColor = Color.Silver;
        private Color _textColor = SystemColors.ControlText;
        private Font _textFont;

        public MakeRadioButton()
        {
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region 自定义属性
        [Category("外观"), Description("圆圈与文本的间距"), DefaultValue(8)]
        public int CircleSpacing
        {
            get { return _circleSpacing; }
            set { _circleSpacing = value; Invalidate(); }
        }

        [Category("外观"), Description("外圆线宽"), DefaultValue(2)]
        public int CircleThickness
        {
            get { return _circleThickness; }
            set { _circleThickness = value; Invalidate(); }
        }

        [Category("外观"), Description("内圆直径"), DefaultValue(8)]
        public int InnerCircleSize
        {
            get { return _innerCircleSize; }
            set { _innerCircleSize = value; Invalidate(); }
        }

        [Category("外观"), Description("外圆直径"), DefaultValue(16)]
        public int OuterCircleSize
        {
            get { return _outerCircleSize; }
            set { _outerCircleSize = value; Invalidate(); }
        }

        [Category("外观"), Description("内圆颜色"), DefaultValue(typeof(Color), "Red")]
        public Color InnerCircleColor
        {
            get { return _innerCircleColor; }
            set { _innerCircleColor = value; Invalidate(); }
        }

        [Category("外观"), Description("外圆颜色"), DefaultValue(typeof(Color), "Silver")]
        public Color OuterCircleColor
        {
            get { return _outerCircleColor; }
            set { _outerCircleColor = value; Invalidate(); }
        }

        [Category("外观"), Description("文本颜色")]
        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; Invalidate(); }
        }

        /// <summary>
        /// Unset, the text is drawn with the control's Font.
        /// </summary>
        [Category("外观"), Description("文本字体")]
        public Font TextFont
        {
            get { return _textFont ?? Font; }
            set { _textFont = value; Invalidate(); }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // A transparent BackColor shows the parent through.
            base.OnPaintBackground(e);
            // base.OnPaint is not called, so this method alone draws the ring, the dot and the
            // text.
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // 外圆：靠左，垂直居中
            float half = _circleThickness / 2f;
            // A pen is centred on the ellipse edge, so half the thickness lies outside. The offset
            // of 1 + half keeps the left stroke inside the control: thickness 2 gives outerX 2,
            // with the stroke spanning x 1 to 3.
            float outerX = 1 + half;
            // Height 24 gives (24-16)/2 = 4. Vertically there is no half-thickness offset, so a
            // ring plus stroke taller than the control is clipped at the top and bottom.
            float outerY = (Height - _outerCircleSize) / 2f;
            using (Pen pen = new Pen(Enabled ? _outerCircleColor : SystemColors.GrayText, _circleThickness))
            {
                g.DrawEllipse(pen, outerX, outerY, _outerCircleSize, _outerCircleSize);
            }

            // 选中时画内圆，与外圆同心
            if (Checked)
            {
                // Both dot and ring are centred on the same point. For a ring at x 2 with sizes 16
                // and 8, the dot starts at 2+(16-8)/2 = 6, so both centres are at x 10.
                float innerX = outerX + (_outerCircleSize - _innerCircleSize) / 2f;
                float innerY = outerY + (_outerCircleSize - _innerCircleSize) / 2f;
                using (Brush brush = new SolidBrush(Enabled ? _innerCircleColor : SystemColors.GrayText))
                {
                    g.FillEllipse(brush, innerX, innerY, _innerCircleSize, _innerCircleSize);
                }
            }

            // 文本
            int textX = (int)Math.Ceiling(outerX + _outerCircleSize + half) + _circleSpacing;
            // On a control narrower than textX, the width is clamped to 0.
            Rectangle textRect = new Rectangle(textX, 0, Math.Max(0, Width - textX), Height);
            // Text stays on one line and ends in an ellipsis when it does not fit.
            TextRenderer.DrawText(g, Text, TextFont, textRect,
                Enabled ? _textColor : SystemColors.GrayText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }
}
