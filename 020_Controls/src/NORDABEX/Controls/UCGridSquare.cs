/*
 * A ComboBox for entering grid-square locators, with up to 12 characters whose case and allowed
 * character class depend on their position. Keystrokes are filtered in OnKeyPress, and the Text
 * setter re-cases the value. Check runs after every key release and every Text assignment. It
 * colours the box, sets the flag read by Valid and GetValue, and raises GridChangedEvent or
 * GridClearedEvent. Alternative grids are kept in Items, and the style switches to DropDown only
 * while more than one item exists, so the list can be opened only when there is a choice.
 */
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    [ToolboxBitmap(typeof(TextBox))]
    public class UCGridSquare : ComboBox
    {
        /// <summary>
        /// Backing delegates for the explicit events below; only Check invokes them.
        /// </summary>
        private GridChangedHandler GridChanged;
        private GridClearedHandler GridCleared;
        /// <summary>
        /// Set only by Check; GetValue and Valid read it without re-checking.
        /// </summary>
        private bool m_valid;
        private bool m_required;
        private bool m_ro;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);
        private string m_szWatermark = string.Empty;

        public delegate void GridChangedHandler(string grid);
        public delegate void GridClearedHandler();


        /// <summary>
        /// The Simple style hides the drop-down arrow until AddAlternativeGrid leaves more than one
        /// item.
        /// </summary>
        public UCGridSquare()
        {
            ForeColor = Color.Black;
            MaxLength = 12;
            DropDownStyle = ComboBoxStyle.Simple;
        }

        /// <summary>
        /// Reading Handle creates the window if it does not exist yet, so the message reaches the
        /// native control; the text is stored afterwards only for the getter.
        /// </summary>
        public string Watermark
        {
            get { return m_szWatermark; }
            set
            {
                SuspendLayout();
                SendMessage(Handle, 0x1501, 0, value);
                ResumeLayout();
                m_szWatermark = value;
            }
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        /// <summary>
        /// After the base handles message 0x85, and only while the control has focus, draws a
        /// one-pixel red rectangle over the outer bounds through the window DC.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x85 && Focused)
            {
                using (Graphics g = Graphics.FromHdc(GetWindowDC(Handle)))
                {
                    g.DrawRectangle(Pens.Red, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        /// <summary>
        /// Add the "GridChangedEvent"
        /// </summary>
        public event GridChangedHandler GridChangedEvent
        {
            add { GridChanged += value; }
            remove { GridChanged -= value; }
        }

        /// <summary>
        /// Add the "GridClearedEvent"
        /// </summary>
        public event GridClearedHandler GridClearedEvent
        {
            add { GridCleared += value; }
            remove { GridCleared -= value; }
        }

        /// <summary>
        /// Get the information about the grid square is valid or not
        /// </summary>
        public bool Valid
        {
            get { return m_valid; }
        }

        /// <summary>
        /// Set/Get if the field is required or not
        /// </summary>
        public bool Required
        {
            get { return m_required; }
            // Orange marks a required but blank field; any other case resets the background to the
            // window colour.
            set
            {
                m_required = value;
                if (string.IsNullOrWhiteSpace(Text) & value)
                {
                    BackColor = Color.Orange;
                }
                else
                {
                    BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Keeps the current text and the new grid as formatted items, adding each only once, and
        /// selects the new one; for example, current "JO65" plus "JO66" gives two items and shows
        /// the arrow.
        /// </summary>
        public void AddAlternativeGrid(string grid)
        {
            try
            {
                if (!Items.Contains(NORDABEX.Common.GridSquare.Format(Text)))
                {
                    Items.Add(NORDABEX.Common.GridSquare.Format(Text));
                }
                if (!Items.Contains(NORDABEX.Common.GridSquare.Format(grid)))
                {
                    Items.Add(NORDABEX.Common.GridSquare.Format(grid));
                }
                SelectedItem = NORDABEX.Common.GridSquare.Format(grid);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs even after a logged failure, so the style always matches the item count.
                if (Items.Count > 1)
                {
                    DropDownStyle = ComboBoxStyle.DropDown;
                }
                else
                {
                    DropDownStyle = ComboBoxStyle.Simple;
                }
            }
        }

        /// <summary>
        /// After removal, a single remaining item is selected automatically, and an empty list
        /// clears the selection.
        /// </summary>
        public void RemoveAlternativeGrid(string grid)
        {
            try
            {
                if (Items.Contains(NORDABEX.Common.GridSquare.Format(grid)))
                {
                    Items.Remove(NORDABEX.Common.GridSquare.Format(grid));
                }

                if (Items.Count == 1)
                {
                    SelectedIndex = 0;
                }
                else if (Items.Count == 0)
                {
                    SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                if (Items.Count > 1)
                {
                    DropDownStyle = ComboBoxStyle.DropDown;
                }
                else
                {
                    DropDownStyle = ComboBoxStyle.Simple;
                }
            }
        }


        /// <summary>
        /// Get and set the control to Read Only
        /// </summary>
        public bool Ro
        {
            get { return m_ro; }
            // Setting true disables the control and paints the read-only background; setting false
            // only re-enables it, and the colour changes again on the next Check.
            set
            {
                m_ro = value;

                Enabled = !value;

                if (value)
                {
                    BackColor = Color.FromArgb(215, 213, 200);
                }
            }
        }

        /// <summary>
        /// Ctrl+V replaces the whole text with the trimmed clipboard contents only when they form a
        /// valid grid; otherwise the text is left unchanged. Ctrl+X copies all the text, not just
        /// the selection, and then empties the box.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            try
            {
                if (e.Control && e.KeyCode == Keys.V)
                {
                    var clip = Clipboard.GetText();
                    var grid = clip.Trim();
                    if (!NORDABEX.Common.GridSquare.Valid(grid))
                    {
                        return;
                    }
                    Text = grid;
                    SelectedText = string.Empty;
                }
                if (e.Control && e.KeyCode == Keys.C)
                {
                    Clipboard.SetText(Text);                    
                }
                if (e.Control && e.KeyCode == Keys.X)
                {
                    Clipboard.SetText(Text);
                    Text = string.Empty;
                }
                
            }
            catch(Exception ex)
            {
                LogWriter.Write(ex);
            }
        }


        public void Clear()
        {
            Text = string.Empty;
            Items.Clear();
            DropDownStyle = ComboBoxStyle.Simple;
        }

        public void ClearList()
        {
            Items.Clear();
            DropDownStyle = ComboBoxStyle.Simple;
        }

        /// <summary>
        /// Redefine the OnKeyPress method.
        /// The OnKeyPress method ensures the user input as a valid GridSquare.
        /// </summary>
        /// <param name="e">The KeyPressEventArgs object</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);            
            // Any selection wipes the whole text first, so typing over a selection always restarts
            // at the first position.
            if (!string.IsNullOrEmpty(SelectedText))
            {
                Text = string.Empty;
            }
            switch (Text.Length)
            {
                case 0:
                case 1: // Sets the first and second characters uppercase.                    
                    // Converts the key to upper case before testing it, so a typed 'j' is accepted
                    // as 'J'.
                    e.KeyChar = char.ToUpper(e.KeyChar);

                    // Indicates that only alphabetical characters only are accepted for this position.
                    if ("ABCDEFGHIJKLMNOPQRSTUVWX".IndexOf(e.KeyChar) == -1)
                    {
                        e.Handled = true;
                    }

                    break;

                case 2:
                case 3:
                case 6:
                case 7:
                case 10:
                case 11:
                    // Indicates that only numerical characters are accepted for this position.
                    if ("1234567890".IndexOf(e.KeyChar) == -1)
                    {
                        e.Handled = true;
                    }
                    break;

                case 4:
                case 5:
                case 8:
                case 9:
                    // Converts the key to lower case, so 'H' typed at the fifth position becomes
                    // 'h'.
                    e.KeyChar = char.ToLower(e.KeyChar);


                    // Indicates that only alphabetical characters only are accepted for this position.
                    if ("abcdefghijklmnopqrstuvwx".IndexOf(e.KeyChar) == -1)
                    {
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Redefine the OnKeyUp method.
        /// This way it forces the Check function to be executed
        /// </summary>
        /// <param name="e">The KeyEventArgs object</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            Check();
            base.OnKeyUp(e);
        }

        /// <summary>
        /// Formats the grid and selects it, adding it to Items only if it is missing; the style is
        /// not switched here.
        /// </summary>
        public void SetValue(string grid)
        {
            grid = NORDABEX.Common.GridSquare.Format(grid);
            if (Items.Contains(grid) == false)
            {
                Items.Add(grid);
                SelectedItem = grid;
            }
            else
            {
                SelectedItem = grid;
            }
        }

        /// <summary>
        /// Gets the grid square
        /// </summary>
        /// <returns>Grid square</returns>
        public string GetValue()
        {
            // If the grid square is not valid do not return it
            if (m_valid == false)
            {
                return string.Empty;
            }

            // Just return the Text
            return Text;
        }

        /// <summary>
        /// With this override this ensures the Check function is run when Text is modified.
        /// Redefine the Text so we can format it as uppercase
        /// </summary>
        public override string Text
        {
            get { return base.Text; }

            // A null value is ignored and leaves the text as it was.
            set
            {
                if (value == null)
                {
                    return;
                }

                int CharPostion = 0;
                string Result = string.Empty;

                // Only the case changes here, with no filtering of characters; characters past
                // position 11 match no case and are dropped. For example, "jo65HA" becomes
                // "JO65ha".
                foreach (char c in value)
                {
                    switch (CharPostion++)
                    {
                        // (A-R)
                        case 0:
                        case 1:
                            Result += c.ToString().ToUpper();
                            break;

                        // (0-9)
                        case 2:
                        case 3:
                        case 6:
                        case 7:
                        case 10:
                        case 11:
                            Result += c.ToString();
                            break;

                        // (a-x)
                        case 4:
                        case 5:
                        case 8:
                        case 9:
                            Result += c.ToString().ToLower();
                            break;
                    }
                }

                // Redefine the Text
                base.Text = Result;

                // Changes the text color if there is no text or if not on RO

                if (base.Text.Length == 0 && !m_ro)
                {
                    base.ForeColor = SystemColors.GrayText;
                }
                else
                {
                    base.ForeColor = SystemColors.WindowText;
                }

                //  Updates the status
                Check();
            }
        }

        /// <summary>
        /// Checks if the placed grid square is valid.
        /// Also, changes the Control color according the situations (Valid/Invalid/Required:Empty).
        /// </summary>
        /// <returns>True if the grid square is valid</returns>
        public bool Check()
        {
            try
            {

                // If the grid square is valid notify and return
                if (NORDABEX.Common.GridSquare.Valid(Text.Trim()))
                {
                    GridChanged?.Invoke(Text.Trim());
                    base.BackColor = Color.LightGreen;
                    m_valid = true;
                    return true;
                }

                GridCleared?.Invoke();
                m_valid = false;

                // Changes the text color if there is no text or if not on RO
                if (base.Text.Length == 0 && !m_ro)
                {
                    base.ForeColor = SystemColors.GrayText;
                }
                else
                {
                    base.ForeColor = SystemColors.WindowText;
                }

                if (m_ro)
                {
                    base.BackColor = Color.FromArgb(215, 213, 200);
                }
                else
                {
                    if (m_required == true && string.IsNullOrEmpty(Text))
                    {
                        base.BackColor = Color.Orange;
                    }
                    else
                    {
                        base.BackColor = SystemColors.Window;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                // On failure only the text colour is reset, and the result counts as invalid.
                base.ForeColor = SystemColors.WindowText;

                LogWriter.Write(ex);
                return false;
            }
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ResumeLayout(false);
        }

        public override ISite Site
        {
            // The base site is assigned first and then passed to DesignModeGuard.
            set
            {
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }

            get { return base.Site; }
        }
    }
}
