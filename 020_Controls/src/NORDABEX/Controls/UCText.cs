/*
 * A text box that recolors itself to show its state: orange when Required and blank, light gray
 * when ReadOnly, and the saved colors otherwise. The saved colors are the last ones assigned
 * through the BackColor and ForeColor overrides. The Text, ReadOnly and Required setters and the
 * Enter and Leave handlers switch between those saved colors and the fixed state colors. Key
 * presses are filtered against an uppercase set built from AllowedCharacters. A cue banner is set
 * through a Win32 message, and a red frame is drawn over the border while the box has focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    /// <summary>
    /// Control modificado de cuadro de texto
    /// - Watermark
    /// - Colores cuando esta vacio y readonly
    /// - Funcion para alterar el background con error
    /// - restrics characters
    /// </summary>
    [ToolboxBitmap(typeof(TextBox))]
    public class UCText: TextBox
    {

        /// <summary>
        /// Single uppercase characters allowed by the key filter; when the list is empty, every key
        /// is accepted. The AllowedCharacters setter only adds entries, so assigning it again
        /// extends the set.
        /// </summary>
        private List<string> _lstValidChar = new List<string>();
        private bool _blnRequired;
        private string _strAllowChar = string.Empty;
        private Color _objBackcolor = SystemColors.Window;
        private Color _objForecolor = SystemColors.ControlText;
        private string _strWaterMark = string.Empty;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr GetWindowDC(IntPtr hwnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int SendMessage(IntPtr intPrt, int intMsg, int intWParam, [MarshalAs(UnmanagedType.LPWStr)] string strValue);

        /// <summary>
        /// Creación del Control
        /// </summary>
        public UCText()
        {
            // Captures the inherited default colors before any state color is applied.
            _objBackcolor = BackColor;
            _objForecolor = ForeColor;

            Leave += On_Leave;
            Enter += On_Enter;
            KeyPress += On_KeyPress;

            if (string.IsNullOrWhiteSpace(base.Text) & _blnRequired)
                BackColor = Color.Orange;
            else
                BackColor = _objBackcolor;
        }

        //Render del control
        protected override void WndProc(ref Message m)
        {
            // The base call runs first so the system finishes its own drawing. Then, for
            // WM_NCPAINT (0x85) while focused, a red frame is painted over it.
            base.WndProc(ref m);
            if (m.Msg == 0x85 && Focused)
            {
                // GetWindowDC covers the whole window, including the non-client border, unlike a
                // client-area context.
                var hdc = GetWindowDC(Handle);
                try
                {
                    using (var g = Graphics.FromHdc(hdc))
                    {
                        // Width - 1 and Height - 1 keep the right and bottom edges of the frame
                        // inside the window.
                        g.DrawRectangle(Pens.Red, 0, 0, Width - 1, Height - 1);
                    }
                }
                finally
                {
                    // Releasing in finally returns the device context even if drawing throws.
                    ReleaseDC(Handle, hdc);
                }
            }
        }

        /// <summary>
        /// Mensaje de Ayuda
        /// </summary>
        
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public string Watermark
        {
            get { return _strWaterMark; }
            set
            {
                
                // 0x1501 is EM_SETCUEBANNER, which shows the text as a hint while the box is
                // empty; reading Handle creates the window if it does not exist yet.
                SuspendLayout();
                //set the watermark value
                SendMessage(Handle, 0x1501, 0, value);
                ResumeLayout();
                _strWaterMark = value;
            }
        }

        /// <summary>
        ///  Color de fondo del cuadro de texto 
        /// </summary>
        
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override Color BackColor {
            get { return base.BackColor; }
            // Records the assigned color as the saved color that the state logic restores later.
            set
            {
                //Save new color
                _objBackcolor = value;

                //Assign
                base.BackColor = value;
            }
        }

        /// <summary>
        ///  Color del texto del cuadro de texto 
        /// </summary>
        
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override Color ForeColor {
            get { return base.ForeColor; }
            set
            {
                //Save new color
                _objForecolor = value;

                //Assign
                base.ForeColor = value;
            }
        }

        /// <summary>
        /// Propiedad que establece si el control es ReadOnly
        /// </summary>
        
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public new bool ReadOnly {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;

                // ReadOnly shows gray whether or not the box is Required; turning it off restores
                // the saved color unless the box is currently orange.
                if (value)
                    BackColor = Color.LightGray;
                else
                {
                    if (BackColor != Color.Orange)
                        BackColor = _objBackcolor;    
                }
                
            }
        }

        /// <summary>
        /// GET/SET de Caracteres permitidos
        /// </summary>

        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public string AllowedCharacters {
            get { return _strAllowChar; }
            set  {
                _strAllowChar = value;
                // A null value is stored, but the allowed list is left as it was.
                if (_strAllowChar == null)
                    return;
                // Each character is uppercased and added once, e.g. "ab1a" adds "A", "B" and "1".
                foreach (var c in _strAllowChar.ToCharArray())
                {
                    if (!_lstValidChar.Contains(c.ToString().ToUpper()))
                        _lstValidChar.Add(c.ToString().ToUpper());
                }
            }
        }

        public override string Text {
            get => base.Text;
            set
            {
                base.Text = value;
                // The text color ends up as ControlText whatever the length or focus.
                if (base.Text.Length == 0 && !ReadOnly && !base.Focused)
                {
                    base.ForeColor = SystemColors.ControlText;
                }
                else
                {
                    base.ForeColor = SystemColors.ControlText;
                }

                // Whitespace counts as blank here, e.g. Text = "  " on a Required box turns it
                // orange.
                if (string.IsNullOrWhiteSpace(base.Text) && _blnRequired)
                    BackColor = Color.Orange;
                else
                    BackColor = _objBackcolor;
            }
        }

        /// <summary>
        /// Deterina si el control es requerido
        /// </summary>
        public bool Required
        {
            get => _blnRequired;
            set {
                _blnRequired = value;
                if (string.IsNullOrWhiteSpace(base.Text) & value)
                    BackColor = Color.Orange;
                else
                {
                    // When Required is cleared, a gray ReadOnly box stays gray instead of getting
                    // the saved color.
                    if (BackColor != Color.LightGray)
                        BackColor = _objBackcolor;
                }
            }
        }


        /// <summary>
        /// Limpia el control
        /// </summary>
        public void Clear()
        {
            // Going through the Text setter reapplies the Required coloring.
            Text = string.Empty;
        }

        /// <summary>
        /// On Key Press
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void On_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // With no allowed characters configured, no filtering is done.
                if (_lstValidChar.Count <= 0)
                    return;

                //Verifica letras aceptables..
                if (char.IsControl(e.KeyChar))
                    return;

                //Obtiene caracter..
                var str = e.KeyChar.ToString().ToUpper();

                // Comparing uppercase strings makes the filter case-insensitive; with "abc"
                // allowed, both 'a' and 'A' pass, and any other key is dropped by setting Handled.
                if (!_lstValidChar.Contains(str))
                    e.Handled = true;

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        ///  On Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void On_Enter(object sender, EventArgs e)
        {
            // Entering an editable box lifts the orange warning while the user types; ReadOnly
            // boxes keep their gray.
            if (!ReadOnly)
            {
                ForeColor = _objForecolor;

                if (BackColor == Color.Orange)
                    BackColor = _objBackcolor;
            }
        }

        /// <summary>
        /// On Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void On_Leave(object sender, EventArgs e)
        {
            // Only a zero-length text triggers recoloring, so whitespace-only text keeps its
            // current colors here, unlike the Text setter.
            if (Text.Length == 0)
            {
                if (_blnRequired)
                    BackColor = Color.Orange;
                else
                    BackColor = _objBackcolor;

                ForeColor = _objForecolor;
            }
        }

        //Site
        public override ISite Site
        {
            get { return base.Site; }
            set
            {
                // The new site is stored before the guard is called with that same value.
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
