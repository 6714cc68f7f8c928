/*
 * Paints a check box itself, with the Checked state taken from the base class. The base draws only
 * the background, then this class draws a rounded square sized from the control height, filled
 * when Checked. It outlines the square with an inset pen, draws a scaled three-point tick when
 * Checked and puts the text after the square. The square's path comes from
 * MakeNumericUpDown.CreateRoundedRectanglePath. GetTextFormatFlags maps TextAlignment to
 * TextRenderer flags. When the control is disabled, the border, fill and text turn grey, but the
 * tick keeps CheckColor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// Check box drawn as a rounded square, filled and ticked when checked, followed by its text.
    /// Checking is the base CheckBox's.
    /// </summary>
    [ToolboxItem(true)]
    public class RedCheckBox : CheckBox
    {
        /// <summary>
        /// Border and fill default to the same colour, so a checked box looks like one solid
        /// square.
        /// </summary>
        private Color _borderColor = Color.FromArgb(220, 60, 60);
        private Color _checkColor = Color.White;
        private Color _fillColor = Color.FromArgb(220, 60, 60);
        private Color _textColor = SystemColors.ControlText;
        private int _borderWidth = 2;
        private int _checkMarkLineWidth = 3;
        private int _checkMarkPadding = 2;
        private int _cornerRadius = 3;
        private int _textSpacing = 8;
        private int _textBoxWidth = -1;
        /// <summary>
        /// Fraction of the square's inside, after border and padding, that the tick spans.
        /// </summary>
        private float _checkMarkSizeRatio = 0.7f;
        private ContentAlignment _textAlignment = ContentAlignment.MiddleLeft;

        public RedCheckBox()
        {
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region 自定义属性
        [Category("外观"), Description("方框边框颜色")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [Category("外观"), Description("勾号颜色"), DefaultValue(typeof(Color), "White")]
        public Color CheckColor
        {
            get { return _checkColor; }
            set { _checkColor = value; Invalidate(); }
        }

        [Category("外观"), Description("选中时方框填充颜色")]
        public Color FillColor
        {
            get { return _fillColor; }
            set { _fillColor = value; Invalidate(); }
        }

        [Category("外观"), Description("文本颜色")]
        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; Invalidate(); }
        }

        [Category("外观"), Description("方框边框宽度"), DefaultValue(2)]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; Invalidate(); }
        }

        [Category("外观"), Description("勾号线宽"), DefaultValue(3)]
        public int CheckMarkLineWidth
        {
            get { return _checkMarkLineWidth; }
            set { _checkMarkLineWidth = value; Invalidate(); }
        }

        [Category("外观"), Description("勾号与方框的内边距"), DefaultValue(2)]
        public int CheckMarkPadding
        {
            get { return _checkMarkPadding; }
            set { _checkMarkPadding = value; Invalidate(); }
        }

        [Category("外观"), Description("勾号占方框内部的比例"), DefaultValue(0.7f)]
        public float CheckMarkSizeRatio
        {
            get { return _checkMarkSizeRatio; }
            set { _checkMarkSizeRatio = value; Invalidate(); }
        }

        [Category("外观"), Description("方框圆角半径"), DefaultValue(3)]
        public int CornerRadius
        {
            get { return _cornerRadius; }
            set { _cornerRadius = value; Invalidate(); }
        }

        [Category("外观"), Description("方框与文本的间距"), DefaultValue(8)]
        public int TextSpacing
        {
            get { return _textSpacing; }
            set { _textSpacing = value; Invalidate(); }
        }

        /// <summary>
        /// Width of the text area; -1 gives the text the rest of the control.
        /// </summary>
        [Category("外观"), Description("文本区域宽度，-1为自动"), DefaultValue(-1)]
        public int TextBoxWidth
        {
            get { return _textBoxWidth; }
            set { _textBoxWidth = value; Invalidate(); }
        }

        [Category("外观"), Description("文本在文本区域内的对齐方式")]
        [DefaultValue(typeof(ContentAlignment), "MiddleLeft")]
        public ContentAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; Invalidate(); }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // A transparent BackColor shows the parent through.
            base.OnPaintBackground(e);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // 方框：靠左，垂直居中，边长随控件高度
            int boxSize = Math.Max(8, Math.Min(Height - 4, 20));
            Rectangle box = new Rectangle(1, (Height - boxSize) / 2, boxSize, boxSize);
            Color borderColor = Enabled ? _borderColor : SystemColors.GrayText;
            Color fillColor = Enabled ? _fillColor : SystemColors.GrayText;

            using (GraphicsPath path = MakeNumericUpDown.CreateRoundedRectanglePath(box, _cornerRadius))
            {
                // The fill is drawn first, so the border lies over its edge.
                if (Checked)
                {
                    using (Brush brush = new SolidBrush(fillColor))
                    {
                        g.FillPath(brush, path);
                    }
                }
                if (_borderWidth > 0)
                {
                    using (Pen pen = new Pen(borderColor, _borderWidth))
                    {
                        // Inset alignment asks GDI+ to draw the stroke on the inner side of the
                        // path, so a wide border does not grow the square.
                        pen.Alignment = PenAlignment.Inset;
                        g.DrawPath(pen, path);
                    }
                }
            }

            // 勾号：在边框与内边距之内，按比例缩放并居中
            if (Checked)
            {
                // With the defaults, a 20 px square and a 24-high control, inner is 20-2*(2+2) =
                // 12 and size is 8.4. The tick is centred in the whole square at x0 6.8 and y0
                // 7.8, so its points are (7.64, 12.0), (10.16, 14.52) and (14.36, 9.48).
                float inner = boxSize - 2 * (_borderWidth + _checkMarkPadding);
                // Keeps a visible tick when border and padding use up the square.
                float size = Math.Max(1f, inner * _checkMarkSizeRatio);
                float x0 = box.X + (boxSize - size) / 2f;
                float y0 = box.Y + (boxSize - size) / 2f;
                PointF[] tick =
                {
                    new PointF(x0 + size * 0.10f, y0 + size * 0.50f),
                    new PointF(x0 + size * 0.40f, y0 + size * 0.80f),
                    new PointF(x0 + size * 0.90f, y0 + size * 0.20f)
                };
                // Round caps and joins keep a thick tick from showing square corners.
                using (Pen pen = new Pen(_checkColor, _checkMarkLineWidth))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    pen.LineJoin = LineJoin.Round;
                    g.DrawLines(pen, tick);
                }
            }

            // 文本
            int textX = box.Right + _textSpacing;
            // Any negative value, not just -1, gives the text the rest of the width: with the
            // defaults that is Width - (21+8). An explicit width beyond the control is clipped.
            int textWidth = _textBoxWidth < 0 ? Width - textX : _textBoxWidth;
            Rectangle textRect = new Rectangle(textX, 0, Math.Max(0, textWidth), Height);
            TextRenderer.DrawText(g, Text, Font, textRect,
                Enabled ? _textColor : SystemColors.GrayText,
                GetTextFormatFlags(_textAlignment) | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Builds the flags in two passes: the first switch picks the vertical flag from the row,
        /// the second ORs in the horizontal flag from the column. BottomCenter, for example, gives
        /// Bottom | HorizontalCenter.
        /// </summary>
        private static TextFormatFlags GetTextFormatFlags(ContentAlignment alignment)
        {
            TextFormatFlags flags;
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    flags = TextFormatFlags.Top;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    flags = TextFormatFlags.Bottom;
                    break;
                // Covers the middle row and any value not listed, so these fall back to vertical
                // centring.
                default:
                    flags = TextFormatFlags.VerticalCenter;
                    break;
            }
            switch (alignment)
            {
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    flags |= TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Right;
                    break;
                // Covers the left column and any value not listed, so these fall back to left
                // alignment.
                default:
                    flags |= TextFormatFlags.Left;
                    break;
            }
            return flags;
        }
    }
}
