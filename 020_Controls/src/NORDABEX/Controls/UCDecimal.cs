/*
 * A Windows Forms text box that restricts entry to a signed decimal number in the current thread
 * culture. Typed characters are filtered in OnKeyPress, and pasted text is filtered by CheckValue
 * from WndProc. The Text setter zero-pads values to PadLeftValue and PadRightValue and greys the
 * text when it is empty. Value and SafeValue parse Text back with the current culture. Ro keeps
 * ReadOnly and the background colour in step.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Security;
using System.Threading;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    public class UCDecimal : TextBox
    {
        /// <summary>
        /// Mirrors ReadOnly so that the Text setter can tell a read-only empty box from an editable
        /// one.
        /// </summary>
        private bool ro;
        /// <summary>
        /// Minimum total length that Text is reached by prepending '0' characters; zero or less
        /// leaves values unpadded.
        /// </summary>
        private int padLeft;
        private int padRight;

        [DllImport("user32.dll", CharSet = CharSet.Auto), SuppressUnmanagedCodeSecurity]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lp);

        [DllImport("user32.dll", CharSet = CharSet.Auto), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll"), SuppressUnmanagedCodeSecurity]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// Raised when a keystroke is rejected because it is the group separator, a second decimal
        /// separator, or any decimal separator while IntegerOnly is set.
        /// </summary>
        public event DecimalSeparatorHandler DecimalSeparatorEvent;
        public delegate void DecimalSeparatorHandler();
        private string watermark = string.Empty;
        public UCDecimal()
            : base()
        {
        }
        protected override void WndProc(ref Message m)
        {
            // A text paste replaces the selection with the filtered text and returns early, so the
            // unfiltered clipboard text never reaches the native control.
            if (m.Msg == 0x0302 /* WM_PASTE */)
            {
                if (Clipboard.ContainsText())
                {
                    SelectedText = CheckValue(Clipboard.GetText().ToCharArray());
                    return;
                }
            }
            base.WndProc(ref m);

            // Runs after the base has painted the non-client area, so the red rectangle is drawn
            // over the frame for as long as the box has focus.
            if (m.Msg == 0x85 /*WM_NCPAINT*/ && Focused)
            {
                IntPtr hdc = GetWindowDC(Handle);
                try
                {
                    using (Graphics g = Graphics.FromHdc(hdc))
                    {
                        g.DrawRectangle(Pens.Red, 0, 0, Width - 1, Height - 1);
                    }
                }
                finally
                {
                    // The window DC is released in finally so that an exception while drawing does
                    // not leak it.
                    ReleaseDC(Handle, hdc);
                }
            }
        }
        public string Watermark
        {
            get
            {
                return watermark;
            }

            set
            {
                this.SuspendLayout();
                // Needs the native handle, so reading Handle here creates the window if it does
                // not yet exist.
                SendMessage(this.Handle, 0x1501, 0, value);
                this.ResumeLayout();
                watermark = value;
            }
        }
        public bool Ro
        {
            get
            {
                return ro;
            }
            set
            {
                ro = value;
                base.ReadOnly = value;
                if (value == true)
                {
                    this.BackColor = Color.FromArgb(215, 213, 200);
                }
                else
                {
                    this.BackColor = SystemColors.Window;
                }
            }
        }
        public int PadLeftValue
        {
            get
            {
                return padLeft;
            }
            set
            {
                padLeft = value;
            }
        }
        public int PadRightValue
        {
            get
            {
                return padRight;
            }
            set
            {
                padRight = value;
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
                // PadRight also counts the total length, not the digits after the separator. With
                // PadLeftValue 5 and PadRightValue 4, "42" becomes "00042", which PadRight leaves
                // as it is.
                base.Text = value.PadLeft(PadLeftValue, '0').PadRight(PadRightValue, '0');
                // Grey text marks an empty editable box. Any non-empty text, or a read-only box,
                // uses the normal window text colour.
                if (base.Text.Length == 0 && ro == false)
                {
                    ForeColor = System.Drawing.SystemColors.GrayText;
                }
                else
                {
                    ForeColor = System.Drawing.SystemColors.WindowText;
                }
            }
        }

        /// <summary>
        /// Gets a safe value of the UCDecimal
        /// </summary>
        public decimal SafeValue
        {
            get
            {
                try
                {
                    // Parsing uses the current culture, and any failure, including empty text,
                    // yields zero instead of throwing.
                    return decimal.Parse(Text);
                }
                catch
                {
                    return decimal.Zero;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value of the UCDecimal
        /// </summary>
        public decimal? Value
        {
            get
            {
                try
                {
                    return decimal.Parse(Text);
                }
                catch
                {
                    // Empty or unparsable text reads as null, unlike SafeValue.
                    return null;
                }
            }
            set
            {
                // A null value converts to an empty string before padding. Text pads again, but
                // that changes nothing because the length already reaches both targets.
                Text = value.ToString().PadLeft(PadLeftValue, '0').PadRight(PadRightValue, '0');
            }
        }

        bool integerOnly = false;

        /// <summary>
        /// Allow entry of integer values only
        /// </summary>
        public bool IntegerOnly
        {
            set
            {
                integerOnly = value;
            }
            get
            {
                return integerOnly;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Control && e.KeyCode == Keys.C)
            {
                base.Copy();
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                // Paste sends the paste message, so the result goes through the filter in WndProc.
                base.Paste();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                base.Cut();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Setting base.Text clears the box without the padding or colour update of the
                // overridden setter.
                base.Text = "";
            }
        }
        /// <summary>
        /// Builds the accepted text character by character. Example with "." as the group
        /// separator, "," as the decimal separator and an empty box: pasting "1.234,5" drops the
        /// '.' and keeps the rest, giving "1234,5".
        /// </summary>
        protected string CheckValue(char[] charChars)
        {

            string auxText = "";
            try
            {
                char DecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
                
                foreach(char c in charChars)
                {
                    // to permit another decimal separator as the actual culture
                    if (c.ToString() == Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator)
                        continue;

                    if (c == DecimalSeparator && IntegerOnly)
                        continue;

                    // Checks the whole current Text, selected part included, so a separator
                    // already in the box blocks pasted ones.
                    if (c == DecimalSeparator && (Text.LastIndexOf(DecimalSeparator) > -1 || auxText.LastIndexOf(DecimalSeparator) > -1))
                        continue;

                    // A minus survives only as the first non-blank character of the existing text
                    // plus the accepted result.
                    if (c == '-' && !string.IsNullOrWhiteSpace((Text + auxText).ToString()))
                        continue;

                    if (char.IsDigit(c) || c == '\b' || c == '-' || c == DecimalSeparator)
                    {
                        auxText = auxText + c;
                    }
                }

            }
            catch (Exception)
            {}

            return auxText;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            string auxText = Text;

            char DecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];

            // to permit another decimal separator as the actual culture
            if (e.KeyChar.ToString() == Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator)
            {
                // Rejecting the group separator raises the event, so a listener can react to it.
                e.Handled = true;

                if (DecimalSeparatorEvent != null)
                    DecimalSeparatorEvent();
            }
            else
            {
                if (e.KeyChar == DecimalSeparator && (auxText.LastIndexOf(DecimalSeparator) > -1 || integerOnly))
                {
                    e.Handled = true;

                    if (DecimalSeparatorEvent != null)
                        DecimalSeparatorEvent();
                }
                else if (e.KeyChar == '-' && !string.IsNullOrWhiteSpace(Text) && SelectionStart > 0)
                {
                    e.Handled = true;
                }
                else if (!char.IsDigit(e.KeyChar) && e.KeyChar != ((char)Keys.Back) && e.KeyChar != DecimalSeparator && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
        }
        public override ISite Site 
        { 
            set 
            { 
                // The base site is assigned before the design-mode guard receives the new value.
                base.Site = value; 
                DesignModeGuard.ThrowIfDesignMode(value); 
            } 
            get 
            { 
                return base.Site; 
            } 
        }


    }
}
