/*
 * A ComboBox subclass that draws a red border while focused, keeps a watermark text, and fills its
 * item list from objects, dictionaries, files or plain string lists. Most loaders wrap entries in
 * KeyValue<string, object>, but LoadList(List<string>) adds bare strings, so the getters and
 * setters accept both kinds of item. Every Load method clears Items first and checks AllowBlank to
 * decide whether to put a blank first entry. Public methods catch their own exceptions and log
 * them through LogWriter, then return an empty string, null or nothing instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORDABEX.Logger;
using System.ComponentModel;
using System.Linq;
using NORDABEX.Framework;
using NORDABEX.BE;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;

namespace NORDABEX.Controls
{
    // https://stackoverflow.com/questions/34756700/watermark-text-on-a-disabled-combobox
    public class UCComboBox : ComboBox
    {
        /// <summary>
        /// Backing field for AllowBlank, read by every Load method before it adds items.
        /// </summary>
        private bool m_bAllowBlank;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [SuppressUnmanagedCodeSecurity]
        static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Drawing happens only for message 0xF and only after the base handler has run, so the
            // border is drawn on top of what the base control painted.
            if (m.Msg == 0xF)
                using (Graphics graphics = Graphics.FromHwnd(this.Handle))
                {
                    if (this.Focused)
                    {
                        using (Pen pen = new Pen(Color.Red))
                        {
                            // Width - 1 and Height - 1 keep the outline inside the control: a 120
                            // by 21 control gets a rectangle from 0,0 to 119,20.
                            graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                        }
                    }
                    else
                    {
                        using (Pen pen = new Pen(Color.Transparent))
                        {
                            graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                        }
                    }
                }
        }


        /// <summary>
        /// Caches the last watermark text; the getter returns this cached value and never reads it
        /// back from the native control.
        /// </summary>
        private string m_sWatermark = String.Empty;
        public string Watermark
        {
            get
            {
                return m_sWatermark;
            }
            set
            {
                this.SuspendLayout();
                // Passes the text to the native control through SendMessage. Reading Handle
                // creates the window if it does not exist yet.
                SendMessage(this.Handle, 0x1501, 0, value);
                this.ResumeLayout();
                m_sWatermark = value;
            }
        }

        [Category("Appearance")]
        [Description("Allow blank values to be added to this combo")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool AllowBlank
        {
            get => m_bAllowBlank;
            set => m_bAllowBlank = value;
        }

        /// <summary>
        /// Returns the Value of a selected KeyValue as a string, or ToString of any other selected
        /// item. With nothing selected it returns the trimmed Text, so typed text in an editable
        /// combo is still returned. Any exception, such as a null Value, is logged and gives an
        /// empty string.
        /// </summary>
        public string GetStringValue()
        {
            try
            {
                if (SelectedItem != null)
                {
                    // The exact type comparison means a subclass of KeyValue<string, object> falls
                    // through to ToString.
                    if (SelectedItem.GetType() == typeof(KeyValue<string, object>))
                    {
                        KeyValue<string, object> kv = (KeyValue<string, object>)SelectedItem;
                        return kv.Value.ToString();
                    }

                    return SelectedItem.ToString();
                }

                return (Text.Trim());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ALL, "hww53P+RyGt7yyrp2PGDe5uCfGwQFXw5wVvzvIi79YuKtj9PzmclNk57yG3EE7q/", "BTQUPcj9e0sRhtjkxATbSrW6wI5gHdKSMlsQwh9N3hw=");
                return String.Empty;
            }
        }

        /// <summary>
        /// Unwraps a selected KeyValue to its Value object, or returns a plain item as it is. When
        /// nothing is selected, calling GetType on the null item throws, and the catch logs it and
        /// returns null.
        /// </summary>
        public object GetValue()
        {
            try
            {
                if (SelectedItem.GetType() == typeof(KeyValue<string, object>))
                {
                    KeyValue<string, object> kv = (KeyValue<string, object>)SelectedItem;
                    return kv.Value;
                }

                return SelectedItem;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ALL, "zMMmCyHG58O645MTwTYl9SLjbtdCzPwgIGPSF8t1TlD3PU0DekQkOU80ger6EOTV", "BTQUPcj9e0sRhtjkxATbSrW6wI5gHdKSMlsQwh9N3hw=");
                return null;
            }
        }

        /// <summary>
        /// Selects the first item whose value matches. KeyValue items compare Value.ToString()
        /// exactly and case-sensitively. Plain items are trimmed and compared ignoring case, so the
        /// value "red" matches the item "Red ". The finally block refreshes the control on every
        /// path, early returns included.
        /// </summary>
        public void SetByValue(object value)
        {
            try
            {
                for (int nCont = 0; nCont < Items.Count; nCont++)
                {
                    if (Items[nCont] is KeyValue<string, object>)
                    {
                        if (((KeyValue<string, object>)Items[nCont]).Value.ToString() == value.ToString())
                        {
                            this.SelectedIndex = nCont;
                            return;
                        }
                    }
                    else if (Items[nCont].ToString().Trim().Equals(value.ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        this.SelectedIndex = nCont;
                        return;
                    }
                }

                // When nothing matches, the selection is cleared. Editable styles also show the
                // value as typed text, which GetStringValue then returns.
                this.SelectedIndex = -1;
                if (DropDownStyle != ComboBoxStyle.DropDownList)
                    Text = value.ToString();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ALL, "wun216HhrGvFigdaWOUe14cxqSKgPqvQlrvpcm。。VPD8NBqEBDdU4۔zDSJSXs", "BTQUPcj9e0sRhtjkxATbSrW6wI5gHdKSMlsQwh9N3hw=");
            }
            finally
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Works like SetByValue, but compares the KeyValue Key with ordinal string equality. Plain
        /// items still use the trimmed, case-insensitive match.
        /// </summary>
        public void SetByKey(string value)
        {
            try
            {
                for (int nCont = 0; nCont < Items.Count; nCont++)
                {

                    if (Items[nCont] is KeyValue<string, object>)
                    {
                        if (((KeyValue<string, object>)Items[nCont]).Key == value)
                        {
                            this.SelectedIndex = nCont;
                            return;
                        }
                    }
                    else if (Items[nCont].ToString().Trim().Equals(value.ToString(), StringComparison.OrdinalIgnoreCase))
                    {
                        this.SelectedIndex = nCont;
                        return;
                    }
                }

                this.SelectedIndex = -1;
                if (DropDownStyle != ComboBoxStyle.DropDownList)
                    Text = value.ToString();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ALL, "CFsAHrCOSlhCSlryKUuCNLQjLkpjJglwa54gNGoS。。lFcGftKBkn69sP-۔e4XHUHC0", "BTQUPcj9e0sRhtjkxATbSrW6wI5gHdKSMlsQwh9N3hw=");
            }
            finally
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Casts the selection to KeyValue without checking its type. Plain strings from
        /// LoadList(List&lt;string&gt;) raise an InvalidCastException, which is logged and gives an
        /// empty string. With no selection this also returns String.Empty, whereas GetValue returns
        /// null.
        /// </summary>
        public object GetObject()
        {
            try
            {
                if (SelectedItem != null)
                {
                    KeyValue<string, object> kv = (KeyValue<string, object>)SelectedItem;
                    return kv.Value;
                }

                return String.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ALL, "rWsy/vGyWvMLErVIURBM3RKcZMb+Ro8RF7PImIplxYRd+KkGHu3Ej5vdBUB2RLJt", "BTQUPcj9e0sRhtjkxATbSrW6wI5gHdKSMlsQwh9N3hw=");
                return String.Empty;
            }
        }

        /// <summary>
        /// Uses each object's ToString as the key and the object itself as the value, so GetValue
        /// and GetObject return the original instance.
        /// </summary>
        public void LoadObjects(IEnumerable<object> lista)
        {
            try
            {
                SuspendLayout();

                Items.Clear();

                // The blank entry has an empty key and value, so SetByKey("") or SetByValue("")
                // selects it.
                if (AllowBlank)
                    Items.Add(new KeyValue<string, object>(String.Empty, String.Empty));

                foreach (var value in lista)
                {
                    KeyValue<string, object> kv = new KeyValue<string, object>(value.ToString(), value);
                    Items.Add(kv);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ALL, "GuYuMSmP4PfglE2h/TOq2z4u8A8yTnl09k3tDF4nHT6Yvey6KMlfZPNYkHlSEsHb", "BTQUPcj9e0sRhtjkxATbSrW6wI5gHdKSMlsQwh9N3hw=");
            }
            finally
            {
                ResumeLayout();
            }
        }

        public void LoadDictionary(string nombreArchivo, char delimitador = ';')
        {
            try
            {
                SuspendLayout();

                Items.Clear();

                if (AllowBlank)
                    Items.Add(new KeyValue<string, object>(String.Empty, String.Empty));

                // Ordena el diccionario por KEY
                var sortedValues = from pair in
                    FwFile.LoadFileAsDictionaryStr(nombreArchivo, delimitador, String.Empty)
                orderby pair.Key
                select pair;
                // The LINQ query is deferred, so the file is read and sorted only when this loop
                // starts enumerating it. A read error is therefore raised here and caught below,
                // leaving Items cleared or partly filled.
                foreach (var item in sortedValues)
                {
                    KeyValue<string, object> kv = new KeyValue<string, object>(item.Key, item.Value);
                    Items.Add(kv);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ALL, "EmGbfARDvBciEFzd/KFIBGMxetTTy9TUGPptx0DgCvo=", "BTQUPcj9e0sRhtjkxATbSrW6wI5gHdKSMlsQwh9N3hw=");
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Unlike the file overload, this keeps the dictionary's own enumeration order and does not
        /// sort.
        /// </summary>
        public void LoadDictionary(Dictionary<string, object> lista)
        {
            try
            {
                SuspendLayout();

                Items.Clear();

                if (AllowBlank)
                    Items.Add(new KeyValue<string, object>(String.Empty, String.Empty));

                foreach (var value in lista)
                {
                    KeyValue<string, object> kv = new KeyValue<string, object>(value.Key, value.Value);
                    Items.Add(kv);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ALL, "EmGbfARDvBciEFzd/KFIBGMxetTTy9TUGPptx0DgCvo=", "BTQUPcj9e0sRhtjkxATbSrW6wI5gHdKSMlsQwh9N3hw=");
            }
            finally
            {
                ResumeLayout();
            }
        }

        public void LoadList(string nombreArchivo)
        {
            try
            {
                SuspendLayout();

                Items.Clear();

                if (AllowBlank)
                    Items.Add(new KeyValue<string, object>(String.Empty, String.Empty));

                // Each line becomes both key and value, so SetByKey and SetByValue find it by the
                // same text.
                var listaValores = FwFile.LoadFileAsList(nombreArchivo, String.Empty, false);

                foreach (var value in listaValores)
                {
                    KeyValue<string, object> kv = new KeyValue<string, object>(value, value);
                    Items.Add(kv);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ALL, "8lCZMUbWiX1u8uFuej4k0jWdzv8PqwaqnjLOfsHFw6DvpmXLrJ4PWbSBBlrnh7EE", "BTQUPcj9e0sRhtjkxATbSrW6wI5gHdKSMlsQwh9N3hw=");
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Adds bare strings, not KeyValue pairs. GetValue and GetStringValue return the string
        /// itself, while GetObject fails its cast and returns an empty string.
        /// </summary>
        public void LoadList(List<string> lista)
        {
            try
            {
                SuspendLayout();

                Items.Clear();

                // The blank entry here is an empty string, not a KeyValue.
                if (AllowBlank)
                    Items.Add(String.Empty);

                foreach (var value in lista)
                {
                    Items.Add(value);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ALL, "8lCZMUbWiX1u8uFuej4k0jWdzv8PqwaqnjLOfsHFw6DvpmXLrJ4PWbSBBlrnh7EE", "BTQUPcj9e0sRhtjkxATbSrW6wI5gHdKSMlsQwh9N3hw=");
            }
            finally
            {
                ResumeLayout();
            }
        }

        /// <summary>
        /// Turns on suggest-style autocompletion drawn from the current list items.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AutoCompleteMode = AutoCompleteMode.Suggest;
            AutoCompleteSource = AutoCompleteSource.ListItems;

            ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent runs each time a site is assigned, which happens when the control is
        /// added to a container that sites it. A control created without a site keeps the default
        /// autocomplete settings.
        /// </summary>
        public override ISite Site
        {
            get => base.Site;
            set
            {
                base.Site = value;
                InitializeComponent();
            }
        }
    }
}
