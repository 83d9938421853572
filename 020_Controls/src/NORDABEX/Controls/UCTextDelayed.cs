/*
 * A WinForms text box that raises DelayedTextChangedEvent once typing pauses, and raises
 * TextClearedEvent as soon as the text becomes empty. Every text change stops the shared timer and
 * restarts it, so only the last edit in a burst reaches subscribers. Keystrokes can be limited to
 * a case-insensitive character set. The background turns orange while a required box is empty,
 * light gray while read-only, and otherwise returns to the colour kept in _backColor. When
 * focused, the box draws a red frame over its non-client area.
 */
using NORDABEX.Controls;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    [ToolboxBitmap(typeof(TextBox))]
    public class UCTextDelayed : TextBox
    {
        /// <summary>
        /// Receives the Text value read at the moment the timer ticks, not the value at the time of
        /// the keystroke.
        /// </summary>
        public delegate void DelayedTextChangedHandler(string newText);

        public delegate void TextClearedHandler();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        private Color _foreColor = SystemColors.ControlText;
        private Color _backColor = SystemColors.Window;
        private Timer _timer = new Timer();

        private string _allowedCharacters = string.Empty;

        private bool _allowBlank = false;

        /// <summary>
        /// Holds each allowed character as an upper-cased one-character string, so a lowercase key
        /// is matched against its upper-case form. An empty list turns filtering off.
        /// </summary>
        private List<string> _allowed = new List<string>();
        public UCTextDelayed()
        {
            try
            {
                _backColor = base.BackColor;
                _foreColor = this.ForeColor;
                this.Leave += MyTextBox_Leave;
                this.Enter += MyTextBox_Enter;
                this.KeyPress += MyTextBox_KeyPress;

                if (String.IsNullOrWhiteSpace(this.Text) & _required)
                    this.BackColor = Color.Orange;
                else
                    this.BackColor = _backColor;

                _timer = new Timer();
                _timer.Tick += _timer_Tick;
                // DelayedTextChangedTimeout can be set in an initializer after construction; its
                // setter updates this same timer.
                _timer.Interval = DelayedTextChangedTimeout;


            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "UCTextBox", "UCTextBox");
            }
        }

        /// <summary>
        /// Draws a red border around the focused TextBox
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_NCPAINT = 0x0085;

            // The default handler runs first so its frame painting is finished before the red
            // rectangle is drawn on top of it.
            base.WndProc(ref m);

            if (m.Msg == WM_NCPAINT && this.Focused)
            {
                // GetWindowDC returns a context for the whole window, including the border, so
                // (0,0) is the outer corner and Width-1/Height-1 is the last pixel inside.
                IntPtr hdc = GetWindowDC(this.Handle);
                try
                {
                    using (var g = Graphics.FromHdc(hdc))
                    {
                        g.DrawRectangle(Pens.Red, 0, 0, this.Width - 1, this.Height - 1);
                    }
                }
                finally
                {
                    // This is in finally so the window DC is released even if drawing throws.
                    ReleaseDC(this.Handle, hdc);
                }
            }
        }

        #region Events

        /// <summary>
        /// Raised on the UI thread, because the timer is a WinForms Timer.
        /// </summary>
        public event DelayedTextChangedHandler DelayedTextChangedEvent;
        public event TextClearedHandler TextClearedEvent;

        #endregion

        #region Properties
        private int _delayedTextChangedTimeout = 1000;

        /// <summary>
        /// Number of milliseconds before firing the DelayedTextChangedEvent after the user stops typing
        /// </summary>
        public int DelayedTextChangedTimeout
        {
            get
            {
                return _delayedTextChangedTimeout;
            }

            set
            {
                _delayedTextChangedTimeout = value;
                // A WinForms Timer rejects an interval of zero or less, so such values are stored
                // but not applied. For example, setting 0 leaves the interval at 1000 while the
                // getter returns 0.
                if (_timer is object && value > 0)
                    _timer.Interval = value;
            }
        }

        protected string _watermark = string.Empty;

        public string Watermark
        {
            get
            {
                return _watermark;
            }

            set
            {
                this.SuspendLayout();
                SendMessage(this.Handle, 0x1501, 0, value); // EM_SETCUEBANNER
                this.ResumeLayout();
                _watermark = value;
            }
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }

            set
            {
                // Records the assigned colour so that ReadOnly, Required, Text and the focus
                // handlers can assign it back when they remove a highlight.
                _backColor = value;
                base.BackColor = value;
            }
        }

        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }

            set
            {
                _foreColor = value;
                base.ForeColor = value;
            }
        }

        public new bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }

            set
            {
                base.ReadOnly = value;
                // Turning read-only off keeps an orange required marker in place and otherwise
                // restores the saved colour.
                if (value)
                    this.BackColor = Color.LightGray;
                else if (this.BackColor != Color.Orange)
                    this.BackColor = _backColor;
            }
        }

        [Category("Appearance"), Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public string AllowedCharacters
        {
            get
            {
                return _allowedCharacters;
            }

            set
            {
                _allowedCharacters = value;
                // A null value is stored and the list is left unchanged. A non-null value adds its
                // characters to whatever the list already holds.
                if (_allowedCharacters is null)
                    return;
                foreach (var ch in _allowedCharacters.ToCharArray())
                {
                    // The duplicate check keeps one entry per character. For example, "aAb" yields
                    // the entries "A" and "B".
                    if (!_allowed.Contains(ch.ToString().ToUpper()))
                        _allowed.Add(ch.ToString().ToUpper());
                }
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                base.Text = value;
                if (base.Text.Length == 0 && !_allowBlank && !this.Focused)
                    base.ForeColor = SystemColors.ControlText;
                else
                    base.ForeColor = SystemColors.ControlText;

                // Whitespace-only text counts as empty here, so "   " in a required box turns
                // orange.
                if (String.IsNullOrWhiteSpace(this.Text) & _required)
                    this.BackColor = Color.Orange;
                else
                    this.BackColor = _backColor;
            }
        }

        private bool _required = false;
        public bool Required
        {
            get
            {
                return _required;
            }

            set
            {
                _required = value;
                if (String.IsNullOrWhiteSpace(this.Text) & value)
                    this.BackColor = Color.Orange;
                else if (this.BackColor != Color.LightGray)
                    this.BackColor = _backColor;
            }
        }

        #endregion

        #region Methods

        private void MyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                //valid characters only
                if (_allowed.Count > 0 && !char.IsControl(e.KeyChar))
                {
                    var str = e.KeyChar.ToString().ToUpper();
                    // Setting Handled stops the character from being inserted.
                    if (!_allowed.Contains(str))
                        e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "UCTextBox", "UCTextBox");
            }
        }

        private void MyTextBox_Enter(object sender, EventArgs e)
        {
            if (!_allowBlank)
            {
                this.ForeColor = _foreColor;
                // The orange marker is cleared while the user edits and is applied again by the
                // Leave handler if the box is still empty.
                if (this.BackColor == Color.Orange)
                    this.BackColor = _backColor;
            }
        }

        private void MyTextBox_Leave(object sender, EventArgs e)
        {
            // Unlike the Text and Required setters, this check uses Length, so whitespace-only
            // text keeps its colour on leaving.
            if (Text.Length == 0)
            {
                if (_required)
                    this.BackColor = Color.Orange;
                else
                    this.BackColor = _backColor;
                this.ForeColor = _foreColor;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Runs before the base call, so TextClearedEvent subscribers run before ordinary
            // TextChanged handlers.
            OnTextChangedDelayed();
            base.OnTextChanged(e);
        }

        private void OnTextChangedDelayed()
        {
            // In the designer, no timer starts and no event fires.
            if (this.DesignMode)
                return;
            try
            {
                // Stopping before Start restarts the countdown. With the 1000 ms default, typing
                // "a", "b" and "c" 300 ms apart fires DelayedTextChangedEvent once, 1000 ms after
                // "c", carrying "abc".
                if (_timer is object && _timer.Enabled)
                    _timer.Stop();
                if (Text.Length > 0)
                {
                    _timer.Start();
                }
                else
                {
                    // Clearing the text cancels any pending delayed event and reports the change
                    // at once, so an empty string never reaches DelayedTextChangedEvent.
                    if (TextClearedEvent is object)
                        TextClearedEvent();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "UCTextBox", "UCTextBox");
            }
        }

        /// <summary>
        /// This event fired after the user stops typing for x milliseconds (typically 1000)
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                var tmr = sender as Timer;
                // Stopping on the first tick makes each pause produce a single event instead of
                // one per interval.
                tmr.Stop();
                if (DelayedTextChangedEvent is object)
                    DelayedTextChangedEvent(Text);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "UCTextBox", "UCTextBox");
            }
        }


        #endregion

        #region Designer



        protected override void Dispose(bool disposing)
        {
            try
            {
                // The timer is stopped on either path so it cannot tick into a disposed control.
                // It is only disposed when managed resources are being released.
                if (_timer is object)
                {
                    _timer.Stop();
                    if (disposing)
                        _timer.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }


        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ResumeLayout(false);
        }

        public override ISite Site
        {
            get
            {
                return base.Site;
            }

            set
            {
                // The site is stored before the guard is called, so base.Site already holds it if
                // the guard throws.
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
        #endregion
    }
}
