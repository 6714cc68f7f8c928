/*
 * Draws an on/off switch whose only state is Value. Painting reads Value to pick the colours and
 * the side of the thumb. The Value setter repaints and raises ValueChanged only when the new value
 * differs. Each paint clips SwitchWidth and SwitchHeight to the control and insets the track by
 * half the border width. It then fills and outlines the rounded path from
 * MakeNumericUpDown.CreateRoundedRectanglePath and draws the thumb inside that track. The colour
 * and size setters store and repaint without checking their input.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// On/off switch: a rounded track with a round thumb, left when off and right when on. A click
    /// flips Value, and every change of Value raises ValueChanged.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    [DefaultProperty("Value")]
    [ToolboxItem(true)]
    public class MakeRadToggleSwitch : Control
    {
        private bool _value = false;
        private float _animationSpeed = 0.2f;
        private Color _borderColor = Color.Black;
        private Color _falseBackgroundColor = Color.White;
        private Color _falseThumbColor = Color.Black;
        private Color _trueBackgroundColor = Color.Red;
        private Color _trueThumbColor = Color.White;
        private int _borderWidth = 1;
        private int _cornerRadius = 9;
        private int _switchHeight = 18;
        private int _switchWidth = 36;
        private int _thumbPadding = 2;
        private int _thumbSize = 11;

        [Category("属性更改"), Description("开关状态改变时发生")]
        public event EventHandler ValueChanged;

        public MakeRadToggleSwitch()
        {
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
            // Every click flips the switch, also the second of two quick clicks.
            SetStyle(ControlStyles.StandardDoubleClick, false);
            // Matches the default SwitchWidth and SwitchHeight, so the track fills the control.
            Size = new Size(36, 18);
            Cursor = Cursors.Hand;
        }

        #region 属性
        [Category("数据"), Description("开关状态"), DefaultValue(false)]
        public bool Value
        {
            get { return _value; }
            set
            {
                // Assigning the current value does nothing: no repaint and no ValueChanged.
                if (_value != value)
                {
                    _value = value;
                    Invalidate();
                    // The repaint is only queued, and _value is already updated, so handlers that
                    // read Value see the new state.
                    OnValueChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Kept for the designer; the thumb moves at once.
        /// </summary>
        [Category("行为"), Description("动画速度"), DefaultValue(0.2f)]
        public float AnimationSpeed
        {
            get { return _animationSpeed; }
            set { _animationSpeed = value; }
        }

        [Category("外观"), Description("边框颜色"), DefaultValue(typeof(Color), "Black")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [Category("外观"), Description("关闭时背景颜色"), DefaultValue(typeof(Color), "White")]
        public Color FalseBackgroundColor
        {
            get { return _falseBackgroundColor; }
            set { _falseBackgroundColor = value; Invalidate(); }
        }

        [Category("外观"), Description("关闭时滑块颜色"), DefaultValue(typeof(Color), "Black")]
        public Color FalseThumbColor
        {
            get { return _falseThumbColor; }
            set { _falseThumbColor = value; Invalidate(); }
        }

        [Category("外观"), Description("打开时背景颜色"), DefaultValue(typeof(Color), "Red")]
        public Color TrueBackgroundColor
        {
            get { return _trueBackgroundColor; }
            set { _trueBackgroundColor = value; Invalidate(); }
        }

        [Category("外观"), Description("打开时滑块颜色"), DefaultValue(typeof(Color), "White")]
        public Color TrueThumbColor
        {
            get { return _trueThumbColor; }
            set { _trueThumbColor = value; Invalidate(); }
        }

        [Category("外观"), Description("边框宽度，0为无边框"), DefaultValue(1)]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; Invalidate(); }
        }

        [Category("外观"), Description("开关圆角半径"), DefaultValue(9)]
        public int CornerRadius
        {
            get { return _cornerRadius; }
            set { _cornerRadius = value; Invalidate(); }
        }

        [Category("外观"), Description("开关高度"), DefaultValue(18)]
        public int SwitchHeight
        {
            get { return _switchHeight; }
            set { _switchHeight = value; Invalidate(); }
        }

        [Category("外观"), Description("开关宽度"), DefaultValue(36)]
        public int SwitchWidth
        {
            get { return _switchWidth; }
            set { _switchWidth = value; Invalidate(); }
        }

        [Category("外观"), Description("滑块与开关边缘的距离"), DefaultValue(2)]
        public int ThumbPadding
        {
            get { return _thumbPadding; }
            set { _thumbPadding = value; Invalidate(); }
        }

        [Category("外观"), Description("滑块直径"), DefaultValue(11)]
        public int ThumbSize
        {
            get { return _thumbSize; }
            set { _thumbSize = value; Invalidate(); }
        }
        #endregion

        protected virtual void OnValueChanged(EventArgs e)
        {
            // Having no subscribers is fine: the null-conditional call then does nothing.
            ValueChanged?.Invoke(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            // Going through the property keeps the change guard, so ValueChanged fires before the
            // Click handlers run in base.OnClick.
            Value = !Value;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // 轨道：靠左，垂直居中，不超出控件；留出半个边框宽度，使边框完整可见
            int width = Math.Min(_switchWidth, Width);
            int height = Math.Min(_switchHeight, Height);
            float inset = _borderWidth / 2f;
            RectangleF track = new RectangleF(
                inset,
                (Height - height) / 2f + inset,
                Math.Max(1f, width - 2 * inset - 1),
                Math.Max(1f, height - 2 * inset - 1));

            // Fill and border use this one path, so they share the same integer-rounded outline.
            using (GraphicsPath path = MakeNumericUpDown.CreateRoundedRectanglePath(Rectangle.Round(track), _cornerRadius))
            {
                using (Brush brush = new SolidBrush(_value ? _trueBackgroundColor : _falseBackgroundColor))
                {
                    g.FillPath(brush, path);
                }
                // A BorderWidth of zero or less skips the outline.
                if (_borderWidth > 0)
                {
                    using (Pen pen = new Pen(_borderColor, _borderWidth))
                    {
                        g.DrawPath(pen, path);
                    }
                }
            }

            // 滑块：关闭在左，打开在右
            float thumbX = _value
                ? track.Right - _thumbPadding - _thumbSize
                : track.Left + _thumbPadding;
            // With the track above and the default padding 2 and size 11, the thumb x is 0.5+2 =
            // 2.5 when off and 34.5-2-11 = 21.5 when on. Its y is 0.5+(16-11)/2 = 3.
            float thumbY = track.Top + (track.Height - _thumbSize) / 2f;
            using (Brush brush = new SolidBrush(_value ? _trueThumbColor : _falseThumbColor))
            {
                // The thumb is drawn after the border, so it lies on top of it.
                g.FillEllipse(brush, thumbX, thumbY, _thumbSize, _thumbSize);
            }
        }
    }
}
