/*
 * A WinForms user control that edits a string-to-string dictionary. The user types a key and
 * value, adds or removes entries from the toolstrip, and selects a list row to load it back into
 * the text boxes. The private dictionary is the only data store, and the ListView is rebuilt from
 * it by RefreshDictionaryView. SetValue, Clear and the button handlers call that rebuild, but
 * AddValue and RemoveValue do not, so code calling them directly must trigger a refresh some other
 * way. Keys and values are trimmed on entry, and exceptions are logged rather than passed on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using NORDABEX.Logger;
using NORDABEX.Common;

namespace NORDABEX.Controls
{
    public partial class UCDictionary : NORDABEXControlBase
    {
        /// <summary>
        /// Holds keys already trimmed. SetValue without append and Clear replace this instance
        /// instead of clearing it.
        /// </summary>
        Dictionary<string, string> _dictValue = new Dictionary<string, string>();

        public UCDictionary()
        {
            InitializeComponent();
        }

        #region [ Delegate Methods ]
        /// <summary>
        /// These events are raised only by the toolstrip buttons, never by AddValue, RemoveValue or
        /// SetValue called from code.
        /// </summary>
        public delegate void ItemAddedHandler(string Name, string Value);
        public delegate void ItemRemovedHandler(string Name);
        #endregion [ Delegate Methods ]

        #region [ Event Declarations ]
        public event ItemAddedHandler ItemAddedEvent;
        public event ItemRemovedHandler ItemRemovedEvent;
        #endregion [ Event Declarations ]

        #region [ Properties ]
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public string Description {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool EnableFileSelection
        {
            get { return btnFileSelection.Visible; }
            // Showing the file button disables the value box, so a value comes from the file
            // dialog or from selecting a row, which sets Text while the box is disabled.
            set { btnFileSelection.Visible = value; txtValue.Enabled = !value; }
        }

        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public string KeyName
        {
            get { return hdrName.Text; }
            // A blank or whitespace name falls back to "Name". The header text is copied into the
            // list column only at Load, so a later change does not rename the column.
            set { hdrName.Text = ((string.IsNullOrWhiteSpace(value)) ? "Name" : value); }
        }

        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public string ValueName
        {
            get { return hdrValue.Text; }
            set { hdrValue.Text = ((string.IsNullOrWhiteSpace(value)) ? "Value" : value); }
        }
        #endregion [ Properties ]

        #region [ Form Events ]
        private void UCDictionary_Load(object sender, EventArgs e)
        {
            try
            {
                //Initialize Element
                DoubleBuffered = true;
                ExtensionMethods.SetDoubleBuffer(dlist, true);

                dlist.Columns.Add("Name", hdrName.Text);
                // A width of -2 makes the value column fill the remaining width of the list.
                dlist.Columns.Add("Value", hdrValue.Text, -2, HorizontalAlignment.Left, string.Empty);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally {
                // Entries set before the handle existed were skipped by the refresh guard, so they
                // first appear here.
                RefreshDictionaryView();
            }
        }
        #endregion [ Form Events ]

        #region [ Methods ]
        public void AddValue(KeyValuePair<string, string> Item, bool OverwriteIfExists = false)
        {
            try {
                // If the key exists and OverwriteIfExists is false, Add throws and the error is
                // logged, keeping the old value. For example, with "a" mapped to "1", adding "a "
                // with value "2" trims to "a" and leaves "1" in place.
                if (_dictValue.ContainsKey(Item.Key.Trim()) && OverwriteIfExists) { _dictValue.Remove(Item.Key.Trim()); }
                _dictValue.Add(Item.Key.Trim(), Item.Value.Trim());
            }
            catch (Exception ex) {
                LogWriter.Write(ex);
            }
        }

        public void RemoveValue(string Name)
        {
            try {
                // Removing a key that is not present does nothing.
                _dictValue.Remove(Name.Trim());
            }
            catch (Exception ex) {
                LogWriter.Write(ex);
            }
        }

        public void SetValue(Dictionary<string, string> DictionaryValue, bool append = false, bool replaceExisting = false)
        {
            try {
                if (append) {
                    foreach (var keyPair in DictionaryValue) {
                        if (_dictValue.ContainsKey(keyPair.Key.Trim())) {
                            // For existing {a:1} and incoming {a:2, b:3}, replaceExisting false
                            // gives {a:1, b:3}, and true gives {a:2, b:3}.
                            if (!replaceExisting) { continue; }
                            _dictValue.Remove(keyPair.Key.Trim());
                        }
                        _dictValue.Add(keyPair.Key.Trim(), keyPair.Value.Trim());
                    }

                } else {
                    // If two incoming keys trim to the same text, such as "a" and "a ", the second
                    // Add throws. The loop stops and the partly filled dictionary is still
                    // displayed by the finally block.
                    _dictValue = new Dictionary<string, string>();
                    foreach (var keyPair in DictionaryValue) {
                        _dictValue.Add(keyPair.Key.Trim(), keyPair.Value.Trim());
                    }
                }
            }
            catch (Exception ex) {
                LogWriter.Write(ex);
            }
            finally {
                RefreshDictionaryView();
            }
        }

        public Dictionary<string, string> GetValue()
        {
            // Callers get a separate dictionary, so editing the result does not change the
            // control.
            Dictionary<string, string> retVal = new Dictionary<string, string>();
            try {
                foreach (KeyValuePair<string, string> keyPair in _dictValue) {
                    retVal.Add(keyPair.Key, keyPair.Value);
                }
            }
            catch (Exception ex) {
                LogWriter.Write(ex);
                retVal = new Dictionary<string, string>();
            }

            return retVal;
        }

        public void Clear() {
            try {
                _dictValue = new Dictionary<string, string>();
            } catch (Exception ex) {
                LogWriter.Write(ex);
            }
            finally {
                RefreshDictionaryView();
            }
        }

        private void RefreshDictionaryView()
        {
            // Before the handle exists, Invoke cannot marshal to the UI thread, so the method
            // returns without drawing.
            if (IsDisposed || !IsHandleCreated) { return; }
            // Invoke runs the rebuild synchronously on the UI thread, so SetValue and Clear can be
            // called from worker threads.
            Invoke(new EventHandler(delegate
            {
                try {
                    //Render View
                    SuspendLayout();
                    dlist.Items.Clear();
                    foreach (KeyValuePair<string, string> pair in _dictValue) {
                        ListViewItem itm = new ListViewItem(new string[] { pair.Key.Trim(), pair.Value.Trim() });
                        // The key stored in Tag is what the selection handler checks before
                        // copying a row into the text boxes.
                        itm.Tag = pair.Key.Trim();
                        dlist.Items.Add(itm);
                    }
                }
                catch (Exception ex) {
                    LogWriter.Write(ex);
                }
                finally {
                    // With rows, the first column is sized to its header text. With no rows, it
                    // gets a fixed width of 100 pixels.
                    if (_dictValue.Count > 0) {
                        dlist.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.HeaderSize);
                    } else {
                        dlist.Columns[0].Width = 100;
                    }
                    dlist.Columns[1].Width = -2;
                    ResumeLayout();
                }
            }));
        }
        #endregion [ Methods ]

        #region [ Control Events ]
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try {
                RemoveValue(txtKey.Text);

                if (ItemRemovedEvent != null) {
                    // The event fires even when the key was absent. It receives the untrimmed box
                    // text, read before the boxes are cleared.
                    ItemRemovedEvent(txtKey.Text);
                }

                txtKey.Text = string.Empty;
                txtValue.Text = string.Empty;
                txtKey.Focus();
              } catch (Exception ex) {
                LogWriter.Write(ex);
            }
            finally {
                RefreshDictionaryView();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A whitespace-only key passes this check and is stored as an empty string after
            // trimming.
            if (String.IsNullOrEmpty(txtKey.Text)) { return; }
            try
            {
                // Passing true means adding an existing key replaces its value instead of failing.
                AddValue(new KeyValuePair<string, string>(txtKey.Text.Trim(), txtValue.Text.Trim()), true);
                if (ItemAddedEvent != null) {
                    ItemAddedEvent(txtKey.Text.Trim(), txtValue.Text.Trim());
                }

                txtKey.Text = string.Empty;
                txtValue.Text = string.Empty;
                txtKey.Focus();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally {
                RefreshDictionaryView();
            }
        }

        private void dlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dlist.SelectedItems.Count > 0) {
                    if (dlist.SelectedItems[0] != null && dlist.SelectedItems[0].Tag != null) {
                        // Loading the row back lets the user edit and add again, which overwrites
                        // the entry, or press Remove.
                        txtKey.Text = dlist.SelectedItems[0].Text;
                        txtValue.Text = dlist.SelectedItems[0].SubItems[1].Text;
                    }
                }
            }
            catch (Exception ex) {
                LogWriter.Write(ex);
            }
        }
        private void btnFileSelection_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "ANSI Text File|*.txt;*.csv";
                if (dlg.ShowDialog() == DialogResult.OK) {
                    txtValue.Text = dlg.FileName;
                } else {
                    // Cancelling the dialog clears any previous value.
                    txtValue.Text = string.Empty;
                }
            }
            catch (Exception ex) {
                LogWriter.Write(ex);
            }
        }
        #endregion [ Control Events ]
    }
}
