/*
 * Shows the owner combo box's items in a borderless, topmost tool window placed under the owner,
 * or above it when the screen has no room below. The constructor copies the owner's items and
 * selection into an owner-drawn list. It then sizes the window to at most ten rows and either
 * shows it at full height or grows it on a timer. Hovering, arrow keys and clicks move the list
 * selection. Each change is forwarded through SelectedIndexChanged so the owner can read
 * SelectedIndex. The window closes on click, Enter, Escape or losing activation.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace WindowsFormsApplication_TalraVio.CustomControls
{
    /// <summary>
    /// فرم بدون فعال‌سازی که مثل دراپ داون زیر کامبوباکس باز میشه
    /// </summary>
    internal class DropDownForm : Form
    {
        private MakeComboBox _owner;
        private ListBox _listBox;
        private Timer _openAnimationTimer;
        /// <summary>
        /// Zero or less shows the list at full height at once; a positive value is the rough time
        /// in milliseconds the opening growth takes.
        /// </summary>
        private int _animationDuration;
        /// <summary>
        /// Visible list height in pixels during the opening growth; the form itself is always two
        /// pixels taller for the border.
        /// </summary>
        private int _currentHeight;
        private int _targetHeight;

        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex => _listBox.SelectedIndex;

        /// <summary>
        /// The order matters: _owner must be set before InitializeComponent reads its colors, and
        /// the list must exist before SetupForm reads its ItemHeight.
        /// </summary>
        public DropDownForm(MakeComboBox owner, int animationDuration)
        {
            _owner = owner;
            _animationDuration = animationDuration;
            InitializeComponent();
            InitializeListBox();
            SetupForm();
        }

        /// <summary>
        /// The one-pixel padding over the owner's focus-border color leaves a one-pixel frame
        /// around the list, which is placed at (1,1).
        /// </summary>
        private void InitializeComponent()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Padding = new Padding(1);
            BackColor = _owner.BorderFocusColor;
            MinimumSize = new Size(1, 1);
            MaximumSize = new Size(
                Screen.PrimaryScreen.Bounds.Width,
                Screen.PrimaryScreen.Bounds.Height
            );
        }

        private void InitializeListBox()
        {
            _listBox = new ListBox
            {
                BorderStyle = BorderStyle.None,
                DrawMode = DrawMode.OwnerDrawFixed,
                ItemHeight = 24,
                Font = _owner.Font,
                BackColor = _owner.BackColor,
                ForeColor = _owner.ForeColor,
                Location = new Point(1, 1)
            };

            for (int i = 0; i < _owner.Items.Count; i++)
            {
                _listBox.Items.Add(_owner.Items[i]);
            }

            _listBox.SelectedIndex = _owner.SelectedIndex;
            _listBox.DrawItem += ListBox_DrawItem;
            _listBox.MouseClick += ListBox_MouseClick;
            _listBox.MouseMove += ListBox_MouseMove;
            _listBox.KeyDown += ListBox_KeyDown;
            // Every selection change, including those from hovering and keys, is passed on at
            // once, so Escape does not undo a change already reported.
            _listBox.SelectedIndexChanged += (s, e) =>
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);

            Controls.Add(_listBox);
        }

        private void SetupForm()
        {
            // حداکثر ۱۰ آیتم نمایش داده شوند
            int visibleItems = Math.Min(_owner.Items.Count, 10);
            _targetHeight = visibleItems * _listBox.ItemHeight;

            // Example: an owner 200 pixels wide gives a 198-pixel list inside a 200-pixel form.
            int formWidth = _owner.Width - 2;
            _listBox.Size = new Size(formWidth, _targetHeight);
            Width = formWidth + 2;

            if (_animationDuration <= 0)
            {
                Height = _targetHeight + 2;
                _currentHeight = _targetHeight;
            }
            else
            {
                // The form starts one pixel tall and the timer grows it toward _targetHeight + 2.
                Height = 1;
                _currentHeight = 1;
                _openAnimationTimer = new Timer();
                _openAnimationTimer.Interval = 16; // ~60 FPS
                _openAnimationTimer.Tick += OpenAnimationTimer_Tick;
                _openAnimationTimer.Start();
            }

            // محاسبه موقعیت با در نظر گیری فضای موجود
            Point ownerLocation = _owner.PointToScreen(new Point(0, _owner.Height));
            // The working area of the owner's screen is used, so the taskbar counts as unavailable
            // space.
            Rectangle screenBounds = Screen.FromControl(_owner).WorkingArea;

            // اگر فضای پایین کافی نیست، بالای کامبوباکس نمایش داده شود.
            if (ownerLocation.Y + _targetHeight > screenBounds.Bottom)
            {
                // Example: the owner's bottom edge is at Y=700, the target height is 240 and the
                // working area ends at 900. Since 940 > 900, the top is placed 240 pixels above
                // the owner's top edge.
                ownerLocation.Y = _owner.PointToScreen(new Point(0, 0)).Y - _targetHeight;
            }

            // اگر فضای راست کافی نیست، به سمت چپ تنظیم شود.
            if (ownerLocation.X + Width > screenBounds.Right)
            {
                ownerLocation.X = screenBounds.Right - Width;
            }

            // اگر فضای چپ کافی نیست، به سمت راست تنظیم شود.
            if (ownerLocation.X < screenBounds.Left)
            {
                // This check runs after the right-edge check, so on a screen narrower than the
                // form the left edge wins.
                ownerLocation.X = screenBounds.Left;
            }

            Location = ownerLocation;
            Activate();
            _listBox.Focus();
        }

        private void OpenAnimationTimer_Tick(object sender, EventArgs e)
        {
            if (_currentHeight < _targetHeight)
            {
                // Each 16 ms tick adds the share of the height for one frame. Example: a height of
                // 240 over 200 ms gives 19 pixels per tick, so it is clamped to 240 on the 13th
                // tick. The timer is stopped on the tick after that.
                int increment = Math.Max(1, (int)((_targetHeight * 16.0) / _animationDuration));
                _currentHeight += increment;
                if (_currentHeight > _targetHeight)
                    _currentHeight = _targetHeight;

                Height = _currentHeight + 2;
                Invalidate();
            }
            else
            {
                _openAnimationTimer.Stop();
                _openAnimationTimer.Dispose();
                // Setting the field to null lets Dispose skip a timer that is already disposed.
                _openAnimationTimer = null;
            }
        }

        private void ListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The index is negative when the list has no items to paint.
            if (e.Index < 0) return;

            // پس‌زمینه آیتم
            e.DrawBackground();

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // آیتم انتخاب شده
                using (Brush selBrush = new SolidBrush(SystemColors.Highlight))
                {
                    // The highlight fill replaces the default background, so selected rows use the
                    // system highlight colors.
                    e.Graphics.FillRectangle(selBrush, e.Bounds);
                }
            }
            else
            {
                using (Brush brush = new SolidBrush(_owner.BackColor))
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }
            }

            // نمایش متن
            string text = _listBox.Items[e.Index].ToString();
            Color textColor = (e.State & DrawItemState.Selected) == DrawItemState.Selected
                ? SystemColors.HighlightText
                : _owner.ForeColor;

            // Text is inset four pixels from each side of the row.
            Rectangle textBounds = new Rectangle(
                e.Bounds.X + 4,
                e.Bounds.Y,
                e.Bounds.Width - 8,
                e.Bounds.Height
            );

            TextRenderer.DrawText(
                e.Graphics,
                text,
                _listBox.Font,
                textBounds,
                textColor,
                TextFormatFlags.VerticalCenter
            );

            // رسم فوکوس
            if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);
            }
        }

        private void ListBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks below the last item return a negative index and leave the drop-down open.
            if (_listBox.IndexFromPoint(e.Location) >= 0)
            {
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                Close();
            }
        }

        private void ListBox_MouseMove(object sender, MouseEventArgs e)
        {
            int index = _listBox.IndexFromPoint(e.Location);
            // Hovering moves the selection, which in turn raises the forwarded
            // SelectedIndexChanged.
            if (index >= 0 && index != _listBox.SelectedIndex)
            {
                _listBox.SelectedIndex = index;
            }
        }

        private void ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Enter confirms the current selection and closes; Escape closes without
                    // raising the event again.
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                    Close();
                    e.Handled = true;
                    break;

                case Keys.Escape:
                    Close();
                    e.Handled = true;
                    break;

                case Keys.Up:
                    if (_listBox.SelectedIndex > 0)
                        _listBox.SelectedIndex--;
                    e.Handled = true;
                    break;

                case Keys.Down:
                    if (_listBox.SelectedIndex < _listBox.Items.Count - 1)
                        _listBox.SelectedIndex++;
                    e.Handled = true;
                    break;

                // Page keys move five rows and are clamped to the first or last item.
                case Keys.PageUp:
                    if (_listBox.Items.Count > 0)
                        _listBox.SelectedIndex = Math.Max(0, _listBox.SelectedIndex - 5);
                    e.Handled = true;
                    break;

                case Keys.PageDown:
                    _listBox.SelectedIndex = Math.Min(
                        _listBox.Items.Count - 1,
                        _listBox.SelectedIndex + 5);
                    e.Handled = true;
                    break;

                case Keys.Home:
                    if (_listBox.Items.Count > 0)
                        _listBox.SelectedIndex = 0;
                    e.Handled = true;
                    break;

                case Keys.End:
                    _listBox.SelectedIndex = _listBox.Items.Count - 1;
                    e.Handled = true;
                    break;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The topmost style keeps the list above other windows. The tool-window style
                // keeps it out of the taskbar and Alt+Tab.
                cp.ExStyle |= 0x08 | 0x80; // WS_EX_TOPMOST & WS_EX_TOOLWINDOW
                return cp;
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // Clicking anywhere outside the drop-down deactivates it and closes it.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is still alive if the form closes before the opening growth finishes.
                _openAnimationTimer?.Stop();
                _openAnimationTimer?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
