/*
 * Draws a rounded drop-down box and keeps at most one open DropDownForm in _dropDown. A click
 * toggles it: ShowDropDown builds a new list owned by the top-level form, and each index the list
 * reports is written to SelectedIndex, which sets Text and repaints. The FormClosed handler clears
 * _dropDown only when it still holds that same list, and OnPaint uses _dropDown to choose the
 * border colour. Dispose closes a list that is still open. The rounded outline comes from
 * MakeNumericUpDown.CreateRoundedRectanglePath.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace WindowsFormsApplication_TalraVio.CustomControls
{
    /// <summary>
    /// Drop-down list drawn as a rounded box showing the selected item and an arrow. A click opens
    /// DropDownForm under the box; the item it selects becomes SelectedIndex, and Text follows the
    /// selected item, so TextChanged tells of each new selection.
    /// </summary>
    [DefaultEvent("TextChanged")]
    [DefaultProperty("Items")]
    [ToolboxItem(true)]
    public class MakeComboBox : Control
    {
        // 下拉列表展开动画时长（毫秒）
        private const int DROP_DOWN_ANIMATION_MS = 150;
        // 右侧箭头区域宽度
        private const int ARROW_WIDTH = 18;

        /// <summary>
        /// Items returns this list itself, so items added through Items count at once in
        /// SelectedIndex's range check.
        /// </summary>
        private readonly List<object> _items = new List<object>();
        /// <summary>
        /// -1 means nothing is selected; only the SelectedIndex setter writes it.
        /// </summary>
        private int _selectedIndex = -1;
        /// <summary>
        /// The open list, or null. OnClick tests it to toggle, and OnPaint keeps the focus border
        /// while it is set.
        /// </summary>
        private DropDownForm _dropDown;

        private Color _borderColor = Color.DarkGray;
        private Color _borderFocusColor = Color.DarkGray;
        /// <summary>
        /// Also sets the text padding and the path inset in OnPaint, so changing it moves the text
        /// and the arrow.
        /// </summary>
        private int _borderWidth = 2;
        private int _cornerRadius = 5;

        public MakeComboBox()
        {
            // The control paints itself entirely in OnPaint, double-buffered; ResizeRedraw is
            // needed because the path, text and arrow positions all depend on the size.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.Selectable |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
            // Every click opens or closes the list, also the second of two quick clicks.
            SetStyle(ControlStyles.StandardDoubleClick, false);
            Size = new Size(120, 22);
            BackColor = SystemColors.Window;
            ForeColor = SystemColors.WindowText;
        }

        #region 属性
        [Category("数据"), Description("下拉列表项")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<object> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// -1 selects nothing and empties Text; an index outside the items throws, as a ComboBox
        /// does.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // With 3 items the valid values are -1 to 2; -2 or 3 throws, and the field is left
                // unchanged.
                if (value < -1 || value >= _items.Count)
                    throw new ArgumentOutOfRangeException(nameof(SelectedIndex));
                _selectedIndex = value;
                // Setting Text raises TextChanged only when the shown item changes.
                Text = value >= 0 ? Convert.ToString(_items[value]) : "";
                Invalidate();
            }
        }

        [Category("外观"), Description("边框颜色"), DefaultValue(typeof(Color), "DarkGray")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [Category("外观"), Description("获得焦点或展开时的边框颜色，也是下拉列表的边框颜色"), DefaultValue(typeof(Color), "DarkGray")]
        public Color BorderFocusColor
        {
            get { return _borderFocusColor; }
            set { _borderFocusColor = value; Invalidate(); }
        }

        [Category("外观"), Description("边框宽度"), DefaultValue(2)]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; Invalidate(); }
        }

        [Category("外观"), Description("边框圆角半径"), DefaultValue(5)]
        public int CornerRadius
        {
            get { return _cornerRadius; }
            set { _cornerRadius = value; Invalidate(); }
        }
        #endregion

        #region 下拉列表
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Focus is taken first, so the focus border shows as soon as the list opens.
            Focus();
            // A click while the list is open closes it.
            if (_dropDown != null)
            {
                _dropDown.Close();
                return;
            }
            ShowDropDown();
        }

        private void ShowDropDown()
        {
            // Each opening builds a new list form; the handlers below capture this instance, not
            // the field.
            DropDownForm dropDown = new DropDownForm(this, DROP_DOWN_ANIMATION_MS);
            // The list also reports hovered items, so the box follows the highlight.
            dropDown.SelectedIndexChanged += (s, e) =>
            {
                // A report of -1 leaves the current selection as it is.
                if (dropDown.SelectedIndex >= 0)
                    SelectedIndex = dropDown.SelectedIndex;
            };
            dropDown.FormClosed += (s, e) =>
            {
                // A FormClosed that arrives after a newer list has opened must not clear the newer
                // one.
                if (_dropDown == dropDown)
                    _dropDown = null;
                // Repaints so the border drops the focus colour once the list is gone.
                Invalidate();
            };
            _dropDown = dropDown;
            // Owned by the top-level window, so it stays above it; a page hosted inside the main
            // window is not a top-level form and cannot own it.
            dropDown.Show(TopLevelControl as Form);
            // _dropDown is now set, so this repaint draws the border in the focus colour.
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _dropDown != null)
            {
                // The list form is closed with the box, so it does not stay on screen without it.
                _dropDown.Close();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 绘制
        /// <summary>
        /// Repaints to switch the border between BorderColor and BorderFocusColor.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // 圆角外的角落用父控件背景色填充
            using (Brush brush = new SolidBrush(Parent != null ? Parent.BackColor : BackColor))
            {
                // The whole client area is filled first, so the corners outside the rounded path
                // show the parent's colour.
                g.FillRectangle(brush, ClientRectangle);
            }

            // The pen is centred on the path, so the path is inset by half the border width. With
            // width 2 on a 120×22 box, the rectangle is 1,1,117,19; Math.Max keeps it at least 1
            // wide and high.
            float inset = _borderWidth / 2f;
            RectangleF rect = new RectangleF(inset, inset,
                Math.Max(1f, Width - 2 * inset - 1), Math.Max(1f, Height - 2 * inset - 1));
            using (GraphicsPath path = MakeNumericUpDown.CreateRoundedRectanglePath(Rectangle.Round(rect), _cornerRadius))
            {
                using (Brush brush = new SolidBrush(Enabled ? BackColor : SystemColors.Control))
                {
                    g.FillPath(brush, path);
                }
                if (_borderWidth > 0)
                {
                    // A disabled box uses GrayText; otherwise focus or an open list selects the
                    // focus colour.
                    Color border = !Enabled ? SystemColors.GrayText
                        : (Focused || _dropDown != null) ? _borderFocusColor : _borderColor;
                    using (Pen pen = new Pen(border, _borderWidth))
                    {
                        g.DrawPath(pen, path);
                    }
                }
            }

            // 选中项文本
            Color textColor = Enabled ? ForeColor : SystemColors.GrayText;
            // Text starts after the border and stops ARROW_WIDTH short of the right edge: at width
            // 120 with border 2, pad is 4 and the text is 98 wide.
            int pad = _borderWidth + 2;
            Rectangle textRect = new Rectangle(pad, 0, Math.Max(0, Width - pad - ARROW_WIDTH), Height);
            TextRenderer.DrawText(g, Text, Font, textRect, textColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);

            // 下拉箭头
            float cx = Width - pad - ARROW_WIDTH / 2f + 2;
            float cy = Height / 2f;
            // The triangle is 8 wide and 5 high, pointing down. At width 120 with pad 4, cx is 120
            // − 4 − 9 + 2 = 109, so it spans x 105 to 113.
            PointF[] arrow =
            {
                new PointF(cx - 4, cy - 2),
                new PointF(cx + 4, cy - 2),
                new PointF(cx, cy + 3)
            };
            using (Brush brush = new SolidBrush(textColor))
            {
                g.FillPolygon(brush, arrow);
            }
        }
        #endregion
    }
}
