/*
 * Wraps a CheckedListBox in a WinForms user control with a caption, a toolbar and an optional text
 * box for typed entries, plus a footer that shows how many items are checked. The toolbar can
 * check all, uncheck all, invert, delete, move items up or down and add items. Callers fill the
 * list with LoadItems, set checks by display text with SetChecked, and read the result through the
 * GetChecked and GetUnchecked methods. CheckedChangedEvent tells them when the checks have
 * changed. The operations that change checks or remove items detach both ItemCheck handlers,
 * change the list, reattach the handlers in finally and then raise CheckedChangedEvent once, so
 * subscribers get one notification per operation rather than one per item. Most methods catch
 * exceptions and pass them to LogWriter instead of letting them propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    /// <summary>
    /// The composite control itself. Its toolbar buttons and its text box are built in
    /// InitializeComponent, and the Allow properties decide which of them are visible.
    /// </summary>
    public class UCSelectionCheckbox : NORDABEXControlBase
    {
        /// <summary>
        /// Index of the item under the mouse the last time the tooltip was set, or -1 for no item,
        /// which is the same value IndexFromPoint returns for empty space.
        /// </summary>
        int hoverIndex = -1;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btnMarcarTodos;
        private ToolStripButton btnDesmarcarTodos;
        private ToolStripButton btnInverter;
        private Label lblDescription;
        private CheckedListBox checkedListBox;
        private ToolStripButton btnDelete;
        private Label LblCount;
        private ToolStripButton btnUp;
        private ToolStripButton btnDown;
        private ToolStripButton btnAdd;
        private UCText txtText;
        private ToolTip toolTip1;
        private ToolStripButton btnEdit;
        private ToolStripButton btnAddByEvent;

        public UCSelectionCheckbox()
        {
            InitializeComponent();
        }

        protected override Control SnapLineControl => CheckedListBox;

        public event ItemRemovedHandler ItemRemovedEvent;
        public event CheckedChangedHandler CheckedChangedEvent;
        public event EditHandler EditEvent;
        public event AddHandler AddEvent;
        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Attaches the list handlers that Dispose later removes. CheckedListBox_ItemCheck_ and
        /// KeyPress are attached in InitializeComponent instead, so they are already active before
        /// Load runs.
        /// </summary>
        private void UCSelectionCheckbox_Load(object sender, EventArgs e)
        {
            CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;
            CheckedListBox.SelectedIndexChanged += CheckedListBox_SelectedIndexChanged;

            CheckedListBox.MouseMove += CheckedListBox_MouseMove;
        }
        /// <summary>
        /// Besides forwarding the event, keeps the edit button enabled only while an item is
        /// selected.
        /// </summary>
        private void CheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);

            btnEdit.Enabled = (CheckedListBox.SelectedItem != null);
        }
        /// <summary>
        /// Updates the tooltip only when the mouse crosses onto a different item, so moving within
        /// one row does not reset it. Moving onto empty space only resets hoverIndex to -1 and
        /// leaves the previous tooltip text as it was.
        /// </summary>
        private void CheckedListBox_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                int currentIndex = CheckedListBox.IndexFromPoint(e.Location);

                if (hoverIndex != currentIndex)
                {
                    hoverIndex = currentIndex;
                    if (hoverIndex > -1)
                    {
                        // The tooltip is switched off while its text is replaced and switched back
                        // on once the new text is set.
                        toolTip1.Active = false;

                        // Obter o item (suporta objetos ou strings)
                        var item = CheckedListBox.Items[hoverIndex];

                        if (item != null)
                        {
                            // Recupera a propriedade "Tooltip" por reflexão, se existir
                            string toolTipText = item?.GetType().GetProperty("Tooltip")?.GetValue(CheckedListBox.Items[hoverIndex], null)?.ToString() ?? string.Empty;

                            if (!string.IsNullOrWhiteSpace(toolTipText))
                            {
                                toolTip1.SetToolTip(this.CheckedListBox, item + " = " + toolTipText);
                            }
                            else
                            {
                                toolTip1.SetToolTip(this.CheckedListBox, item?.ToString());
                            }

                            toolTip1.Active = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// ItemCheck fires before the list applies the new state. This handler applies the state at
        /// once so that CheckedChangedEvent subscribers reading CheckedItems already see the
        /// change. It detaches itself around SetItemCheckState because that call raises ItemCheck
        /// again and would otherwise recurse.
        /// </summary>
        private void CheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

            CheckedListBox.SetItemCheckState(e.Index, e.NewValue);

            CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;

            CheckedChangedEvent?.Invoke();
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public CharacterCasing TextCharacterCasing
        {
            get { return txtText.CharacterCasing; }
            set { this.txtText.CharacterCasing = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool AllowDelete
        {
            get { return btnDelete.Visible; }
            set { btnDelete.Visible = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool AllowEdit
        {
            get { return btnEdit.Visible; }
            set { btnEdit.Visible = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool AllowUpDown
        {
            get { return btnUp.Visible; }
            set
            {
                this.btnUp.Visible = value;
                this.btnDown.Visible = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool AllowAdd
        {
            // Adding by typing needs both the button and the text box, so they are shown or hidden
            // together.
            get { return btnAdd.Visible; }
            set
            {
                this.btnAdd.Visible = value;
                this.txtText.Visible = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool AllowAddByEvent
        {
            get { return btnAddByEvent.Visible; }
            set
            {
                btnAddByEvent.Visible = value;
                this.btnAddByEvent.Visible = value;
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool CheckOnClick
        {
            get { return CheckedListBox.CheckOnClick; }
            set { CheckedListBox.CheckOnClick = value; }
        }
        public CheckedListBox CheckedListBox
        {
            get { return this.checkedListBox; }
        }

        /// <summary>
        /// Replaces the whole list with the items in source order, giving every item the same
        /// initial check state. The edit button is disabled because the clear also removes the
        /// selection.
        /// </summary>
        public void LoadItems<T>(IEnumerable<T> source, bool setItemChecked = false)
        {
            try
            {
                btnEdit.Enabled = false;

                this.CheckedListBox.Items.Clear();
                foreach (var item in source)
                {
                    this.CheckedListBox.Items.Add(item, setItemChecked);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        public void Clear()
        {
            try
            {
                btnEdit.Enabled = false;

                CheckedListBox.Items.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        public List<object> GetCheckedItems()
        {
            try
            {
                List<object> lista = new List<object>();
                foreach (object item in CheckedListBox.CheckedItems)
                {
                    lista.Add(item);
                }

                return lista;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new List<object>();
            }
        }
        /// <summary>
        /// Returns each checked item's ToString, in list order.
        /// </summary>
        public List<string> GetCheckedStrings()
        {
            try
            {
                List<string> lista = new List<string>();
                foreach (object item in CheckedListBox.CheckedItems)
                {
                    lista.Add(item.ToString());
                }

                return lista;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new List<string>();
            }
        }
        /// <summary>
        /// Tests each item for membership in CheckedItems, so the cost grows with the number of
        /// items times the number of checked items.
        /// </summary>
        public List<object> GetUncheckedItems()
        {
            try
            {
                List<object> lista = new List<object>();
                foreach (object item in CheckedListBox.Items)
                {
                    if (!CheckedListBox.CheckedItems.Contains(item))
                        lista.Add(item);
                }
                return lista;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new List<object>();
            }
        }
        public List<string> GetUncheckedStrings()
        {
            try
            {
                List<string> lista = new List<string>();
                foreach (object item in CheckedListBox.Items)
                {
                    if (!CheckedListBox.CheckedItems.Contains(item))
                        lista.Add(item.ToString());
                }
                return lista;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new List<string>();
            }
        }
        /// <summary>
        /// Matches by display text, not by reference. All checks are cleared first, then each
        /// source value checks the first list item whose ToString equals its own. With list
        /// "A","B","A" and source {"A"}, only index 0 ends up checked. Source values that match no
        /// item are ignored.
        /// </summary>
        public void SetChecked<T>(IEnumerable<T> source)
        {
            try
            {
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                for (int i = 0; i < this.CheckedListBox.Items.Count; i++)
                {
                    this.CheckedListBox.SetItemChecked(i, false);
                }

                foreach (var item in source)
                {
                    for (int i = 0; i < this.CheckedListBox.Items.Count; i++)
                    {
                        if (item.ToString().Equals(this.CheckedListBox.Items[i].ToString()))
                        {
                            this.CheckedListBox.SetItemChecked(i, true);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;

                // The ItemCheck_ handler was detached during the loop, so the count label is
                // refreshed here directly.
                LblCount.Text = CheckedListBox.CheckedItems.Count.ToString() + " Itens";

                this.CheckedChangedEvent?.Invoke();
            }
        }
        /// <summary>
        /// Uses SetItemCheckState with Unchecked, which also clears items that are in the
        /// Indeterminate state.
        /// </summary>
        public void ClearChecks()
        {
            try
            {
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                for (int i = 0; i < this.CheckedListBox.Items.Count; i++)
                {
                    this.CheckedListBox.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;

                LblCount.Text = CheckedListBox.CheckedItems.Count.ToString() + " Itens";

                this.CheckedChangedEvent?.Invoke();
            }
        }
        /// <summary>
        /// Walks backwards so each RemoveAt leaves the indices still to be visited unchanged. A
        /// forward loop would skip the item that moves into the removed slot.
        /// </summary>
        public void RemoveChecked()
        {
            try
            {
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                for (var i = this.CheckedListBox.Items.Count - 1; i >= 0; i--)
                {
                    if (this.CheckedListBox.GetItemChecked(i))
                        this.CheckedListBox.Items.RemoveAt(i);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;

                this.CheckedChangedEvent?.Invoke();
            }
        }
        public void RemoveUnchecked()
        {
            try
            {
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                for (var i = this.CheckedListBox.Items.Count - 1; i >= 0; i--)
                {
                    if (!this.CheckedListBox.GetItemChecked(i))
                        this.CheckedListBox.Items.RemoveAt(i);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;

                this.CheckedChangedEvent?.Invoke();
            }
        }
        /// <summary>
        /// Adds the trimmed text as a new unchecked item, even if an equal item already exists. The
        /// text box is emptied whether or not anything was added.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(txtText.Text))
                {
                    this.CheckedListBox.Items.Add(txtText.Text.Trim(), false);
                }

                txtText.Text = string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        private void BtnMarcarTodos_Click(object sender, EventArgs e)
        {
            try
            {
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                for (int i = 0; i < this.CheckedListBox.Items.Count; i++)
                {
                    this.CheckedListBox.SetItemChecked(i, true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;

                LblCount.Text = CheckedListBox.CheckedItems.Count.ToString() + " Itens";

                this.CheckedChangedEvent?.Invoke();
            }
        }
        private void BtnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            ClearChecks();
        }
        /// <summary>
        /// An item becomes checked unless it is currently Checked, so Indeterminate items also turn
        /// Checked. For example, the states Checked, Unchecked, Indeterminate become Unchecked,
        /// Checked, Checked.
        /// </summary>
        private void BtnInverter_Click(object sender, EventArgs e)
        {
            try
            {
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                for (int i = 0; i < this.CheckedListBox.Items.Count; i++)
                {
                    this.CheckedListBox.SetItemChecked(i, !(this.CheckedListBox.GetItemCheckState(i) == CheckState.Checked));
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;

                LblCount.Text = CheckedListBox.CheckedItems.Count.ToString() + " Itens";

                this.CheckedChangedEvent?.Invoke();
            }
        }
        /// <summary>
        /// Raises ItemRemovedEvent before RemoveAt, while the item is still in the list. With no
        /// selection the event receives null and RemoveAt(-1) throws; the catch logs this, and the
        /// finally still refreshes the count and raises CheckedChangedEvent.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                this.ItemRemovedEvent?.Invoke(this.CheckedListBox.SelectedItem);
                this.CheckedListBox.Items.RemoveAt(this.CheckedListBox.SelectedIndex);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;

                LblCount.Text = CheckedListBox.CheckedItems.Count.ToString() + " Itens";

                this.CheckedChangedEvent?.Invoke();
            }
        }
        /// <summary>
        /// The control does not edit the item itself; the EditEvent subscriber receives the
        /// selected item and decides what to do.
        /// </summary>
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                this.EditEvent?.Invoke(this.CheckedListBox.SelectedItem);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Adding is left entirely to the AddEvent subscriber, which gets no item and must add to
        /// the list itself, for example through CheckedListBox or LoadItems.
        /// </summary>
        private void BtnAddByEvent_Click(object sender, EventArgs e)
        {
            try
            {
                this.AddEvent?.Invoke();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Because ItemCheck fires before the new state is applied, CheckedItems.Count here would
        /// still be the old value. BeginInvoke postpones the label update until the message loop
        /// runs after the change. The handle and disposal checks come first because BeginInvoke
        /// needs a live window handle.
        /// </summary>
        private void CheckedListBox_ItemCheck_(object sender, ItemCheckEventArgs e)
        {
            if (this.IsDisposed || !this.IsHandleCreated) return;

            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    LblCount.Text = CheckedListBox.CheckedItems.Count.ToString() + " Itens";
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        private void BtnUp_Click(object sender, EventArgs e)
        {
            SwapItem(-1);
        }
        private void BtnDown_Click(object sender, EventArgs e)
        {
            SwapItem(1);
        }
        /// <summary>
        /// Moves the selected item one place: way -1 moves it up and +1 moves it down. A move past
        /// either end returns without change; for example, index 0 with way -1 gives -1. Remove
        /// followed by Insert drops the item's check state, so it is recorded first and restored
        /// after reselecting. The finally reattaches the handlers even after the early returns. No
        /// CheckedChangedEvent is raised, because only the order changes.
        /// </summary>
        internal void SwapItem(int way)
        {
            try
            {
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;

                if (this.CheckedListBox.SelectedItem == null) return;
                if (this.CheckedListBox.SelectedIndex < 0) return;
                var index = this.CheckedListBox.SelectedIndex + way;
                if (index < 0 || index >= this.CheckedListBox.Items.Count) return;

                var selected = this.CheckedListBox.SelectedItem;
                var isChecked = this.CheckedListBox.GetItemCheckState(this.CheckedListBox.SelectedIndex) == CheckState.Checked;

                this.CheckedListBox.Items.Remove(selected);

                this.CheckedListBox.Items.Insert(index, selected);
                this.CheckedListBox.SetSelected(index, true);
                this.CheckedListBox.SetItemChecked(index, isChecked);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck_;
                this.CheckedListBox.ItemCheck += CheckedListBox_ItemCheck;
            }
        }
        /// <summary>
        /// Handled is set even when the search fails, so the list box's own keyboard handling does
        /// not also move the selection.
        /// </summary>
        private void CheckedListBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                HandlePressKey(e.KeyChar);
            }
            finally
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// State for type-ahead search: when the last key was pressed and the text typed so far.
        /// </summary>
        System.DateTime timePressed = DateTime.Now;
        string wordPressed = null;
        /// <summary>
        /// Keys pressed within two seconds of the previous one extend the search text; a longer
        /// pause starts a new search. Typing "a" then "b" quickly searches "ab" and selects the
        /// first item starting with it, ignoring case, such as "Abc". The search casts every item
        /// to string, so a list holding any non-string item throws here and the catch logs it.
        /// </summary>
        private void HandlePressKey(char keyChar_)
        {
            try
            {
                if (DateTime.Now - timePressed > new TimeSpan(0, 0, 2))
                {
                    wordPressed = keyChar_.ToString();
                }
                else
                {
                    // If wordPressed is still null here, concatenation treats it as empty, so the
                    // result is just the key.
                    wordPressed += keyChar_.ToString();
                }

                timePressed = DateTime.Now;

                var item = CheckedListBox.Items.Cast<string>().Where(p => p.StartsWith(wordPressed, true, System.Globalization.CultureInfo.InvariantCulture)).FirstOrDefault();

                if (item == null) return;

                var index = CheckedListBox.Items.IndexOf(item);
                if (index < 0) return;

                CheckedListBox.SelectedIndex = index;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        /// <summary>
        /// Signatures of the control's public events; the object parameter is the affected list
        /// item.
        /// </summary>
        public delegate void CheckedChangedHandler();
        public delegate void EditHandler(object item);
        public delegate void AddHandler();
        public delegate void ItemRemovedHandler(object item);
        /// <summary>
        /// Attached to the text box's Enter event. It clears the list selection when typing starts,
        /// which through SelectedIndexChanged also disables the edit button.
        /// </summary>
        private void UCSelectionCheckbox_Enter(object sender, EventArgs e)
        {
            try
            {
                CheckedListBox.ClearSelected();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Detaches the handlers added in Load and swallows any error from that, so component and
        /// base disposal still run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                CheckedListBox.ItemCheck -= CheckedListBox_ItemCheck;
                CheckedListBox.SelectedIndexChanged -= CheckedListBox_SelectedIndexChanged;
                CheckedListBox.MouseMove -= CheckedListBox_MouseMove;
            }
            catch
            {
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the caption is docked at the top, then the toolbar and text box, the
        /// list fills the rest and the count label is docked at the bottom. The up, down, add, edit
        /// and add-by-event buttons and the text box start hidden until the Allow properties show
        /// them. Edit also starts disabled until an item is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.btnMarcarTodos = new ToolStripButton();
            this.btnDesmarcarTodos = new ToolStripButton();
            this.btnInverter = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.btnUp = new ToolStripButton();
            this.btnDown = new ToolStripButton();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnAddByEvent = new ToolStripButton();
            this.lblDescription = new Label();
            this.checkedListBox = new CheckedListBox();
            this.LblCount = new Label();
            this.txtText = new UCText();
            this.toolTip1 = new ToolTip();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btnMarcarTodos,
                this.btnDesmarcarTodos,
                this.btnInverter,
                this.btnDelete,
                this.btnUp,
                this.btnDown,
                this.btnAdd,
                this.btnEdit,
                this.btnAddByEvent});
            this.toolStrip1.Location = new Point(0, 17);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(209, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnMarcarTodos.Image = Properties.Resources.CheckAll;
            this.btnMarcarTodos.ImageTransparentColor = Color.Magenta;
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Size = new Size(23, 22);
            this.btnMarcarTodos.Click += new EventHandler(this.BtnMarcarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDesmarcarTodos.Image = Properties.Resources.UncheckAll;
            this.btnDesmarcarTodos.ImageTransparentColor = Color.Magenta;
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new Size(23, 22);
            this.btnDesmarcarTodos.Click += new EventHandler(this.BtnDesmarcarTodos_Click);
            // 
            // btnInverter
            // 
            this.btnInverter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnInverter.Image = Properties.Resources.InvertChecks;
            this.btnInverter.ImageTransparentColor = Color.Magenta;
            this.btnInverter.Name = "btnInverter";
            this.btnInverter.Size = new Size(23, 22);
            this.btnInverter.Click += new EventHandler(this.BtnInverter_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = Properties.Resources.DeleteItem;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(23, 22);
            this.btnDelete.Click += new EventHandler(this.BtnDelete_Click);
            // 
            // btnUp
            // 
            this.btnUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnUp.Image = Properties.Resources.MoveUp;
            this.btnUp.ImageTransparentColor = Color.Magenta;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new Size(23, 22);
            this.btnUp.Visible = false;
            this.btnUp.Click += new EventHandler(this.BtnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDown.Image = Properties.Resources.MoveDown;
            this.btnDown.ImageTransparentColor = Color.Magenta;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(23, 22);
            this.btnDown.Visible = false;
            this.btnDown.Click += new EventHandler(this.BtnDown_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = Properties.Resources.AddItem;
            this.btnAdd.ImageTransparentColor = Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(23, 22);
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new EventHandler(this.BtnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = Properties.Resources.EditItem;
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(23, 22);
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new EventHandler(this.BtnEdit_Click);
            // 
            // btnAddByEvent
            // 
            this.btnAddByEvent.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAddByEvent.Image = Properties.Resources.AddByEvent;
            this.btnAddByEvent.ImageTransparentColor = Color.Magenta;
            this.btnAddByEvent.Name = "btnAddByEvent";
            this.btnAddByEvent.Size = new Size(23, 20);
            this.btnAddByEvent.Visible = false;
            this.btnAddByEvent.Click += new EventHandler(this.BtnAddByEvent_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = Color.Silver;
            this.lblDescription.BorderStyle = BorderStyle.FixedSingle;
            this.lblDescription.Dock = DockStyle.Top;
            this.lblDescription.Location = new Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(209, 17);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // checkedListBox
            // 
            this.checkedListBox.BorderStyle = BorderStyle.FixedSingle;
            this.checkedListBox.CheckOnClick = true;
            this.checkedListBox.Dock = DockStyle.Fill;
            this.checkedListBox.FormattingEnabled = true;
            this.checkedListBox.HorizontalScrollbar = true;
            this.checkedListBox.IntegralHeight = false;
            this.checkedListBox.Location = new Point(0, 64);
            this.checkedListBox.Name = "checkedListBox";
            this.checkedListBox.Size = new Size(209, 98);
            this.checkedListBox.TabIndex = 3;
            this.checkedListBox.ItemCheck += new ItemCheckEventHandler(this.CheckedListBox_ItemCheck_);
            this.checkedListBox.KeyPress += new KeyPressEventHandler(this.CheckedListBox_KeyPress);
            // 
            // LblCount
            // 
            this.LblCount.BackColor = Color.FromArgb(224, 224, 224);
            this.LblCount.BorderStyle = BorderStyle.FixedSingle;
            this.LblCount.Dock = DockStyle.Bottom;
            this.LblCount.Location = new Point(0, 162);
            this.LblCount.Name = "LblCount";
            this.LblCount.Size = new Size(209, 17);
            this.LblCount.TabIndex = 4;
            this.LblCount.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtText
            // 
            this.txtText.AllowedCharacters = string.Empty;
            this.txtText.BackColor = Color.FromArgb(192, 255, 192);
            this.txtText.Dock = DockStyle.Top;
            this.txtText.Location = new Point(0, 42);
            this.txtText.Name = "txtText";
            this.txtText.Required = false;
            this.txtText.Size = new Size(209, 22);
            this.txtText.TabIndex = 5;
            this.txtText.Visible = false;
            this.txtText.Enter += new EventHandler(this.UCSelectionCheckbox_Enter);
            // 
            // UCSelectionCheckbox
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.checkedListBox);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.LblCount);
            this.Name = "UCSelectionCheckbox";
            this.Size = new Size(209, 179);
            this.Load += new EventHandler(this.UCSelectionCheckbox_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
