/*
 * A list box with a search box and a caption label, showing a filtered view of a sequence of items
 * that the caller supplies. Setting ListBoxItems or a delayed text change refills the list through
 * FillListOrdered, which keeps items whose ToString (or, with FullObjectSearch, whose JSON form)
 * contains the trimmed search text, ignoring case. When the text is cleared, the list shows every
 * item again. When a count reaches Limit, the list stays empty and an orange label shows instead.
 * Clicks, double clicks, selection changes and right-click menu entries built from EventList are
 * passed on as events. The _ignoreChange flag, set after a click handler raises its event, makes
 * the next SelectedIndexChanged skip raising ItemClickedEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System.Runtime.InteropServices;
using System.Security;

namespace NORDABEX.Controls
{
    [ToolboxBitmap(typeof(System.Windows.Forms.ListBox))]
    public class UCListBoxSearch : NORDABEXControlBase
    {
        #region Public Delegates

        public delegate void ItemSelectedHandler(object oObject);
        public delegate void ContextMenuHandler(object oObject, string sSender);

        #endregion Public Delegates

        #region Public Events

        /// <summary>
        /// Raised with the item under the pointer on a left click, and with the selected item on a
        /// selection change that _ignoreChange does not suppress.
        /// </summary>
        public event ItemSelectedHandler ItemClickedEvent;

        /// <summary>
        /// Raised only by a double click, with the item under the pointer.
        /// </summary>
        public event ItemSelectedHandler ItemSelectedEvent;

        /// <summary>
        /// Passes the item that was right-clicked and the EventList text of the chosen menu entry.
        /// </summary>
        public event ContextMenuHandler ContextMenuEvent;

        #endregion Public Events

        #region Private Fields

        /// <summary>
        /// Holds the menu from the latest right-click, which Item_Click disposes.
        /// </summary>
        private ContextMenu _cm;
        private bool _fullObjectSearch;
        private bool _ignoreChange;
        /// <summary>
        /// Source items for every refill. Null leaves the list empty.
        /// </summary>
        private IEnumerable<object> _listItems;
        private Label lblDescription;
        private ListBox listBox;
        private UCTextDelayed txtSearch;
        private Label lblRecordLimit;
        /// <summary>
        /// A match count at or above this value blocks filling.
        /// </summary>
        private int _limit = 5000;
        /// <summary>
        /// Each string becomes both the Name and the Text of one context menu entry.
        /// </summary>
        private List<string> _eventList = new List<string>();

        #endregion Private Fields

        #region Public Constructors

        public UCListBoxSearch()
        {
            InitializeComponent();
            // These handlers are detached again in OnHandleDestroyed.
            txtSearch.DelayedTextChangedEvent += Search_DelayedTextChangedEvent;
            txtSearch.TextClearedEvent += ListBox_TextClearedEvent;
            ListBox.MouseDoubleClick += ListBox_MouseDoubleClick;
            ListBox.MouseClick += ListBox_MouseClick;
            ListBox.MouseUp += ListBox_MouseUp;
        }

        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// Removes the handlers attached in the constructor. A failure is logged and the base call
        /// still runs.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                txtSearch.DelayedTextChangedEvent -= Search_DelayedTextChangedEvent;
                txtSearch.TextClearedEvent -= ListBox_TextClearedEvent;
                ListBox.MouseDoubleClick -= ListBox_MouseDoubleClick;
                ListBox.MouseClick -= ListBox_MouseClick;
                ListBox.MouseUp -= ListBox_MouseUp;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            base.OnHandleDestroyed(e);
        }

        protected override Control SnapLineControl => txtSearch;

        #endregion Protected Methods

        #region Private Methods

        private void ListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // IndexFromPoint returns -1 when the point is not over an item, for example below
                // the last row.
                var itemIndex = ListBox.IndexFromPoint(e.Location);

                if (itemIndex == -1) return;

                ItemSelectedEvent?.Invoke(ListBox.Items[itemIndex]);
                _ignoreChange = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void ListBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Needs an existing selection, then a left button over an item. The item raised is
                // the one under the pointer, not SelectedItem.
                if (ListBox.SelectedIndex == -1) return;
                var itemIndex = ListBox.IndexFromPoint(e.Location);

                if (e.Button != MouseButtons.Left || itemIndex == -1) return;

                ItemClickedEvent?.Invoke(ListBox.Items[itemIndex]);
                _ignoreChange = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void ListBox_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // The menu opens only for a right button, a non-empty EventList and a pointer over
                // an item. SelectedIndex is not checked.
                if (e.Button != MouseButtons.Right || EventList.Count <= 0) return;
                var itemIndex = ListBox.IndexFromPoint(e.Location);
                if (itemIndex == -1) return;

                // A new menu is built on each right-click. It has one entry per EventList string,
                // in list order.
                _cm = new ContextMenu();
                foreach (var s in EventList)
                {
                    var item = new MenuItem();
                    item.Click += Item_Click;
                    item.Name = s;
                    item.Text = s;
                    // The Tag carries the item so that Item_Click can pass it on with the entry's
                    // name.
                    item.Tag = ListBox.Items[itemIndex];
                    _cm.MenuItems.Add(item);
                }
                _cm.Show(ListBox, e.Location);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void Item_Click(object sender, EventArgs e)
        {
            try
            {
                var item = (MenuItem)sender;
                ContextMenuEvent?.Invoke(item.Tag, item.Name);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs even if a subscriber throws, so the menu is disposed after any entry is
                // clicked.
                _cm.Dispose();
            }
        }

        #endregion Private Methods

        #region Public Properties

        /// <summary>
        /// Not checked. With 0 or a negative value, every count is at or above the limit, so even
        /// an empty source shows the label and no items.
        /// </summary>
        public int Limit
        {
            get { return _limit; }
            set { _limit = value; }
        }

        /// <summary>
        /// Stores the source and refills it at once, except in design mode, where the list is left
        /// untouched.
        /// </summary>
        public IEnumerable<object> ListBoxItems
        {
            get { return _listItems; }
            set
            {
                _listItems = value;
                if (DesignMode) return;
                FillListOrdered();
            }
        }

        private void Search_DelayedTextChangedEvent(string oText)
        {
            try
            {
                FillListOrdered();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        public string SearchValue
        {
            get { return txtSearch.Text; }
        }

        public SelectionMode SelectionMode
        {
            get { return ListBox.SelectionMode; }
            set { ListBox.SelectionMode = value; }
        }

        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        public List<string> EventList
        {
            get { return _eventList; }
            set { _eventList = value; }
        }

        public bool FullObjectSearch
        {
            get { return _fullObjectSearch; }
            set { _fullObjectSearch = value; }
        }

        public ListBox ListBox => listBox;

        public string Watermark
        {
            get { return watermark; }
            set
            {
                SuspendLayout();
                // Reading listBox.Handle creates the list box window if it does not exist yet.
                // Only then is the message sent. The getter returns the stored string, not
                // anything read back from the window.
                SendMessage(listBox.Handle, 0x1501, 0, value);
                ResumeLayout();
                watermark = value;
            }
        }

        private string watermark=string.Empty;

        /// <summary>
        /// Reads and writes the same text as SearchValue.
        /// </summary>
        public string Filter
        {
            get { return txtSearch.Text; }
            set { txtSearch.Text = value; }
        }

        #endregion Public Properties

        #region Private Methods

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)]string lParam);

        /// <summary>
        /// Shows the whole source without filtering. The limit is checked against the total count,
        /// so 6000 items with Limit 5000 leave the list empty and the label visible.
        /// </summary>
        private void ListBox_TextClearedEvent()
        {
            try
            {
                listBox.Items.Clear();
                if (_listItems == null)
                    return;

                // Count() enumerates the sequence once, and the loop below enumerates it again.
                if (_listItems.Count() >= _limit)
                {
                    lblRecordLimit.Visible = true;
                    return;
                }

                foreach (var item in _listItems)
                {
                    listBox.Items.Add(item);
                }

                lblRecordLimit.Visible = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                _ignoreChange = false;
            }
        }

        /// <summary>
        /// Drops the source, so a later cleared text or refill shows nothing until ListBoxItems is
        /// set again. Passing true also empties the search box.
        /// </summary>
        public void Clear(bool bTxtClear)
        {
            try
            {
                _listItems = null;
                listBox.Items.Clear();
                _ignoreChange = false;
                if (bTxtClear)
                    txtSearch.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            _listItems = null;
        }

        private void FillListOrdered()
        {
            try
            {
                // The matching ResumeLayout is in finally, so the early returns also resume
                // layout.
                listBox.SuspendLayout();
                listBox.Items.Clear();
                if (_listItems == null)
                    return;

                // This check is case-sensitive and does not trim, while the fill below trims and
                // ignores case. For the text "ab" and the items "AB" and "ab", it counts 1 but the
                // fill adds 2. With empty text, every item counts.
                if (_listItems.Count(i => i.ToString().Contains(txtSearch.Text)) >= _limit)
                {
                    lblRecordLimit.Visible = true;
                    return;
                }

                // Matches the uppercased JSON of each object, so property values missing from
                // ToString can still match.
                if (_fullObjectSearch)
                {
                    foreach (var item in _listItems.Where(o => FwFile.JsonSerializeObjectToString(o, false).ToUpper().Contains(txtSearch.Text.Trim().ToUpper())))
                    {
                        listBox.Items.Add(item);
                    }
                }
                else
                {
                    foreach (var item in _listItems.Where(o => o.ToString().ToUpper().Contains(txtSearch.Text.Trim().ToUpper())))
                    {
                        listBox.Items.Add(item);
                    }
                }

                // Reached only after a complete fill, so the label stays up after a limit hit or
                // an exception.
                lblRecordLimit.Visible = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                listBox.ResumeLayout();
                _ignoreChange = false;
            }
        }

        /// <summary>
        /// Turns keyboard or programmatic selection into ItemClickedEvent. Clearing the flag in
        /// finally means only one change is ever skipped.
        /// </summary>
        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ignoreChange || listBox.SelectedIndex == -1) return;
                ItemClickedEvent?.Invoke(listBox.Items[listBox.SelectedIndex]);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                _ignoreChange = false;
            }
        }

        /// <summary>
        /// Builds the layout. The caption label and the search box are docked at the top, and the
        /// list fills the rest. The record-limit label floats over the list and starts hidden. The
        /// search box's delay is set to 1500.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDescription = new System.Windows.Forms.Label();
            this.listBox = new System.Windows.Forms.ListBox();
            this.txtSearch = new UCTextDelayed();
            this.lblRecordLimit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.Silver;
            this.lblDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = nameof(lblDescription);
            this.lblDescription.Size = new System.Drawing.Size(175, 18);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox
            // 
            this.listBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox.FormattingEnabled = true;
            this.listBox.IntegralHeight = false;
            this.listBox.ItemHeight = 14;
            this.listBox.Location = new System.Drawing.Point(0, 40);
            this.listBox.Name = nameof(listBox);
            this.listBox.Size = new System.Drawing.Size(175, 122);
            this.listBox.TabIndex = 1;
            this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            // 
            // txtSearch
            // 
            this.txtSearch.AllowedCharacters = string.Empty;
            this.txtSearch.BackColor = System.Drawing.SystemColors.Window;
            this.txtSearch.DelayedTextChangedTimeout = 1500;
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSearch.Location = new System.Drawing.Point(0, 18);
            this.txtSearch.Name = nameof(txtSearch);
            this.txtSearch.Required = false;
            this.txtSearch.Size = new System.Drawing.Size(175, 22);
            this.txtSearch.TabIndex = 0;
            // 
            // lblRecordLimit
            // 
            this.lblRecordLimit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRecordLimit.AutoSize = true;
            this.lblRecordLimit.BackColor = System.Drawing.Color.Orange;
            this.lblRecordLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRecordLimit.Location = new System.Drawing.Point(28, 67);
            this.lblRecordLimit.Name = nameof(lblRecordLimit);
            this.lblRecordLimit.Size = new System.Drawing.Size(129, 30);
            this.lblRecordLimit.TabIndex = 3;
            this.lblRecordLimit.Visible = false;
            // 
            // UCListBoxSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblRecordLimit);
            this.Controls.Add(this.listBox);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblDescription);
            this.Name = nameof(UCListBoxSearch);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Private Methods
    }
}
