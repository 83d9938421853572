/*
 * A reusable list-entry control: a combo box with add and remove buttons and a toggle that enables
 * or disables typing, whose items can be persisted to a named file. Setting FileName makes the
 * list load on the control's Load event and again whenever the storage layer raises its user-init
 * event. Dispose writes the list back. Add, remove and Clear raise SelectionChangedEvent so hosts
 * can react. The Value property reads and writes the items as a trimmed, de-duplicated string
 * list.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    /// <summary>
    /// Snap lines come from the inner combo, so designer alignment follows it rather than the whole
    /// strip.
    /// </summary>
    public class UCAutonomousCombo : NORDABEXControlBase
    {
        private System.ComponentModel.IContainer components;
        private ComboBox myComboBox;
        private CheckBox myCheckboxManualInput;
        private Button addBtn;
        private Button removeBtn;
        private TableLayoutPanel tableLayoutPanel1;

        public UCAutonomousCombo() : base()
        {
            InitializeComponent();
            // The subscription holds a reference to this control, so it is removed in
            // OnHandleDestroyed.
            ProgramStorage.UserInitEvent += ProgramStorage_UserInitEvent;
        }
        public event SelectionChangedHandler SelectionChangedEvent;
        public delegate void SelectionChangedHandler();
        private string myFilename = string.Empty;
        public string FileName { get => myFilename; set => myFilename = value; }
        public ComboBox ComboBox => myComboBox;
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                ProgramStorage.UserInitEvent -= ProgramStorage_UserInitEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, default(LogWriter.LogTarget));
            }
            base.OnHandleDestroyed(e);
        }
        /// <summary>
        /// This hides the base Enabled and affects only the inner combo; the add, remove and
        /// manual-input buttons stay clickable.
        /// </summary>
        public bool Enabled { get => myComboBox.Enabled; set => myComboBox.Enabled = value; }
        private void ProgramStorage_UserInitEvent(bool userInitFinish)
        {
            UserInit();
        }
        private void UCAutonomousCombo_Load(object sender, EventArgs e)
        {
            UserInit();
        }
        /// <summary>
        /// Both Load and the user-init event route here, so the list may be reloaded more than
        /// once; LoadList clears the items first, which keeps repeats from duplicating entries.
        /// </summary>
        private void UserInit()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    LoadList();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, default(LogWriter.LogTarget));
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Saving runs before child components are disposed, while the combo's items and text
            // are still readable.
            SaveList();
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        protected override System.Windows.Forms.Control SnapLineControl => myComboBox;
        private void UCNominativeCallsign_addBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The check and the insert both use the trimmed text, so " A " and "A" count as
                // the same entry. The event fires only when something was actually added.
                if (!string.IsNullOrWhiteSpace(myComboBox.Text) && !myComboBox.Items.Contains(myComboBox.Text.Trim()))
                {
                    myComboBox.Items.Add(myComboBox.Text.Trim());
                    SelectionChangedEvent?.Invoke();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, default(LogWriter.LogTarget));
            }
        }
        public List<string> Value
        {
            get
            {
                try
                {
                    var lstOut = new List<string>();
                    foreach (string itm in myComboBox.Items)
                    {
                        if (!string.IsNullOrWhiteSpace(itm) && !lstOut.Contains(itm.Trim()))
                        {
                            lstOut.Add(itm.Trim());
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(myComboBox.Text) && !lstOut.Contains(myComboBox.Text.Trim()))
                    {
                        lstOut.Add(myComboBox.Text.Trim());
                    }
                    return lstOut;
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, default(LogWriter.LogTarget));
                    return new List<string>();
                }
            }
            set
            {
                try
                {
                    // The typed text is captured before Items.Clear, so the user's current entry
                    // survives a reload of the list.
                    var curText = myComboBox.Text;
                    myComboBox.Items.Clear();
                    myComboBox.Text = string.Empty;
                    foreach (string itm in value)
                    {
                        if (!string.IsNullOrWhiteSpace(itm) && !myComboBox.Items.Contains(itm.Trim()))
                        {
                            myComboBox.Items.Add(itm.Trim());

                        }
                    }
                    if (!string.IsNullOrWhiteSpace(curText.Trim()))
                    {
                        myComboBox.Text = curText.Trim();
                    }
                    else
                    {
                        // When nothing was typed, a single item is auto-selected. For example,
                        // setting {" X ", "X"} yields one item "X", SelectedIndex 0, and a green
                        // background via myComboBox_SelectedIndexChanged.
                        if (myComboBox.Items.Count == 1)
                        {
                            myComboBox.SelectedIndex = 0;
                        }
                        if (myComboBox.Items.Count == 0)
                        {
                            myComboBox.Text = string.Empty;
                            myComboBox.SelectedIndex = -1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, default(LogWriter.LogTarget));
                }
            }
        }
        private void UCNominativeCallsign_removeBtn_Click(object sender, EventArgs e)
        {
            try
            {
                int index;
                // The scan runs backwards, and the comparison is against the untrimmed text and
                // item strings. Only the last matching item is removed, because of the break.
                for (index = myComboBox.Items.Count - 1; index >= 0; index -= 1)
                {
                    if (myComboBox.Items[index].ToString() == myComboBox.Text)
                    {
                        myComboBox.Items.RemoveAt(index);
                        SelectionChangedEvent?.Invoke();
                        // The text is cleared after removal so the removed value is not re-added
                        // by Value or SaveList.
                        myComboBox.Text = string.Empty;
                        break;
                    }
                }
                // For example, with items [A, B] and text B, B is removed, one item remains, and A
                // becomes selected.
                if (myComboBox.Items.Count == 1)
                {
                    myComboBox.SelectedIndex = 0;
                }
                if (myComboBox.Items.Count == 0)
                {
                    myComboBox.BackColor = SystemColors.Window;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, default(LogWriter.LogTarget));
            }
        }
        public override string Text
        {
            get => myComboBox.Text;
            set => myComboBox.Text = value;

        }
        public void Clear(bool forceClear)
        {
            try
            {
                // The non-short-circuit | means either an enabled combo or forceClear allows
                // clearing. When the manual-input toggle has disabled the combo, only forceClear
                // empties it.
                if (myComboBox.Enabled | forceClear)
                {
                    myComboBox.Text = string.Empty;
                    myComboBox.Items.Clear();
                    myComboBox.SelectedIndex = -1;
                    SelectionChangedEvent?.Invoke();
                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, default(LogWriter.LogTarget));
            }
        }
        public void LoadList()
        {
            try
            {
                if (string.IsNullOrEmpty(FileName))
                    return;
                var curText = myComboBox.Text;
                SuspendLayout();
                myComboBox.Items.Clear();
                // The path is built in read mode from FileName and the user folder constant; an
                // empty result skips loading and leaves the list empty.
                string myFile = FwFile.ComposeFilename(FileName, ActionEnum.Read, true, Constants.Log4OM2UserFolder, string.Empty);
                if (!string.IsNullOrEmpty(myFile))
                {
                    // File lines are added as-is, without the trimming or de-duplication that
                    // Value applies.
                    foreach (string itm in FwFile.LoadFileAsList(myFile, string.Empty, false))
                    {
                        myComboBox.Items.Add(itm);
                    }
                }
                if (!string.IsNullOrWhiteSpace(curText))
                {
                    myComboBox.Text = curText.Trim();
                }
                else
                {
                    if (myComboBox.Items.Count == 1)
                    {
                        myComboBox.SelectedIndex = 0;
                    }
                    if (myComboBox.Items.Count == 0)
                    {
                        myComboBox.Text = string.Empty;
                        myComboBox.SelectedIndex = -1;
                    }
                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, default(LogWriter.LogTarget));
            }
            finally
            {
                // ResumeLayout is in finally so layout is resumed even when reading the file
                // throws.
                ResumeLayout();
            }
        }
        public void SaveList()
        {
            try
            {
                if (string.IsNullOrEmpty(FileName))
                    return;
                SuspendLayout();
                // The path is composed in write mode, unlike LoadList's read mode.
                string myFile = FwFile.ComposeFilename(FileName, ActionEnum.Write, true, Constants.Log4OM2UserFolder, string.Empty);
                var lstOut = new List<string>();
                foreach (string itm in myComboBox.Items)
                {
                    if (!lstOut.Contains(itm.ToString().Trim()))
                    {
                        lstOut.Add(itm.ToString().Trim());
                    }
                }
                // The current combo text is saved as an extra line when it is not already an item,
                // so a typed but never-added value is still written.
                if (!lstOut.Contains(myComboBox.Text.Trim()))
                {
                    lstOut.Add(myComboBox.Text.Trim());
                }
                FwFile.WriteTextFileFromList(myFile, lstOut, string.Empty);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, default(LogWriter.LogTarget));
            }
            finally
            {
                ResumeLayout();
            }
        }
        private void nominativeCallbookCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the toggle disables the combo; unchecking re-enables it.
            myComboBox.Enabled = !myCheckboxManualInput.Checked;
        }
        private void myComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A green background marks a value chosen from the list; typed text or no
                // selection shows the default window colour.
                if (myComboBox.SelectedIndex >= 0)
                {
                    myComboBox.BackColor = Color.PaleGreen;
                }
                else
                {
                    myComboBox.BackColor = SystemColors.Window;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, default(LogWriter.LogTarget));
            }
        }
        /// <summary>
        /// The layout places the combo in a 100% column, followed by three auto-sized columns for
        /// add, remove and the toggle, so only the combo stretches when the control is resized.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAutonomousCombo));
            myComboBox = new ComboBox();
            myCheckboxManualInput = new CheckBox();
            addBtn = new Button();
            removeBtn = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // myComboBox
            myComboBox.Anchor = AnchorStyles.Left;
            myComboBox.BackColor = SystemColors.Window;
            myComboBox.FormattingEnabled = true;
            myComboBox.Location = new Point(0, 2);
            myComboBox.Margin = new Padding(0);
            myComboBox.Name = "myComboBox";
            myComboBox.Size = new Size(221, 22);
            myComboBox.TabIndex = 0;
            myComboBox.SelectedIndexChanged += myComboBox_SelectedIndexChanged;
            // myCheckboxManualInput
            myCheckboxManualInput.Anchor = AnchorStyles.Left;
            myCheckboxManualInput.Appearance = Appearance.Button;
            myCheckboxManualInput.AutoSize = true;
            myCheckboxManualInput.BackgroundImage = (Image)resources.GetObject("myCheckboxManualInput.BackgroundImage");
            myCheckboxManualInput.BackgroundImageLayout = ImageLayout.Zoom;
            myCheckboxManualInput.Location = new Point(265, 1);
            myCheckboxManualInput.Margin = new Padding(0);
            myCheckboxManualInput.MinimumSize = new Size(22, 22);
            myCheckboxManualInput.Name = "myCheckboxManualInput";
            myCheckboxManualInput.Size = new Size(22, 22);
            myCheckboxManualInput.TabIndex = 3;
            myCheckboxManualInput.UseVisualStyleBackColor = true;
            myCheckboxManualInput.CheckedChanged += nominativeCallbookCheckbox_CheckedChanged;
            // addBtn
            addBtn.Anchor = AnchorStyles.Left;
            addBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            addBtn.BackgroundImage = Properties.Resources.Add;
            addBtn.BackgroundImageLayout = ImageLayout.Zoom;
            addBtn.Location = new Point(221, 1);
            addBtn.Margin = new Padding(0);
            addBtn.Name = "addBtn";
            addBtn.Size = new Size(22, 22);
            addBtn.TabIndex = 1;
            addBtn.UseVisualStyleBackColor = true;
            addBtn.Click += UCNominativeCallsign_addBtn_Click;
            // removeBtn
            removeBtn.Anchor = AnchorStyles.Left;
            removeBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            removeBtn.BackgroundImage = Properties.Resources.Remove;
            removeBtn.BackgroundImageLayout = ImageLayout.Zoom;
            removeBtn.Location = new Point(243, 1);
            removeBtn.Margin = new Padding(0);
            removeBtn.Name = "removeBtn";
            removeBtn.Size = new Size(22, 22);
            removeBtn.TabIndex = 2;
            removeBtn.UseVisualStyleBackColor = true;
            removeBtn.Click += UCNominativeCallsign_removeBtn_Click;
            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(myComboBox, 0, 0);
            tableLayoutPanel1.Controls.Add(myCheckboxManualInput, 3, 0);
            tableLayoutPanel1.Controls.Add(removeBtn, 2, 0);
            tableLayoutPanel1.Controls.Add(addBtn, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(287, 25);
            tableLayoutPanel1.TabIndex = 4;
            // UCAutonomousCombo
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Margin = new Padding(0);
            Name = "UCAutonomousCombo";
            Size = new Size(287, 25);
            Load += UCAutonomousCombo_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }

}
