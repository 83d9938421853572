/*
 * Wraps a ComboBox as an editable picker whose items are loaded per Mode from
 * ProgramStorage.TheRSTGroup, with that mode's default kept in _DEFAULT. LoadValues fills the list
 * and applies a value, and Value and Clear read and set the selection, falling back on the
 * default. WndProc paints a red border while the control has focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Logger;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Storage;
using NORDABEX.Common;

namespace NORDABEX.Controls
{
    [ToolboxBitmap(typeof(ComboBox))]
    public class UCRST : ComboBox
    {
        private Mode _MODE = null;
        /// <summary>
        /// Default from the last successful load; the Value getter returns it for blank text and
        /// Clear selects it.
        /// </summary>
        private string _DEFAULT = string.Empty;

        public UCRST() : base()
        {
            // DropDown style lets the user type text that is not in Items, while autocomplete
            // suggests from the loaded items.
            this.DropDownStyle = ComboBoxStyle.DropDown;

            this.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.DropDownWidth = 160;
        }

        protected override void WndProc(ref Message m)
        {
            // let the base class process the message
            base.WndProc(ref m);

            // redraw the border after WM_PAINT
            if (m.Msg == 0xF)
            {
                using (var g = Graphics.FromHwnd(Handle))
                {
                    // After every WM_PAINT a border is drawn over the base painting: red when
                    // focused, otherwise with a transparent pen.
                    if (Focused == true)
                    {
                        using (var p = new Pen(Color.Red))
                        {
                            g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                        }
                    }
                    else
                    {
                        using (var p = new Pen(Color.Transparent))
                        {
                            g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                        }
                    }
                }
            }
        }

        public void LoadValues(Mode m)
        {
            try
            {
                // Read before the list is cleared; blank text yields the previous default here.
                string value = this.Value;
                
                if (_MODE != null && m.RadioModeName == _MODE.RadioModeName)
                {
                    this.Clear();
                    return;
                }

                RSTItem rstItem = ProgramStorage.TheRSTGroup.GetItem(m);
                this.SuspendLayout();
                this.Items.Clear();

                foreach (string s in rstItem.RstValues)
                {
                    this.Items.Add(s.Trim());
                }

                // Items.Contains compares the untrimmed text with the trimmed items, so " 59" is
                // not kept but "59" is.
                if(value != null && value.Trim().Length > 0 && this.Items.Contains(value))
                    this.Value = value;
                else
                    this.Value = rstItem.DefaultValue;

                _DEFAULT = rstItem.DefaultValue;
            }
            catch (Exception ex)
            {
                // On failure the list is emptied and the error logged; the text and _DEFAULT keep
                // their values.
                this.Items.Clear();
                LogWriter.Write(ex);
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        public string Value
        {
            set
            {
                try
                {
                    if(string.IsNullOrWhiteSpace(value))
                        return;
                    // FindStringExact matches a whole item ignoring case; no match gives -1.
                    this.SelectedIndex = this.FindStringExact(value.Trim());
                }
                finally
                {
                    // Also runs after the blank-value return: with nothing selected, the text
                    // takes the raw value, so unknown input stays as free text.
                    if (this.SelectedIndex == -1)
                        this.Text = value;
                }
            }
            get
            {
                if(string.IsNullOrWhiteSpace(this.Text))
                    return _DEFAULT;
                return this.Text;
            }
        }

        public void Clear()
        {
            try
            {
               this.SelectedIndex = this.FindStringExact(_DEFAULT);
            }
            finally
            {
                // If the default is not among the items, the first item is chosen; an empty list
                // stays at -1.
                if (this.SelectedIndex == -1 && this.Items.Count > 0)
                    this.SelectedIndex = 0;
            }
        }

        public override ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
            }
        }
    }
}
