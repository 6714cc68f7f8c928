/*
 * Implements a single-line text input that is drawn entirely by hand. The control keeps its own
 * string and caret index and edits them from KeyDown and KeyPress handlers. It paints a rounded,
 * filled, bordered box with the text or a placeholder and a blinking caret. Key handlers and the
 * Text setter change the text and caret, then call ResetCursor and Invalidate, and OnPaint reads
 * the same fields to draw. Focus events switch between placeholder and real text and start or stop
 * the blink timer, whose ticks toggle caret visibility. The rounded outline is cached and rebuilt
 * only when the client size changes or a radius or border setting clears it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace WindowsFormsApplication_TalraVio
{
    public class MakeTextBox : Control
    {
        // 私有字段
        private string text = "";
        /// <summary>
        /// Caret index into text, from 0 to text.Length; characters are inserted before it and
        /// deleted around it.
        /// </summary>
        private int selectionStart = 0;
        private int cornerRadius = 10;
        private Color borderColor = Color.FromArgb(122, 122, 122);
        private Color focusBorderColor = Color.FromArgb(0, 120, 215);
        private int borderWidth = 1;
        private Color fillColor = Color.White;
        private bool readOnly = false;
        private bool isFocused = false;
        private StringAlignment textAlignment = StringAlignment.Near;
        private string placeholderText = "";
        private Color placeholderColor = Color.Gray;
        /// <summary>
        /// Blink timer: started on focus, stopped on blur, and restarted by ResetCursor after each
        /// edit or caret move.
        /// </summary>
        private Timer cursorTimer;
        /// <summary>
        /// Toggled by each timer tick; OnPaint draws the caret only while this is true, the control
        /// is focused and no placeholder is shown.
        /// </summary>
        private bool cursorVisible = false;
        private int cursorBlinkRate = 500;
        /// <summary>
        /// Rounded outline reused by every paint; ClearCachedPath disposes it and
        /// GetCachedRoundedRectanglePath rebuilds it.
        /// </summary>
        private GraphicsPath cachedPath;
        /// <summary>
        /// Client rectangle the cached path was built for; a different size forces a rebuild.
        /// </summary>
        private Rectangle cachedBounds;
        /// <summary>
        /// True when the placeholder string is drawn instead of text; the caret is hidden while it
        /// holds.
        /// </summary>
        private bool showPlaceholder = false;

        // 构造函数 
        public MakeTextBox()
        {
            // 高质量绘制设置
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.StandardClick |
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer,
                     true);

            // SupportsTransparentBackColor permits this, but OnPaint still fills the whole area
            // with the parent's BackColor first.
            BackColor = Color.Transparent;
            ForeColor = Color.Black;
            Size = new Size(200, 30);
            TabStop = true;

            // 初始化光标计时器
            cursorTimer = new Timer();
            cursorTimer.Interval = cursorBlinkRate;
            cursorTimer.Tick += CursorTimer_Tick;

            // 交互效果
            GotFocus += (s, e) => { isFocused = true; showPlaceholder = false; cursorVisible = true; cursorTimer.Start(); Invalidate(); };
            // On blur the placeholder returns only if the text is empty, and the timer is stopped
            // so no tick repaints an unfocused control.
            LostFocus += (s, e) => { isFocused = false; showPlaceholder = string.IsNullOrEmpty(text); cursorTimer.Stop(); cursorVisible = false; Invalidate(); };
            // A click only gives focus; the caret keeps its current index rather than moving to
            // the clicked character.
            MouseDown += (s, e) => { Focus(); };
            KeyDown += OnKeyDown;
            KeyPress += OnKeyPress;
            // Every OnTextChanged call, from the Text setter or the key handlers, raises
            // TextChanged and so queues a repaint.
            TextChanged += (s, e) => { Invalidate(); };

            // 初始化占位符
            showPlaceholder = true;
        }

        // 属性定义
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => text;
            // Assigning null stores an empty string; the caret is pulled back if the new text is
            // shorter, e.g. caret 8 with new text "abc" becomes 3.
            set
            {
                if (text != value)
                {
                    text = value ?? "";
                    selectionStart = Math.Min(selectionStart, text.Length);
                    // While focused the placeholder stays hidden even for empty text; it reappears
                    // in the LostFocus handler.
                    showPlaceholder = string.IsNullOrEmpty(text) && !isFocused;
                    // TextChanged fires only when the value actually differs from the current
                    // text.
                    OnTextChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        [Browsable(true)]
        [DefaultValue(false)]
        public bool ReadOnly { get => readOnly; set { readOnly = value; Invalidate(); } }

        /// <summary>
        /// Negative values become 0, which draws square corners; the setter does not check the
        /// size, but CreateRoundedRectanglePath clamps the arc diameter and OnResize lowers the
        /// radius.
        /// </summary>
        [Category("外观")]
        [Description("圆角半径")]
        [DefaultValue(10)]
        public int CornerRadius { get => cornerRadius; set { cornerRadius = Math.Max(0, value); ClearCachedPath(); Invalidate(); } }

        [Category("外观")]
        [Description("边框颜色")]
        public Color BorderColor { get => borderColor; set { borderColor = value; Invalidate(); } }

        [Category("外观")]
        [Description("焦点边框颜色")]
        public Color FocusBorderColor { get => focusBorderColor; set { focusBorderColor = value; Invalidate(); } }

        /// <summary>
        /// Clamped to 0..10, e.g. 15 becomes 10 and -3 becomes 0; 0 skips the border stroke. The
        /// path inset depends on the width, so the cache is cleared.
        /// </summary>
        [Category("外观")]
        [Description("边框宽度")]
        [DefaultValue(1)]
        public int BorderWidth { get => borderWidth; set { borderWidth = Math.Max(0, Math.Min(value, 10)); ClearCachedPath(); Invalidate(); } }

        [Category("外观")]
        [Description("填充颜色")]
        public Color FillColor { get => fillColor; set { fillColor = value; Invalidate(); } }

        [Category("外观")]
        [Description("文本对齐方式")]
        [DefaultValue(StringAlignment.Near)]
        public StringAlignment TextAlignment { get => textAlignment; set { textAlignment = value; Invalidate(); } }

        /// <summary>
        /// Recomputes placeholder visibility so a new placeholder shows at once on an empty,
        /// unfocused box.
        /// </summary>
        [Category("外观")]
        [Description("占位符文本")]
        public string PlaceholderText { get => placeholderText; set { placeholderText = value; showPlaceholder = string.IsNullOrEmpty(text) && !isFocused; Invalidate(); } }

        [Category("外观")]
        [Description("占位符颜色")]
        public Color PlaceholderColor { get => placeholderColor; set { placeholderColor = value; Invalidate(); } }

        [Category("行为")]
        [Description("光标闪烁速率（毫秒）")]
        public int CursorBlinkRate
        {
            get => cursorBlinkRate;
            set
            {
                // Values below 100 ms are raised to 100, e.g. 50 gives 100, and the running timer
                // takes the new interval.
                cursorBlinkRate = Math.Max(100, value);
                if (cursorTimer != null)
                {
                    cursorTimer.Interval = cursorBlinkRate;
                }
            }
        }

        [Browsable(false)]
        public int SelectionStart
        {
            get => selectionStart;
            set
            {
                // Out-of-range values are clamped, e.g. -2 gives 0 and 99 on a 5-character text
                // gives 5; the blink restarts so the caret shows at its new place.
                selectionStart = Math.Max(0, Math.Min(value, text.Length));
                ResetCursor();
                Invalidate();
            }
        }

        [Browsable(false)]
        public int SelectionLength { get => 0; set { } }

        // 导入Windows API以隐藏系统光标
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool HideCaret(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ShowCaret(IntPtr hWnd);

        // 键盘事件处理
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Read-only blocks every key here, including caret moves.
            if (readOnly) return;

            switch (e.KeyCode)
            {
                // Backspace removes the character left of the caret and moves the caret back; at
                // index 0 nothing changes, but the key is still marked handled.
                case Keys.Back:
                    if (selectionStart > 0)
                    {
                        // These edits write the field directly rather than Text, so
                        // showPlaceholder is not recomputed; it is already false while focused.
                        text = text.Remove(selectionStart - 1, 1);
                        selectionStart--;
                        OnTextChanged(EventArgs.Empty);
                        ResetCursor();
                        Invalidate();
                    }
                    e.Handled = true;
                    break;
                // Delete removes the character at the caret, which stays put; at the end of the
                // text nothing happens.
                case Keys.Delete:
                    if (selectionStart < text.Length)
                    {
                        text = text.Remove(selectionStart, 1);
                        OnTextChanged(EventArgs.Empty);
                        ResetCursor();
                        Invalidate();
                    }
                    e.Handled = true;
                    break;
                // Left and Right move one character and stop at either end of the text.
                case Keys.Left:
                    if (selectionStart > 0)
                    {
                        selectionStart--;
                        ResetCursor();
                        Invalidate();
                    }
                    e.Handled = true;
                    break;
                case Keys.Right:
                    if (selectionStart < text.Length)
                    {
                        selectionStart++;
                        ResetCursor();
                        Invalidate();
                    }
                    e.Handled = true;
                    break;
                // Home and End jump to index 0 and to text.Length.
                case Keys.Home:
                    selectionStart = 0;
                    ResetCursor();
                    Invalidate();
                    e.Handled = true;
                    break;
                case Keys.End:
                    selectionStart = text.Length;
                    ResetCursor();
                    Invalidate();
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    // Raises the KeyPress event with a carriage return so KeyPress subscribers
                    // learn of Enter; this control's own handler inserts nothing, since it is a
                    // control character.
                    OnKeyPress(new KeyPressEventArgs((char)13));
                    e.Handled = true;
                    break;
                case Keys.Up:
                    // 上下键不处理
                    break;
                case Keys.Down:
                    break;
            }
        }

        /// <summary>
        /// Inserts each printable character at the caret and advances it, e.g. "ac" with caret 1
        /// and key 'b' becomes "abc" with caret 2.
        /// </summary>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            if (readOnly) return;

            // 只处理实际的输入字符，忽略控制字符
            if (!char.IsControl(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\n')
            {
                text = text.Insert(selectionStart, e.KeyChar.ToString());
                selectionStart++;
                OnTextChanged(EventArgs.Empty);
                ResetCursor();
                Invalidate();
            }
        }

        // 重置光标状态
        private void ResetCursor()
        {
            // Only while focused: restarting the timer after showing the caret keeps it solid for
            // a full interval after typing or moving, instead of letting it vanish on the next
            // tick.
            if (isFocused)
            {
                cursorVisible = true;
                cursorTimer.Stop();
                cursorTimer.Start();
            }
        }

        // 文本变化事件
        protected override void OnTextChanged(EventArgs e)
        {
            // Raising TextChanged here reaches the constructor's handler, which invalidates the
            // control.
            base.OnTextChanged(e);
        }

        // 光标闪烁定时器事件处理
        private void CursorTimer_Tick(object sender, EventArgs e)
        {
            // Ticks that arrive after focus loss change nothing, so the caret stays hidden.
            if (isFocused)
            {
                cursorVisible = !cursorVisible;
                Invalidate();
            }
        }

        // 自定义绘制
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            // 高质量绘制设置
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // 用父控件背景清空自身区域
            if (Parent != null)
            {
                // The corners outside the rounded path get the parent's BackColor, which imitates
                // transparency only over a solid-colored parent; without a parent the control's
                // own BackColor is used.
                using (Brush parentBrush = new SolidBrush(Parent.BackColor))
                {
                    g.FillRectangle(parentBrush, 0, 0, Width, Height);
                }
            }
            else
            {
                g.Clear(BackColor);
            }

            // 获取缓存的圆角矩形路径
            GraphicsPath path = GetCachedRoundedRectanglePath();

            // 填充背景
            using (Brush bgBrush = new SolidBrush(fillColor))
            {
                g.FillPath(bgBrush, path);
            }

            // 绘制边框
            Color currentBorderColor = isFocused ? focusBorderColor : borderColor;
            // Border color follows focus; a width of 0 skips the stroke entirely.
            if (borderWidth > 0)
            {
                using (Pen borderPen = new Pen(currentBorderColor, borderWidth))
                {
                    // A centered pen puts half the stroke outside the path; the path is inset by
                    // half the border width so that half stays inside the control.
                    borderPen.Alignment = PenAlignment.Center;
                    borderPen.LineJoin = LineJoin.Round;
                    g.DrawPath(borderPen, path);
                }
            }

            // 设置裁剪区域为圆角矩形内部
            g.SetClip(path);

            // 绘制文本
            DrawTextContent(g);

            // 恢复裁剪区域
            g.ResetClip();

            // 优化区域计算
            Region = new Region(path);

            // 绘制光标
            if (isFocused && cursorVisible && !showPlaceholder)
            {
                // The window Region set above is the rounded outline, so the caret, drawn after
                // the clip is reset, is still cut off at the corners.
                DrawCursor(g);
            }
        }

        // 绘制文本内容（考虑对齐）
        private void DrawTextContent(Graphics g)
        {
            string displayText = showPlaceholder ? placeholderText : text;
            Color textColor = showPlaceholder ? placeholderColor : ForeColor;

            int padding = 5;
            // Text area is the control minus 5 px padding and the border on left and right, and
            // minus the border top and bottom; 200x30 with border 1 gives x 6, y 1, width 188,
            // height 28.
            RectangleF textRect = new RectangleF(
                padding + borderWidth,
                borderWidth,
                Width - (padding * 2) - (borderWidth * 2),
                Height - (borderWidth * 2)
            );

            StringFormat stringFormat = new StringFormat();

            // 根据对齐方式设置文本布局
            if (textAlignment == StringAlignment.Near)
            {
                stringFormat.Alignment = StringAlignment.Near;
            }
            else if (textAlignment == StringAlignment.Center)
            {
                stringFormat.Alignment = StringAlignment.Center;
            }
            else
            {
                stringFormat.Alignment = StringAlignment.Far;
            }

            // Vertical centering here matches the caret's vertical formula in DrawCursor.
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.FormatFlags = StringFormatFlags.NoWrap;
            // Text stays on one line and is cut at a character when it overflows; nothing scrolls,
            // so characters past the right edge are not shown.
            stringFormat.Trimming = StringTrimming.Character;

            using (Brush textBrush = new SolidBrush(textColor))
            {
                g.DrawString(displayText, Font, textBrush, textRect, stringFormat);
            }
        }

        // 绘制光标
        private void DrawCursor(Graphics g)
        {
            string displayText = showPlaceholder ? placeholderText : text;

            // 计算光标位置
            int cursorX;
            // With empty real text the caret sits where an aligned empty string starts, e.g.
            // mid-box for Center alignment.
            if (string.IsNullOrEmpty(text) && !showPlaceholder)
            {
                // 空文本时，光标位置取决于对齐方式
                cursorX = GetTextStartPosition(g);
            }
            else
            {
                // 有文本时，根据实际测量确定光标位置
                cursorX = CalculateCursorPosition(g);
            }

            // 计算光标垂直位置
            int cursorY = borderWidth + (Height - 2 * borderWidth - Font.Height) / 2;
            // The caret top above centers one font height inside the border: height 30, border 1
            // and font height 15 give 1 + (28 - 15) / 2 = 7.
            int cursorHeight = Font.Height;

            // 确保光标不超出可视范围
            int minX = GetTextStartPosition(g);
            int maxX = Width - borderWidth - 5;
            // Clamped between the text start and 5 px inside the right border, so a caret beyond
            // the visible width stays pinned at the right edge, e.g. 194 on a 200 px box with
            // border 1.
            cursorX = Math.Max(minX, Math.Min(cursorX, maxX));

            // 绘制光标
            using (Pen pen = new Pen(ForeColor, 2))
            {
                g.DrawLine(pen, cursorX, cursorY, cursorX, cursorY + cursorHeight);
            }
        }

        // 计算光标位置
        private int CalculateCursorPosition(Graphics g)
        {
            int padding = 5 + borderWidth;

            // 如果文本为空或光标在开头
            if (string.IsNullOrEmpty(text) || selectionStart == 0)
            {
                return GetTextStartPosition(g);
            }

            // 获取光标前的文本
            string beforeCursor = text.Substring(0, Math.Min(selectionStart, text.Length));

            // 测量光标前文本的实际宽度
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.NoWrap;
            // The width of the text before the caret, measured on one line with no width limit, is
            // added to the alignment's start; start 6 and 42.7 px give 48 after truncation.
            SizeF textSize = g.MeasureString(beforeCursor, Font, int.MaxValue, format);

            // 返回光标位置：文本起始位置 + 文本宽度
            return GetTextStartPosition(g) + (int)textSize.Width;
        }

        // 根据对齐方式获取文本起始位置
        private int GetTextStartPosition(Graphics g)
        {
            // Finds the left edge of the laid-out text: the padding for Near, otherwise a value
            // derived from the measured width of the shown string.
            int padding = 5 + borderWidth;
            string displayText = showPlaceholder ? placeholderText : text;

            if (textAlignment == StringAlignment.Near)
            {
                return padding;
            }

            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.NoWrap;
            SizeF textSize = g.MeasureString(displayText, Font, int.MaxValue, format);
            int availableWidth = Width - padding * 2;
            int textWidth = (int)textSize.Width;

            if (textAlignment == StringAlignment.Center)
            {
                // With width 200 and border 1: padding 6 and available 188, so a 60 px text
                // centered starts at 6 + 64 = 70.
                return padding + (availableWidth - textWidth) / 2;
            }
            else // Far/Right
            {
                // The same 60 px text right-aligned starts at 6 + 128 = 134, so it ends at 194.
                return padding + availableWidth - textWidth;
            }
        }

        // 获取缓存的圆角矩形路径
        private GraphicsPath GetCachedRoundedRectanglePath()
        {
            // Rebuilt when missing or when ClientRectangle differs from the one used last time.
            if (cachedPath == null || cachedBounds != ClientRectangle)
            {
                cachedBounds = ClientRectangle;
                // The rectangle is inset by half the border width and shrunk by the width plus
                // one, so a centered stroke stays on the control's pixels; width 200 and border 2
                // give x 1, width 197, right edge 198.
                cachedPath = CreateRoundedRectanglePath(
                    new Rectangle(
                        borderWidth / 2,
                        borderWidth / 2,
                        Width - borderWidth - 1,
                        Height - borderWidth - 1
                    ),
                    cornerRadius
                );
            }
            return cachedPath;
        }

        private void ClearCachedPath()
        {
            cachedPath?.Dispose();
            cachedPath = null;
        }

        // 创建圆角矩形路径
        private GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();

            if (radius <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }

            int diameter = radius * 2;
            // Diameter is twice the radius but no larger than the shorter side; radius 20 on a
            // 198x28 rectangle gives 28, making the ends fully round.
            diameter = Math.Min(diameter, Math.Min(rect.Width, rect.Height));

            // 确保有有效的圆角直径
            if (diameter <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }

            // One square arc box is moved to each corner in turn; changing X, then Y, then X walks
            // it clockwise from the top-left.
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));

            // 左上角
            path.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);

            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            // Each AddArc joins the previous arc with a straight edge; CloseFigure adds the last
            // edge from the bottom-left back to the top-left.
            path.CloseFigure();

            return path;
        }

        // 尺寸改变时重新计算路径
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // 确保圆角半径不超过控件尺寸的一半
            int maxRadius = Math.Min(Height, Width) / 2;
            // Radius is capped at half the smaller side, e.g. 15 for 200x30; the field is written
            // directly, bypassing the property setter.
            if (cornerRadius > maxRadius)
                cornerRadius = maxRadius;

            // Clearing here disposes the old path at once rather than waiting for the bounds check
            // in the next paint.
            ClearCachedPath();
            Invalidate();
        }

        // 释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is stopped before disposal so no tick runs during teardown, and the
                // cached path is released with it.
                cursorTimer?.Stop();
                cursorTimer?.Dispose();
                ClearCachedPath();
            }
            base.Dispose(disposing);
        }

        // 鼠标点击处理
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (!Focused)
            {
                Focus();
            }

            // 简化处理：点击时将光标定位到文本尾部
            if (string.IsNullOrEmpty(text))
            {
                selectionStart = 0;
            }
            else
            {
                selectionStart = text.Length;
            }

            ResetCursor();
            Invalidate();
        }
    }
}
