/*
 * Draws and runs a numeric entry control that keeps a decimal between Minimum and Maximum, paints
 * the number followed by a unit string, and can show a pair of stepping buttons on its right edge.
 * Each paint computes the button rectangles, and the mouse handlers reuse them for hit tests. The
 * control shows either the formatted value or, while editing, the raw edit text with a blinking
 * caret. A click in the text area, or a digit, minus or period key, starts editing. Keystrokes
 * then change a private string and caret index, and Return, Escape, focus loss, disabling or an
 * arrow step parse that string back into Value. Hiding the buttons also blocks editing and
 * stepping, so Value can then only be changed through its properties.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Collections.Generic;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// The control raises ValueChanged only when the clamped Value really changes. All of its face
    /// is custom painted and it has no child text box, so text entry, the caret and hit testing are
    /// handled by the methods below.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    [DefaultProperty("Value")]
    [ToolboxItem(true)]
    public class MakeNumericUpDown : Control
    {
        /// <summary>
        /// These are the backing fields for the data properties. The constructor assigns value,
        /// minimum, maximum, increment and decimal places again, so the maximum becomes 100, the
        /// increment 0.1 and the decimal places 2, whatever these initializers say.
        /// </summary>
        private decimal _value = 0;
        private decimal _minimum = 0;
        private decimal _maximum = 65535;
        private int _decimalPlaces = 0;
        private decimal _increment = 1;
        private string _unit = "mA";
        
        // 添加边框和圆角属性
        private int _cornerRadius = 5;

        // 编辑模式状态
        private bool _isEditing = false;
        /// <summary>
        /// This is true from a left press with AllowManualResize on until the next mouse up. While
        /// it is set, mouse moves resize the control instead of updating hover.
        /// </summary>
        private bool _isDragging = false;
        /// <summary>
        /// These hold the mouse position and the control size at the start of a resize drag.
        /// OnMouseMove adds the mouse offset from _dragStart to _dragStartSize.
        /// </summary>
        private Point _dragStart;
        private Size _dragStartSize;
        /// <summary>
        /// This is the text being typed while _isEditing is set. Only EndEditing parses it into
        /// Value, so Value stays unchanged while the user types.
        /// </summary>
        private string _editText = "";

        // 箭头按钮相关
        private bool _upButtonPressed = false;
        /// <summary>
        /// Pressed flags last until mouse up, even if the pointer leaves the control, while hover
        /// flags are cleared on mouse leave. Both only choose the button fill color.
        /// </summary>
        private bool _downButtonPressed = false;
        private bool _upButtonHover = false;
        private bool _downButtonHover = false;
        private bool _allowManualResize = false;

        // 箭头按钮的矩形区域
        private Rectangle _upButtonRect;
        /// <summary>
        /// DrawArrowButtons fills these in on each paint and the mouse handlers read them, so hit
        /// testing uses the layout of the last paint. Before the first paint both are empty and
        /// contain no point.
        /// </summary>
        private Rectangle _downButtonRect;
        
        // 箭头按钮宽度
        private const int BUTTON_WIDTH = 18;

        // 添加光标相关属性
        private int _caretPosition = 0;  // 光标位置
        /// <summary>
        /// Each tick of _caretTimer flips this flag. The key handlers set it true so the caret
        /// shows right after a move or an insert.
        /// </summary>
        private bool _caretVisible;  // 光标可见性
        /// <summary>
        /// This timer runs only while editing: StartEditing starts it and EndEditing stops it.
        /// </summary>
        private System.Windows.Forms.Timer _caretTimer;  // 光标闪烁定时器

        // 按钮显示控制
        private bool _buttonVisible = true;

        // 鼠标长按重复增减
        private int _repeatInterval = 200; // 初始重复间隔
        /// <summary>
        /// This timer fires while a stepping button is held. Each tick repeats the step, and
        /// RepeatTimer_Tick shortens the interval as ticks build up.
        /// </summary>
        private System.Windows.Forms.Timer _repeatTimer;
        /// <summary>
        /// These give the direction of the running repeat. StartRepeatTimer sets exactly one of the
        /// two and StopRepeatTimer clears both, while _repeatCounter counts ticks since the press.
        /// </summary>
        private bool _repeatUp = false;
        private bool _repeatDown = false;
        private int _repeatCounter = 0;

        // 添加边框属性字段
        private int _borderWidth = 2;
        /// <summary>
        /// FormatValue uses _smartDecimalFormatting to choose between trimmed decimals and a fixed
        /// DecimalPlaces count. Only BorderStyle.None removes the border inset from the layout.
        /// </summary>
        private bool _smartDecimalFormatting = true;
        private BorderStyle _borderStyle = BorderStyle.FixedSingle;

        // 添加对齐属性字段
        private ContentAlignment _alignment = ContentAlignment.MiddleLeft;

        #region 自定义颜色属性
        // 单位文本颜色
        [Category("外观"), Description("单位文本颜色"), DefaultValue(typeof(Color), "Black")]
        public Color UnitColor { get; set; } = Color.Black;

        // 边框颜色
        [Category("外观"), Description("边框颜色"), DefaultValue(typeof(Color), "DarkGray")]
        public Color BorderColor { get; set; } = Color.DarkGray;

        // 按钮背景色
        [Category("外观"), Description("按钮背景色"), DefaultValue(typeof(Color), "WhiteSmoke")]
        public Color ButtonBackColor { get; set; } = Color.WhiteSmoke;

        // 按钮箭头色
        [Category("外观"), Description("按钮箭头颜色"), DefaultValue(typeof(Color), "Black")]
        public Color ArrowColor { get; set; } = Color.Black;

        // 按钮文本字体
        [Category("外观"), Description("按钮文本字体"), DefaultValue(typeof(Font), "Microsoft YaHei UI, 5pt")]
        public Font ButtonFont { get; set; } = new Font("Microsoft YaHei UI", 5f, FontStyle.Bold);

        // 添加可自定义的箭头字符属性
        private string _upArrowChar = "▲";  // 默认上箭头
        /// <summary>
        /// The arrow strings are measured and centred in the button with the Segoe UI Symbol font,
        /// so they may hold more than one character.
        /// </summary>
        private string _downArrowChar = "▼";  // 默认下箭头

        // 上箭头字符
        [Category("外观"), Description("上箭头字符"), DefaultValue("▲")]
        public string UpArrowChar
        {
            get { return _upArrowChar; }
            set
            {
                if (_upArrowChar != value)
                {
                    _upArrowChar = value;
                    Invalidate();
                }
            }
        }

        // 下箭头字符
        [Category("外观"), Description("下箭头字符"), DefaultValue("▼")]
        public string DownArrowChar
        {
            get { return _downArrowChar; }
            set
            {
                if (_downArrowChar != value)
                {
                    _downArrowChar = value;
                    Invalidate();
                }
            }
        }
        #endregion

        #region 属性

        /// <summary>
        /// Hiding the buttons does more than remove them from view. StartEditing, IncrementValue,
        /// DecrementValue, OnKeyPress and most of OnKeyDown check this flag, so with buttons hidden
        /// the user can neither type nor step.
        /// </summary>
        [Category("外观"), Description("箭头按钮是否可见"), DefaultValue(true)]
        public bool ButtonVisible
        {
            get { return _buttonVisible; }
            set
            {
                if (_buttonVisible != value)
                {
                    _buttonVisible = value;
                    // Pressed and hover state are cleared and any repeat is stopped, so a hidden
                    // button cannot keep stepping or be drawn pressed when it is shown again.
                    if (!_buttonVisible)
                    {
                        _upButtonPressed = false;
                        _downButtonPressed = false;
                        _upButtonHover = false;
                        _downButtonHover = false;
                        StopRepeatTimer();
                    }
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// This positions the text and unit as one block inside GetTextArea. CalculateTextStartX
        /// handles the horizontal part and CalculateTextStartY the vertical part.
        /// </summary>
        [Category("外观"), Description("文本和单位整体对齐方式")]
        [DefaultValue(typeof(ContentAlignment), "MiddleLeft")]
        public ContentAlignment Alignment
        {
            get { return _alignment; }
            set
            {
                if (_alignment != value)
                {
                    _alignment = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// When on, FormatValue shows only the digits the value needs, so 1.50 shows as 1.5. When
        /// off, it pads to DecimalPlaces with at least one digit.
        /// </summary>
        [Category("行为")]
        [Description("智能小数格式化，只显示有效小数位数")]
        [DefaultValue(true)]
        public bool SmartDecimalFormatting
        {
            get { return _smartDecimalFormatting; }
            set
            {
                if (_smartDecimalFormatting != value)
                {
                    _smartDecimalFormatting = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// FixedSingle draws a pen of BorderWidth, and Fixed3D draws with a zero-width pen, which
        /// GDI+ renders as its thinnest line. None draws nothing and also drops the border inset
        /// from the background, text and button layout.
        /// </summary>
        [Category("外观"), Description("边框样式")]
        [DefaultValue(typeof(BorderStyle), "FixedSingle")]
        public BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                if (_borderStyle != value)
                {
                    _borderStyle = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Values below 1 are ignored and values above 10 are stored as 10, so the width stays
        /// between 1 and 10.
        /// </summary>
        [Category("外观"), Description("边框宽度")]
        [DefaultValue(0)]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set
            {
                if (_borderWidth != value && value >= 1)
                {
                    _borderWidth = Math.Min(value, 10); // 限制在1-10之间
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The value is clamped to Maximum first and then to Minimum, so if Minimum is above
        /// Maximum the result is Minimum. With the range 0 to 100, setting 150 stores 100 and
        /// setting -3 stores 0. The repaint and ValueChanged happen only when the stored value
        /// differs.
        /// </summary>
        [Category("数据"), Description("当前数值")]
        [DefaultValue(0)]
        public decimal Value
        {
            get { return _value; }
            set
            {
                value = Math.Max(_minimum, Math.Min(_maximum, value));
                if (_value != value)
                {
                    _value = value;
                    Invalidate();
                    OnValueChanged(EventArgs.Empty);
                }
            }
        }

        [Category("数据"), Description("最小值")]
        [DefaultValue(0)]
        public decimal Minimum
        {
            get { return _minimum; }
            set
            {
                if (_minimum != value)
                {
                    // Value is only pulled up when it now lies below the new minimum. The
                    // assignment goes through the Value setter, so ValueChanged fires.
                    _minimum = value;
                    if (_value < _minimum)
                    {
                        Value = _minimum;
                    }
                }
            }
        }

        [Category("数据"), Description("最大值")]
        [DefaultValue(100)]
        public decimal Maximum
        {
            get { return _maximum; }
            set
            {
                if (_maximum != value)
                {
                    // Value is only pulled down when it now lies above the new maximum, again
                    // through the setter, so ValueChanged fires.
                    _maximum = value;
                    if (_value > _maximum)
                    {
                        Value = _maximum;
                    }
                }
            }
        }

        /// <summary>
        /// Negative values are ignored and larger ones are capped at 10. FormatValue reads this
        /// only when SmartDecimalFormatting is off, and FormatEditingValue reads it for non-whole
        /// values.
        /// </summary>
        [Category("数据"), Description("小数位数")]
        [DefaultValue(2)]
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set
            {
                if (_decimalPlaces != value && value >= 0)
                {
                    _decimalPlaces = Math.Min(value, 10);
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// This is the step used by the buttons, the arrow keys and the repeat timer. Zero and
        /// negative values are ignored, so each step moves Value in the pressed direction until it
        /// reaches a bound.
        /// </summary>
        [Category("数据"), Description("增量值")]
        [DefaultValue(1)]
        public decimal Increment
        {
            get { return _increment; }
            set
            {
                if (_increment != value && value > 0)
                {
                    _increment = value;
                }
            }
        }

        /// <summary>
        /// The unit is drawn after the number in UnitColor and is hidden while editing. An empty
        /// string draws no unit and adds no spacing.
        /// </summary>
        [Category("外观"), Description("显示的单位")]
        [DefaultValue("mA")]
        public string Unit
        {
            get { return _unit; }
            set
            {
                if (_unit != value)
                {
                    _unit = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Negative values are ignored, but the setter repaints on every assignment.
        /// CreateRoundedRectanglePath also limits the radius for each shape to half its shorter
        /// side.
        /// </summary>
        [Category("外观"), Description("边框圆角半径，0为直角，值越大越圆")]
        [DefaultValue(5)]
        public int CornerRadius
        {
            get
            {
                return _cornerRadius;
            }
            set
            {
                if (_cornerRadius != value && value >= 0)
                {
                    _cornerRadius = value;
                }
                Invalidate();
            }
        }
        
        /// <summary>
        /// When true, a left press anywhere starts a resize drag and returns before any button or
        /// text handling. Stepping and click-to-edit with the mouse are then unavailable.
        /// </summary>
        [Category("行为"), Description("允许手动调整控件大小")]
        [DefaultValue(false)]
        public bool AllowManualResize
        {
            get { return _allowManualResize; }
            set { _allowManualResize = value; }
        }
        
        #endregion

        #region 事件

        [Category("属性更改"), Description("数值改变时发生")]
        public event EventHandler ValueChanged;

        /// <summary>
        /// In this class, only the Value setter calls this, after it requests a repaint, and only
        /// when the value actually changed.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// User painting with double buffering draws the whole face in OnPaint without flicker, and
        /// Selectable lets the control take focus for keyboard entry. Both timers are created here
        /// but not started.
        /// </summary>
        public MakeNumericUpDown()
        {
            // 设置控件样式
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.Selectable |
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);

            DoubleBuffered = true;
            Size = new Size(126, 34);
            BackColor = Color.White;
            ForeColor = Color.Black;
            Font = new Font("Segoe UI", 12);

            // These assignments replace the field initializers, so the range becomes 0 to 100 with
            // a step of 0.1 and two decimal places.
            _borderStyle = BorderStyle.FixedSingle;
            _borderWidth = 2;
            _cornerRadius = 5;
            _value = 0.0m;
            _minimum = 0.0m;
            _maximum = 100.0m;
            _increment = 0.1m;
            _decimalPlaces = 2;
            _buttonVisible = true;

            Cursor = Cursors.Default;
            
            // 初始化光标定时器
            _caretTimer = new System.Windows.Forms.Timer();
            _caretTimer.Interval = 500;  // 500ms闪烁一次
            _caretTimer.Tick += CaretTimer_Tick;

            // 初始化重复定时器
            _repeatTimer = new System.Windows.Forms.Timer();
            // The repeat timer starts at the base interval. RepeatTimer_Tick shortens it, and
            // StartRepeatTimer restores it for each new press.
            _repeatTimer.Interval = _repeatInterval;
            _repeatTimer.Tick += RepeatTimer_Tick;
        }

        /// <summary>
        /// Ticks are counted to speed up the repeat. With the 200 ms base, ticks 1 and 2 keep 200
        /// ms, ticks 3 to 5 set 100 ms, and from tick 6 the interval is 200 / 3 = 66 ms, never
        /// below 50. OnMouseDown takes the first step, and each tick adds one more.
        /// </summary>
        private void RepeatTimer_Tick(object sender, EventArgs e)
        {
            // The timer stops itself if the buttons were hidden while it was running.
            if (!_buttonVisible)
            {
                StopRepeatTimer();
                return;
            }
            _repeatCounter++;
            if (_repeatCounter > 5)
            {
                _repeatTimer.Interval = Math.Max(50, _repeatInterval / 3);
            }
            else if (_repeatCounter > 2)
            {
                _repeatTimer.Interval = _repeatInterval / 2;
            }

            if (_repeatUp)
                IncrementValue();
            else if (_repeatDown)
                DecrementValue();
        }

        /// <summary>
        /// This sets the direction and resets the counter and the interval, so every press starts
        /// at the slow rate. It does nothing while the buttons are hidden.
        /// </summary>
        private void StartRepeatTimer(bool isUp)
        {
            if (!_buttonVisible)
            {
                return;
            }
            _repeatUp = isUp;
            _repeatDown = !isUp;
            _repeatCounter = 0;
            if (_repeatTimer != null)
            {
                _repeatTimer.Interval = _repeatInterval;
                _repeatTimer.Start();
            }
        }

        /// <summary>
        /// Mouse up, mouse leave, sliding off the held button and hiding the buttons all call this.
        /// It also resets the direction flags and the counter.
        /// </summary>
        private void StopRepeatTimer()
        {
            if (_repeatTimer != null)
                _repeatTimer.Stop();
            _repeatUp = false;
            _repeatDown = false;
            _repeatCounter = 0;
        }

        /// <summary>
        /// DrawTextAndUnit draws the caret only when this flag, editing, focus and Enabled are all
        /// true.
        /// </summary>
        private void CaretTimer_Tick(object sender, EventArgs e)
        {
            _caretVisible = !_caretVisible;
            Invalidate();
        }

        /// <summary>
        /// This enters edit mode with the current value as text and the caret at its end, so typed
        /// digits are appended. It is refused while the control is disabled or the buttons are
        /// hidden.
        /// </summary>
        private void StartEditing()
        {
            if (!Enabled || !_buttonVisible)
                return;

            _isEditing = true;
            // 根据当前值决定编辑文本格式
            _editText = FormatEditingValue();
            
            // 初始化光标位置
            _caretPosition = _editText.Length;
            _caretVisible = true;
            _caretTimer.Start();  // 启动光标闪烁
            Invalidate();
        }

        /// <summary>
        /// The invariant culture is used so that EndEditing can parse the text back with the same
        /// culture. Whole values show without decimals, so 5.00 gives 5. Other values use
        /// DecimalPlaces digits, at least one, so 2.5 with DecimalPlaces 2 gives 2.50.
        /// </summary>
        private string FormatEditingValue()
        {
            // 如果是整数，编辑时也显示整数形式
            if (IsInteger(_value))
            {
                return Math.Round(_value, 0).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                // 小数使用当前设置的DecimalPlaces进行编辑
                int effectivePlaces = Math.Max(1, _decimalPlaces);
                return _value.ToString($"F{effectivePlaces}", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// This leaves edit mode and commits the text. The parsed result goes through Value, so it
        /// is clamped and may raise ValueChanged. Return, Escape, focus loss, disabling and arrow
        /// steps all call this, and _isEditing is cleared only here, so every way out of editing
        /// passes through this commit.
        /// </summary>
        private void EndEditing()
        {
            if (_isEditing)
            {
                _isEditing = false;
                _caretTimer.Stop();  // 停止光标闪烁
                if (decimal.TryParse(_editText, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal result))
                {
                    Value = result;
                }
                else
                {
                    // This is the fallback for text the first parse rejects. A trailing point is
                    // stripped and empty text counts as 0, so an empty edit sets Value to 0,
                    // clamped into range.
                    string text = _editText.Trim();
                    if (text.EndsWith("."))
                    {
                        text = text.Substring(0, text.Length - 1);
                    }
                    if (string.IsNullOrEmpty(text))
                    {
                        text = "0";
                    }
                    if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                    {
                        Value = result;
                    }
                    else
                    {
                        // If the text still cannot be parsed, such as a lone minus sign, Value is
                        // kept. _isEditing is already false here, so FormatValue returns the
                        // display text and not the edit text.
                        _editText = FormatValue();
                    }
                }
                Invalidate();
            }
        }

        /// <summary>
        /// This gives the text area left of the buttons, inset 4 px on the left and 2 px at top and
        /// bottom inside the border. At the default 126 x 34 size, border 2 with buttons shown: X
        /// 6, Y 4, width 126 - 18 - 4 - 4 = 100, height 34 - 4 - 4 = 26. It is used for drawing,
        /// caret hit testing and the I-beam cursor.
        /// </summary>
        private Rectangle GetTextArea()
        {
            // 考虑边框宽度
            int borderSize = _borderStyle == BorderStyle.None ? 0 : _borderWidth;
            int buttonWidth = _buttonVisible ? BUTTON_WIDTH : 0;
            int textAreaWidth = Width - buttonWidth - borderSize * 2 - 4;
            return new Rectangle(borderSize + 4, borderSize + 2, textAreaWidth, Height - borderSize * 2 - 4);
        }

        /// <summary>
        /// This handles keys that produce no character while editing, since characters arrive
        /// separately in HandleEditingKeyPress. Escape commits just as Return does and does not
        /// restore the old value.
        /// </summary>
        private void HandleEditingKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Escape:
                    EndEditing();
                    break;

                case Keys.Back:
                    // Backspace removes the character left of the caret. At position 0 nothing
                    // happens.
                    if (_caretPosition > 0 && _editText.Length > 0)
                    {
                        _editText = _editText.Remove(_caretPosition - 1, 1);
                        _caretPosition--;
                        Invalidate();
                    }
                    break;

                case Keys.Delete:
                    // Delete removes the character at the caret without moving the caret.
                    if (_caretPosition < _editText.Length)
                    {
                        _editText = _editText.Remove(_caretPosition, 1);
                        Invalidate();
                    }
                    break;

                case Keys.Left:
                    if (_caretPosition > 0)
                    {
                        _caretPosition--;
                        _caretVisible = true;
                        Invalidate();
                    }
                    break;

                case Keys.Right:
                    if (_caretPosition < _editText.Length)
                    {
                        _caretPosition++;
                        _caretVisible = true;
                        Invalidate();
                    }
                    break;

                case Keys.Home:
                    _caretPosition = 0;
                    _caretVisible = true;
                    Invalidate();
                    break;

                case Keys.End:
                    _caretPosition = _editText.Length;
                    _caretVisible = true;
                    Invalidate();
                    break;
            }
        }

        /// <summary>
        /// Disabling the control commits any open edit, and the repaint switches to the gray
        /// disabled colors.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (!Enabled && _isEditing)
            {
                EndEditing();
            }
            // 控件启用状态改变时更新光标
            Cursor = Cursors.Default;
            Invalidate();  // 重绘以更新禁用状态的显示
        }

        /// <summary>
        /// Digits, a single point and a minus sign typed at position 0 are inserted at the caret,
        /// not at the end, so arrows, Home, End and clicks choose where they go. Other printable
        /// characters are swallowed. Backspace and Return pass this filter but insert nothing,
        /// because HandleEditingKeyDown acts on them.
        /// </summary>
        private void HandleEditingKeyPress(KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '-')
            {
                // 特殊处理负号 - 只允许在开头输入
                if (e.KeyChar == '-' && _caretPosition != 0)
                {
                    e.Handled = true;
                    return;
                }

                // 特殊处理小数点 - 只允许一个
                if (e.KeyChar == '.' && _editText.Contains("."))
                {
                    e.Handled = true;
                    return;
                }

                // 在光标位置插入字符
                _editText = _editText.Insert(_caretPosition, e.KeyChar.ToString());
                _caretPosition++;
                _caretVisible = true;  // 输入后光标可见
                Invalidate();
            }
            else if (e.KeyChar != '\b' && e.KeyChar != '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both timers are stopped before they are disposed, and base disposal follows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _caretTimer?.Stop();
                _caretTimer?.Dispose();
                
                // 释放重复定时器资源
                _repeatTimer?.Stop();
                _repeatTimer?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The face is painted in layers: background, border, text and unit, and the buttons last,
        /// so their fill covers any text that runs into the button column. DrawArrowButtons also
        /// recomputes the rectangles used for hit testing.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            DrawBackground(g);
            DrawBorder(g);
            DrawTextAndUnit(g);
            if (_buttonVisible)
            {
                DrawArrowButtons(g);
            }
        }

        /// <summary>
        /// The area inside the border width is filled with BackColor, or SystemColors.Control when
        /// disabled, as a rounded path when CornerRadius is positive. With border 2 on 126 x 34 the
        /// fill is (2, 2, 122, 30).
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            using (Brush brush = new SolidBrush(Enabled ? BackColor : SystemColors.Control))
            {
                int borderSize = _borderStyle == BorderStyle.None ? 0 : _borderWidth;
                Rectangle clientRect = new Rectangle(
                    borderSize,
                    borderSize,
                    Width - borderSize * 2,
                    Height - borderSize * 2);

                // 如果有圆角，使用圆角矩形填充背景
                if (CornerRadius > 0)
                {
                    using (GraphicsPath path = CreateRoundedRectanglePath(clientRect, CornerRadius))
                    {
                        g.FillPath(brush, path);
                    }
                }
                else
                {
                    g.FillRectangle(brush, clientRect);
                }
            }
        }

        /// <summary>
        /// The border rectangle is inset by half the pen width, so the stroke, which is centred on
        /// the path, stays inside the control. A width of 2 gives (1, 1, 124, 32) on 126 x 34.
        /// </summary>
        private void DrawBorder(Graphics g)
        {
            if (_borderStyle == BorderStyle.None)
                return;

            Color borderColor = Enabled ? BorderColor : SystemColors.GrayText;
            int borderWidth = _borderStyle == BorderStyle.FixedSingle ? _borderWidth : 0;

            using (Pen borderPen = new Pen(borderColor, borderWidth))
            {
                Rectangle borderRect = new Rectangle(
                    borderWidth / 2,
                    borderWidth / 2,
                    Width - borderWidth,
                    Height - borderWidth);

                if (CornerRadius > 0)
                {
                    using (GraphicsPath path = CreateRoundedRectanglePath(borderRect, CornerRadius))
                    {
                        g.DrawPath(borderPen, path);
                        // Returning here skips the square rectangle below, and the using blocks
                        // still dispose the path and the pen.
                        return;
                    }
                }
                g.DrawRectangle(borderPen, borderRect);
            }
        }

        // 绘制文本和单位函数
        private void DrawTextAndUnit(Graphics g)
        {
            // The text and unit are laid out as one block: text width plus 2 px plus unit width.
            // While editing, the unit is blank, so only the edit text is placed and the caret is
            // drawn over it.
            Rectangle textArea = GetTextArea();

            // 获取要显示的文本和单位
            string text = (_isEditing && Enabled) ? _editText : FormatValue();
            // The unit is left out while editing, so the block width and the caret position refer
            // to the edit text alone.
            string unit = (_isEditing && Enabled) ? "" : _unit;

            // 测量文本与单位尺寸
            SizeF textSize = g.MeasureString(text, Font);
            SizeF unitSize = g.MeasureString(unit, Font);

            // 计算文本和单位之间的总宽度
            float totalWidth = textSize.Width;
            if (!string.IsNullOrEmpty(unit))
            {
                totalWidth += unitSize.Width + 2; // 添加2像素的间距（可以根据需要调整）
            }

            // 根据对齐方式计算文本的起始位置
            float textX = CalculateTextStartX(
                textArea.X,
                textArea.Width,
                totalWidth,
                _alignment
            );

            // 垂直方向：文本与单位整体上的Y坐标
            float textY = CalculateTextStartY(
                textArea.Y,
                textArea.Height,
                textSize.Height,
                _alignment
            );

            // 绘制文本
            Color textColor = Enabled ? ForeColor : SystemColors.GrayText;
            Color unitColor = Enabled ? UnitColor : SystemColors.GrayText;

            using (Brush textBrush = new SolidBrush(textColor))
            {
                // 绘制数值部分
                float currentTextX = textX;
                g.DrawString(text, Font, textBrush, currentTextX, textY);

                // 如果在编辑状态，绘制光标
                if (_isEditing && _caretVisible && Focused && Enabled)
                {
                    // The caret gets the text's start X, so it moves with the alignment, and it
                    // needs focus as well as edit mode.
                    DrawCaret(g, currentTextX, textY, textSize.Height, text, textColor);
                }
            }

            // 绘制单位部分（紧贴在文本后面）
            if (!_isEditing && !string.IsNullOrEmpty(unit))
            {
                // The unit starts 2 px after the measured text, the same gap that totalWidth
                // includes, and it reuses textY because both strings use Font.
                using (Brush unitBrush = new SolidBrush(unitColor))
                {
                    // 计算单位的起始位置（紧贴文本结束位置）
                    float unitX = textX + textSize.Width + 2; // 2像素间距，可根据需要调整
                                                              // 单位的Y位置与文本一致
                    float unitY = textY;
                    g.DrawString(unit, Font, unitBrush, unitX, unitY);
                }
            }
        }

        // 根据对齐方式计算文本的起始 X 坐标
        private float CalculateTextStartX(float x, float width, float totalWidth, ContentAlignment alignment)
        {
            // Left alignment starts at the area edge, centre splits the leftover width, and right
            // ends the block at the area edge. For an area at X 6, 100 wide, and a block 40 wide,
            // centre gives 6 + 30 = 36 and right gives 66. A block wider than the area starts left
            // of the area for centre and right.
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    return x;

                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    return x + (width - totalWidth) / 2;

                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    return x + width - totalWidth;

                default:
                    return x;
            }
        }

        // 根据对齐方式计算文本的起始 Y 坐标
        private float CalculateTextStartY(float y, float height, float textHeight, ContentAlignment alignment)
        {
            // This does the same split vertically, using only the text height. Any other value
            // falls back to middle, while the X version falls back to left.
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    return y;

                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    return y + (height - textHeight) / 2;

                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    return y + height - textHeight;

                default:
                    return y + (height - textHeight) / 2;
            }
        }

        /// <summary>
        /// The caret goes after the measured width of the text before it, counted from the drawn
        /// text's X, and is 2 px shorter at each end than the text height. An out-of-range caret
        /// position is clamped in the field itself here.
        /// </summary>
        private void DrawCaret(Graphics g, float textX, float textY, float textHeight, string text, Color color)
        {
            // 确保光标位置不超出文本范围
            if (_caretPosition < 0) _caretPosition = 0;
            if (_caretPosition > text.Length) _caretPosition = text.Length;

            // 计算光标位置，光标能够随着文本一起移动
            string textBeforeCaret = text.Substring(0, _caretPosition);
            SizeF caretSize = g.MeasureString(textBeforeCaret, Font);
            float caretX = textX + caretSize.Width;

            float caretY = textY + 2;
            float caretHeight = textHeight - 4;

            using (Pen caretPen = new Pen(color, 1))
            {
                g.DrawLine(caretPen, caretX, caretY, caretX, caretY + caretHeight);
            }
        }

        /// <summary>
        /// Two BUTTON_WIDTH cells are stacked against the right side, 1 px inside the border. At
        /// the default 126 x 34 with border 2, the inner box starts at 3 and is 120 x 28, so
        /// buttonLeft = 3 + 120 - 18 = 105. The up button is then (105, 3, 18, 14) and the down
        /// button (105, 17, 18, 14). With an odd inner height, the down button gets the extra
        /// pixel.
        /// </summary>
        private void DrawArrowButtons(Graphics g)
        {
            if (!_buttonVisible) return;

            // 使用新的方法计算箭头按钮区域，考虑边框宽度
            int borderSize = _borderStyle == BorderStyle.None ? 0 : _borderWidth;
            int availableWidth = Width - borderSize * 2;
            int buttonHeight = Height - borderSize * 2;
            
            // 考虑按钮内边距，为按钮添加1像素的内边距
            int buttonPadding = 1;
            int buttonAreaLeft = borderSize + buttonPadding;
            int buttonAreaTop = borderSize + buttonPadding;
            
            // 重新计算可用空间，确保所有部分使用可用空间
            int maxButtonWidth = availableWidth - buttonPadding * 2;
            int maxButtonHeight = buttonHeight - buttonPadding * 2;
            
            // 得到按钮的起始位置（保证按钮在最右侧）
            int buttonLeft = buttonAreaLeft + (maxButtonWidth - BUTTON_WIDTH);
            int halfButtonHeight = maxButtonHeight / 2;
            
            // 静态重新定义按钮矩形（绘制和命中测试使用相同的矩形）
            _upButtonRect = new Rectangle(buttonLeft, buttonAreaTop, BUTTON_WIDTH, halfButtonHeight);
            _downButtonRect = new Rectangle(buttonLeft, buttonAreaTop + halfButtonHeight, BUTTON_WIDTH, maxButtonHeight - halfButtonHeight);

            DrawArrowButton(g, _upButtonRect, true, _upButtonPressed, _upButtonHover);
            DrawArrowButton(g, _downButtonRect, false, _downButtonPressed, _downButtonHover);
        }

        /// <summary>
        /// The fill is gray 200 when pressed, else gray 220 on hover, else ButtonBackColor, and a
        /// system color when disabled. With rounded corners the fill is clipped to the rounded
        /// client outline, so the square button does not cover the curved corner. The clip is reset
        /// afterwards so later drawing is not clipped.
        /// </summary>
        private void DrawArrowButton(Graphics g, Rectangle rect, bool isUp, bool pressed, bool hover)
        {
            if (!_buttonVisible) return;

            Color backColor = Enabled ? (pressed ? Color.FromArgb(200, 200, 200) :
                                        hover ? Color.FromArgb(220, 220, 220) :
                                        ButtonBackColor) :
                                        SystemColors.ControlLight;

            Color arrowColor = Enabled ? ArrowColor : SystemColors.GrayText;

            // 绘制按钮背景，添加边框裁剪
            if (CornerRadius > 0)
            {
                // 创建整体圆角路径用于裁剪
                using (GraphicsPath clipPath = CreateRoundedRectanglePath(this.ClientRectangle, CornerRadius))
                {
                    // 设置裁剪区域
                    g.SetClip(clipPath);
                    
                    // 在裁剪区域内填充按钮背景
                    using (Brush backBrush = new SolidBrush(backColor))
                    {
                        g.FillRectangle(backBrush, rect);
                    }
                    
                    // 恢复裁剪区域
                    g.ResetClip();
                }
            }
            else
            {
                // 直接填充按钮背景
                using (Brush backBrush = new SolidBrush(backColor))
                {
                    g.FillRectangle(backBrush, rect);
                }
            }

            string arrow = isUp ? _upArrowChar : _downArrowChar;
            using (Brush arrowBrush = new SolidBrush(arrowColor))
            {
                // Only the size and style of ButtonFont are used, while the family is always Segoe
                // UI Symbol. The font is created and disposed on each draw.
                Font arrowFont = new Font("Segoe UI Symbol", ButtonFont.Size, ButtonFont.Style);
                using (arrowFont)
                {
                    SizeF arrowSize = g.MeasureString(arrow, arrowFont);
                    float arrowX = rect.X + (rect.Width - arrowSize.Width) / 2;
                    float arrowY = rect.Y + (rect.Height - arrowSize.Height) / 2;
                    g.DrawString(arrow, arrowFont, arrowBrush, arrowX, arrowY);
                }
            }
        }

        // 创建圆角矩形路径的辅助方法
        internal static GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int radius)
        {
            // Four corner arcs are added clockwise from the top left, at 180, 270, 0 and 90
            // degrees. Each arc in the same figure is joined to the previous one by a straight
            // line, and CloseFigure adds the last edge. The caller owns the returned path and must
            // dispose it.
            GraphicsPath path = new GraphicsPath();

            // A zero or negative radius gives a plain rectangle.
            if (radius <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }

            int diameter = radius * 2;
            // The diameter is capped by the shorter side. A radius of 5 gives 10, but a radius of
            // 20 on a rectangle 30 px high gives 30, which makes the ends fully round.
            diameter = Math.Min(diameter, Math.Min(rect.Width, rect.Height));

            // 左上角
            path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90);
            
            // 右上角
            path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, 90);

            // 右下角
            path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90);

            // 左下角
            path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, 90);

            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// The checks run in order: resize drag first, then the up and down rectangles from the
        /// last paint, then the text area. A button press commits any edit, takes one step at once
        /// and starts the repeat timer for further steps. A text click starts editing or, if
        /// already editing, moves the caret.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Enabled) return;

            base.OnMouseDown(e);
            // Focus is taken on any press, so keyboard entry and the caret work after a click.
            Focus();

            if (AllowManualResize && e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                _dragStart = e.Location;
                _dragStartSize = Size;
                Capture = true;
                return;
            }

            if (_buttonVisible)
            {
                if (_upButtonRect.Contains(e.Location))
                {
                    _upButtonPressed = true;
                    EndEditing();
                    IncrementValue();
                    if (_repeatTimer != null)
                    {
                        StartRepeatTimer(true);
                    }
                    Invalidate();
                    return;
                }
                else if (_downButtonRect.Contains(e.Location))
                {
                    _downButtonPressed = true;
                    EndEditing();
                    DecrementValue();
                    if (_repeatTimer != null)
                    {
                        StartRepeatTimer(false);
                    }
                    Invalidate();
                    return;
                }
            }

            // 文本区域点击
            if (GetTextArea().Contains(e.Location))
            {
                if (!_buttonVisible || (!_upButtonRect.Contains(e.Location) && !_downButtonRect.Contains(e.Location)))
                {
                    if (_isEditing)
                    {
                        // When already editing, only the caret moves. StartEditing is not called
                        // again, so the typed text is kept.
                        _caretPosition = GetCaretPositionFromPoint(e.Location);
                    }
                    else
                    {
                        StartEditing();
                    }
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// This repeats the layout from DrawTextAndUnit on a temporary Graphics to find where the
        /// text starts. It then walks the prefixes and returns the first index whose prefix width
        /// plus 4 px lies right of the click. A click left of the text gives 0, and a click past
        /// its end gives the text length.
        /// </summary>
        private int GetCaretPositionFromPoint(Point point)
        {
            if (string.IsNullOrEmpty(_editText)) return 0;

            using (Graphics g = this.CreateGraphics())
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                Rectangle textArea = GetTextArea();

                // 准确测得文本与单位的尺寸
                string text = _isEditing ? _editText : FormatValue();
                SizeF textSize = g.MeasureString(text, Font);
                SizeF unitSize = g.MeasureString(_unit, Font);

                // 计算文本和单位之间的总宽度
                float totalWidth = textSize.Width;
                // The unit widens the block only outside editing, as in DrawTextAndUnit, so both
                // compute the same start X.
                if (!_isEditing && !string.IsNullOrEmpty(_unit))
                {
                    totalWidth += unitSize.Width + 2;
                }

                // 根据对齐方式计算文本的起始位置
                float textX = CalculateTextStartX(
                    textArea.X,
                    textArea.Width,
                    totalWidth,
                    _alignment
                );

                float relativeX = point.X - textX;
                if (relativeX < 0) return 0;
                if (relativeX > textSize.Width) return text.Length;

                // 逐个字符比较计算光标位置
                for (int i = 0; i <= text.Length; i++)
                {
                    string textBeforePos = text.Substring(0, i);
                                SizeF sizeBeforePos = g.MeasureString(textBeforePos, Font);
                    float posWidth = sizeBeforePos.Width;
                    if (relativeX < posWidth + 4)
                    {
                        return i;
                    }
                }
                return text.Length;
            }
        }

        /// <summary>
        /// This computes a horizontal start for a single string in rect, measured with the
        /// control's Font. Unlike CalculateTextStartX, it leaves out the unit.
        /// </summary>
        private float GetTextStartX(Graphics g, string text, Font font, Rectangle rect, ContentAlignment alignment)
        {
            SizeF textSize = g.MeasureString(text, Font);

            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    return rect.X;

                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    return rect.X + (rect.Width - textSize.Width) / 2;

                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    return rect.X + rect.Width - textSize.Width;

                default:
                    return rect.X;
            }
        }

        /// <summary>
        /// During a resize drag, the new size is the start size plus the mouse offset, never below
        /// MinimumSize. Dragging 20 px right and 5 px down from 126 x 34 gives 146 x 39. Otherwise
        /// the handler updates the cursor and button hover.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (_isDragging)
            {
                int deltaX = e.X - _dragStart.X;
                int deltaY = e.Y - _dragStart.Y;

                int newWidth = Math.Max(MinimumSize.Width, _dragStartSize.Width + deltaX);
                int newHeight = Math.Max(MinimumSize.Height, _dragStartSize.Height + deltaY);

                Size = new Size(newWidth, newHeight);
                Invalidate();
                return;
            }

            Rectangle textArea = GetTextArea();
            if (textArea.Contains(e.Location))
            {
                Cursor = Cursors.IBeam;  // 鼠标悬停在文本区域时显示I型光标
            }
            else
            {
                Cursor = Cursors.Default;  // 其他区域显示默认箭头
            }

            if (_buttonVisible)
            {
                bool upHover = _upButtonRect.Contains(e.Location);
                bool downHover = _downButtonRect.Contains(e.Location);

                // Sliding off the held button stops the repeat, and sliding back does not restart
                // it until the next press.
                if ((_repeatUp && !upHover) || (_repeatDown && !downHover))
                {
                    StopRepeatTimer();
                }

                // The control repaints only when a hover flag changes, not on every move.
                if (upHover != _upButtonHover || downHover != _downButtonHover)
                {
                    _upButtonHover = upHover;
                    _downButtonHover = downHover;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Releasing any mouse button ends a drag and any repeat, and clears both pressed flags.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_isDragging)
            {
                _isDragging = false;
                Capture = false;
            }
            StopRepeatTimer();
            _upButtonPressed = false;
            _downButtonPressed = false;
            Invalidate();
        }

        /// <summary>
        /// Leaving the control stops the repeat and clears hover, but the pressed flags stay until
        /// mouse up.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            StopRepeatTimer(); // 停止重复计时器
            
            _upButtonHover = false;
            _downButtonHover = false;
            Cursor = Cursors.Default;
            Invalidate();
        }

        /// <summary>
        /// With buttons hidden, every key except Tab, Escape and Ctrl combinations is marked
        /// handled and ignored. While editing, Up and Down commit the text and then step, and other
        /// keys go to HandleEditingKeyDown and are always marked handled. Outside editing, Up and
        /// Down step, and a digit, minus or period key starts editing so that the matching KeyPress
        /// character is inserted.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!Enabled)
                return;

            // 如果按钮被隐藏，只处理一些特定的键
            if (!_buttonVisible && !e.Control && 
                e.KeyCode != Keys.Tab && 
                e.KeyCode != Keys.Escape)
            {
                e.Handled = true;
                return;
            }

            if (_isEditing)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        if (_buttonVisible)
                        {
                        // EndEditing runs first, so the step is added to the typed value: typing 7
                        // then pressing Up with a step of 0.1 gives 7.1.
                        EndEditing();
                        IncrementValue();
                        e.Handled = true;
                        }
                        break;

                    case Keys.Down:
                        if (_buttonVisible)
                        {
                        EndEditing();
                        DecrementValue();
                        e.Handled = true;
                        }
                        break;

                    default:
                        HandleEditingKeyDown(e);
                        e.Handled = true;
                        break;
                }
            }
            else
            {
                base.OnKeyDown(e);

                // 只在按钮可见时处理上下键
                if (_buttonVisible)
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        IncrementValue();
                        e.Handled = true;
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        DecrementValue();
                        e.Handled = true;
                    }
                }

                // 处理小数点和数字输入
                if (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
                {
                    // The period key starts editing and appends a point if there is none, so value
                    // 5 becomes "5." with the caret after it, while 2.5 is already "2.50". The
                    // KeyPress for the same key then finds a point present and inserts nothing.
                    StartEditing();
                    if (!_editText.Contains("."))
                    {
                        _editText += ".";
                        _caretPosition = _editText.Length;
                    }
                    Invalidate();
                    e.Handled = true;
                }
                else if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) ||
                         (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) ||
                         e.KeyCode == Keys.OemMinus)
                {
                    // This only starts editing. The digit itself arrives in OnKeyPress, which now
                    // sees _isEditing and inserts it at the caret at the end, so with value 5,
                    // typing 7 gives 57.
                    StartEditing();
                }
            }
        }

        /// <summary>
        /// While editing, characters go to HandleEditingKeyPress and are always marked handled.
        /// Outside editing, characters other than digits, minus, point and control characters are
        /// swallowed, and a point starts editing with a point appended if the edit text has none.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Enabled || !_buttonVisible)
            {
                e.Handled = true;
                return;
            }

            if (_isEditing)
            {
                HandleEditingKeyPress(e);
                e.Handled = true;
            }
            else
            {
                base.OnKeyPress(e);
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                    e.KeyChar != '-' && e.KeyChar != '.')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '.' && !_editText.Contains("."))
                {
                    StartEditing();
                    _editText += ".";
                    _caretPosition = _editText.Length;
                    Invalidate();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Increment is added through the Value setter, so the result is clamped. At a bound,
        /// further presses leave Value unchanged and raise no event, and the call is ignored while
        /// the buttons are hidden.
        /// </summary>
        private void IncrementValue()
        {
            if (!_buttonVisible)
            {
                return;
            }
            Value = _value + _increment;
        }

        /// <summary>
        /// This mirrors IncrementValue. From 0.05 with a step of 0.1 and a minimum of 0, the result
        /// clamps to 0.
        /// </summary>
        private void DecrementValue()
        {
            if (!_buttonVisible)
            {
                return;
            }
            Value = _value - _increment;
        }

        /// <summary>
        /// This gives the display text for the current value. Whole values show with no decimals.
        /// With smart formatting, 2.50 shows as 2.5 and 2.125 as 2.125; without it, DecimalPlaces
        /// is used with at least one digit. Unlike the edit text, it formats with the current
        /// culture.
        /// </summary>
        private string FormatValue()
        {
            // 如果正在编辑中，直接返回编辑中的文本
            if (_isEditing && Enabled)
            {
                return _editText;
            }
            
            // 当值为整数时，不显示小数形式
            if (IsInteger(_value))
            {
                return Math.Round(_value, 0).ToString();
            }

            // 如果启用智能小数格式化，根据实际小数位数显示
            if (_smartDecimalFormatting)
            {
                // Formatting with exactly the effective count keeps the value's own digits, so
                // 0.125 uses F3 and shows 0.125.
                int effectiveDecimalPlaces = GetEffectiveDecimalPlaces(_value);
                // 必须显示至少一位小数，将0.0改为0
                if (effectiveDecimalPlaces <= 0)
                {
                    return Math.Round(_value, 0).ToString();
                }
                return _value.ToString($@"F{effectiveDecimalPlaces}");
            }
            else
            {
                int effectivePlaces = Math.Max(1, _decimalPlaces);
                return _value.ToString($@"F{effectivePlaces}");
            }
        }

        /// <summary>
        /// The test is exact on the decimal: 3.0 counts as whole, 3.0001 does not.
        /// </summary>
        private bool IsInteger(decimal value)
        {
            return value == Math.Truncate(value);
        }

        // 获取值的有效小数位数（去掉末尾的0）
        private int GetEffectiveDecimalPlaces(decimal value)
        {
            // 对整数值直接返回0
            if (IsInteger(value))
                return 0;
                
            // Digits are counted by shifting the fraction one place left and dropping its whole
            // part until nothing remains, at most 10 times. For 1.25, 0.25 becomes 2.5, keeping
            // 0.5 with count 1, then 5.0, keeping 0 with count 2, so the result is 2. A trailing
            // zero, as in 1.50, ends the loop after one digit.
            try
            {
                // 使用更精确的方法获取小数部分，避免浮点误差
                decimal absoluteValue = Math.Abs(value);
                decimal fractionalPart = absoluteValue - Math.Truncate(absoluteValue);
                
                if (fractionalPart == 0)
                    return 0;
                
                // 计算有效小数位数
                int places = 0;
                // Because of the cap of 10, a value with more fractional digits is shown rounded
                // to 10 places.
                while (fractionalPart > 0 && places < 10)
                {
                    fractionalPart *= 10;
                    fractionalPart -= Math.Truncate(fractionalPart);
                    places++;
                    
                    // 如果达到足够的精度，停止计算
                    if (fractionalPart == 0)
                        break;
                }
                
                return places;
            }
            catch
            {
                // 如果上述方法失败，回退到原始方法但避免浮点误差
                return GetEffectiveDecimalPlacesFallback(value);
            }
        }
        
        // 备用方法：使用字符串处理（更安全但较慢）
        private int GetEffectiveDecimalPlacesFallback(decimal value)
        {
            // 使用F10确保足够的精度，避免浮点表示误差
            string text = value.ToString("F10", System.Globalization.CultureInfo.InvariantCulture);
            int dotIndex = text.IndexOf('.');
            
            if (dotIndex == -1)
                return 0;

            // 移除末尾的0
            string decimals = text.Substring(dotIndex + 1);
            int lastNonZeroIndex = -1;

            for (int i = decimals.Length - 1; i >= 0; i--)
            {
                if (decimals[i] != '0')
                {
                    lastNonZeroIndex = i;
                    break;
                }
            }

            // 返回有效小数位数
            return lastNonZeroIndex != -1 ? lastNonZeroIndex + 1 : 0;
        }

        /// <summary>
        /// The control repaints when it gains focus, because the caret is drawn only while focused.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        /// <summary>
        /// Losing focus commits any open edit, just as Return does.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (_isEditing)
            {
                EndEditing();
            }
            Invalidate();
        }

        /// <summary>
        /// While the buttons are shown, Up and Down count as input keys, so they reach OnKeyDown
        /// instead of moving focus to another control.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            if (_buttonVisible)
            {
                if (keyData == Keys.Up || keyData == Keys.Down)
                {
                    return true;
                }
            }
            return base.IsInputKey(keyData);
        }
    }
}
