/*
 * Lets the user attach award references to a contact. RefreshAwardList filters
 * ProgramStorage.AwardsList by DXCC, emission type, band, date and validity, fills the award items
 * from AwardsDatabase on a background task, and loads cbAwards. Picking an award fills the search
 * list with its items sorted by code; selecting or clicking an item clones its reference, and
 * ReferenceFiller shows the reference's group, subgroup, link and status. AddReference then moves
 * the reference into lbReferences, where GetValue and SetValue read and merge references as
 * clones. The fields award, reference, Dirty and Unsaved carry state between handlers, and
 * GridFromRefEvent reports grid squares as references are added, removed or cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE.AW;
using NORDABEX.Storage;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System.Collections.Generic;
using System.Threading.Tasks;
using NORDABEX.DAL.AWARDS;
using System.Linq;
using System.Diagnostics;
using NORDABEX.Common;

namespace NORDABEX.Controls.References
{
    public class UCReferences : NORDABEXControlBase
    {
        #region Public Events..
        /// <summary>
        /// The grid argument is a grid square, or empty when Clear(true) empties the list. The
        /// answer argument is Yes when AddReference adds a reference, Unknown when btnNewRef
        /// removes one, and None on a clear.
        /// </summary>
        public delegate void GridFromRefHandler(string grid, Common.AnswerEnum answer);
        public event GridFromRefHandler GridFromRefEvent;
        #endregion
        #region Public Properties
        /// <summary>
        /// Shows or hides the status editing controls. The backing field also changes
        /// RefreshAwardList filtering: when true, the UserInitialized and excluded-awards checks
        /// are skipped.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AllowUpdate
        {
            get { return allowUpdate; }
            set
            {
                allowUpdate = value;
                cbRefStatus.Visible = allowUpdate;
                lblAwardStatus.Visible = allowUpdate;
                lblStatus.Visible = allowUpdate;
                // The property getter returns the field assigned just above, so these two lines
                // behave the same as the others.
                ucSelectionCheckboxSent.Visible = AllowUpdate;
                ucSelectionCheckboxEect.Visible = AllowUpdate;
                btnAwStatus.Visible = allowUpdate;
                btnOpenURL.Visible = allowUpdate;
            }
        }
        #endregion
        #region Private Members
        /// <summary>
        /// Holds the band of the last RefreshAwardList search. It is part of the reuse key and is
        /// printed in the missing-reference diagnostic.
        /// </summary>
        string logString = string.Empty;
        #endregion

        #region Public Fields
        /// <summary>
        /// Set when a reference is added or clicked; only Clear(true) resets it.
        /// </summary>
        public bool Dirty;
        /// <summary>
        /// True while a reference is shown but not yet added (ButtonColor(true), a clicked item, a
        /// subgroup change). It is reset by AddReference, the status save and Clear.
        /// </summary>
        public bool Unsaved;
        #endregion
        #region Private Fields
        /// <summary>
        /// Filtered result of the last RefreshAwardList search, reused when the search key repeats.
        /// </summary>
        private Awards awards;
        /// <summary>
        /// Clone of the selected award. AddReference and ReferenceArranger do nothing while it is
        /// null.
        /// </summary>
        private Award award;
        /// <summary>
        /// Reference currently shown in the editing controls. ButtonColor(false) sets it to null.
        /// </summary>
        private QsoReference reference;
        /// <summary>
        /// lastDXCC, lastEmissionType and lastSearchDate, together with logString, form the key
        /// that lets RefreshAwardList skip filtering and database loading.
        /// </summary>
        private int lastDXCC = 0;
        private Common.EmissionTypeEnum lastEmissionType = Common.EmissionTypeEnum.Unknown;
        private DateTime? lastSearchDate = null;
        private bool allowUpdate;
        /// <summary>
        /// Tooltip for cbAwards, reconfigured on every hover by TooltipFiller.
        /// </summary>
        private ToolTip tlpAwards = new ToolTip();
        #endregion
        #region Constructor
        public UCReferences()
        {
            InitializeComponent();
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Wires the handlers that InitializeComponent does not attach and fills cbRefStatus with
        /// every ReferenceStatusEnum value except Unknown. The items are cleared first so that a
        /// repeated load does not duplicate entries.
        /// </summary>
        private void UCReferences_Load(object sender, EventArgs e)
        {
            try
            {
                cbAwards.SelectedIndexChanged += new EventHandler(cbAwards_SelectedIndexChanged);
                ucListBoxSearch1.ItemSelectedEvent += new UCListBoxSearch.ItemSelectedHandler(ucListBoxSearch1_ItemSelectedEvent);
                ucListBoxSearch1.ItemClickedEvent += new UCListBoxSearch.ItemSelectedHandler(ucListBoxSearch1_ItemClickedEvent);
                ucSelectionCheckboxSent.AllowDelete = false;
                ucSelectionCheckboxEect.AllowDelete = false;
                ucListBoxSearch1.FullObjectSearch = true;
                cbRefStatus.Items.Clear();
                foreach (ReferenceStatusEnum fStatus in Enum.GetValues(typeof(ReferenceStatusEnum)))
                {
                    if (fStatus != ReferenceStatusEnum.Unknown)
                        cbRefStatus.Items.Add(fStatus);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Detaches the handlers attached on load. Removal with a new delegate works because
        /// delegates with the same target and method compare equal.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                cbAwards.SelectedIndexChanged -= new EventHandler(cbAwards_SelectedIndexChanged);
                ucListBoxSearch1.ItemSelectedEvent -= new UCListBoxSearch.ItemSelectedHandler(ucListBoxSearch1_ItemSelectedEvent);
                ucListBoxSearch1.ItemClickedEvent -= new UCListBoxSearch.ItemSelectedHandler(ucListBoxSearch1_ItemClickedEvent);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            base.OnHandleDestroyed(e);
        }
        protected override Control SnapLineControl { get { return cbAwards; } }
        /// <summary>
        /// ButtonColor(false) drops the current reference and list selection. Clear(false) resets
        /// the detail fields but keeps the award list and the chosen references.
        /// </summary>
        private void cbAwards_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ButtonColor(false);
                // The exact type comparison ignores items of a type derived from Award.
                if (cbAwards.SelectedItem != null && cbAwards.SelectedItem.GetType() == typeof(Award))
                {
                    Clear(false);
                    // Works on a clone, so the item stored in cbAwards is left untouched.
                    award = (Award)((Award)cbAwards.SelectedItem).Clone();
                    ucListBoxSearch1.ListBoxItems = award.AwardItems.OrderBy(a => a.ReferenceCode);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        /// <summary>
        /// A selected item is added to lbReferences at once, while a clicked item (next handler) is
        /// only shown and marked unsaved.
        /// </summary>
        private void ucListBoxSearch1_ItemSelectedEvent(object item)
        {
            try
            {
                if (item != null && item.GetType() == typeof(AwardItem))
                    ReferenceArranger(((AwardItem)item).GetReference(false), true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        private void ucListBoxSearch1_ItemClickedEvent(object item)
        {
            try
            {
                if (item != null && item.GetType() == typeof(AwardItem))
                    ReferenceArranger(((AwardItem)item).GetReference(false), false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Removes the selected entry from lbReferences. If the entry is a QsoReference with a
        /// valid grid square, GridFromRefEvent is raised with Unknown before the removal.
        /// </summary>
        private void btnNewRef_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbReferences.SelectedItem != null) 
                { 
                    if (lbReferences.SelectedItem.GetType() == typeof(QsoReference))
                    {
                        var grid = (QsoReference)((QsoReference)lbReferences.SelectedItem).Clone();
                        if (GridSquare.Valid(grid.GridSquare))
                            GridFromRefEvent?.Invoke(grid.GridSquare, Common.AnswerEnum.Unknown);
                    }
                    lbReferences.Items.RemoveAt(lbReferences.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        /// <summary>
        /// The list item itself, not a clone, becomes the current reference. This means the status
        /// save edits that object in place before AddReference re-adds it. Layout is suspended
        /// while the fields are refilled.
        /// </summary>
        private void lbReferences_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.SuspendLayout();
                if (lbReferences.SelectedItem != null && lbReferences.SelectedItem.GetType() == typeof(QsoReference))
                {
                    reference = (QsoReference)lbReferences.SelectedItem;
                    ReferenceFiller();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                this.ResumeLayout();
            }
        }
        /// <summary>
        /// The button is enabled only by ButtonColor(true), that is, after ReferenceFiller has
        /// shown a reference.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            AddReference();
        }

        /// <summary>
        /// The link data is the award URL that ReferenceFiller builds, and the shell opens it.
        /// </summary>
        private void ItemLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (e.Link?.LinkData != null)
                    Process.Start((string)e.Link.LinkData);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Shows the current reference's status and its submitted and granted lists joined with ",
        /// ".
        /// </summary>
        private void btnOpenURL_Click(object sender, EventArgs e)
        {
            try
            {
                if (reference != null)
                    MessageBox.Show("Ref status: " + reference.Status.ToString() +
                        "\r\nRef submit: " + NORDABEX.Framework.FwStrings.ListToString(reference.Submitted, ", ") +
                        "\r\nRef granted: " + NORDABEX.Framework.FwStrings.ListToString(reference.Granted, ", "), "Reference Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Copies the status combo and both checked lists into the current reference, then
        /// AddReference replaces the entry with the same award and reference code. An empty status
        /// selection leaves the status unchanged.
        /// </summary>
        private void btnAwStatus_Click(object sender, EventArgs e)
        {
            if (reference == null)
                return;

            try
            {
                if (cbRefStatus.SelectedItem != null)
                    reference.Status = (ReferenceStatusEnum)cbRefStatus.SelectedItem;
                
                reference.Submitted.Clear();
                foreach (var item in ucSelectionCheckboxSent.GetCheckedItems())
                {
                    reference.Submitted.Add(item.ToString());
                }
                reference.Granted.Clear();
                foreach (var item in ucSelectionCheckboxEect.GetCheckedItems())
                {
                    reference.Granted.Add(item.ToString());
                }
                AddReference();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                // Runs even when an exception is logged, so the control never stays marked unsaved
                // after this button.
                Unsaved = false;
            }
        }

        /// <summary>
        /// Asks for a reference code in a popup and builds a new QsoReference from cbAwards.Text
        /// and that input. Nothing happens when no award is selected.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(cbAwards.Text))
                    return;

                var popUp = new UCPopup() { BackColor = Color.Orange };
                var location = new Point(this.Width / 2, this.Height / 2);
                var input = string.Empty;

                if (popUp.GetString(location, out input, "Add new reference to awards! Also please use the reference button to get some more info about the award and the reference before adding it. Also remember you have to wait for a new award search in the list!", string.Empty) == DialogResult.OK)
                {
                    reference = new QsoReference(cbAwards.Text, input, string.Empty, string.Empty, null, null);
                    // AddReference still returns early if no award object is selected. Its grid
                    // square is null when the database has no item for the typed code.
                    AddReference();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        /// <summary>
        /// AddReference reads cbSubGroup.Text, so a changed subgroup counts as an unsaved edit.
        /// </summary>
        private void cbSubGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Unsaved = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        private void cbAwards_MouseHover(object sender, EventArgs e)
        {
            TooltipFiller();
        }
        /// <summary>
        /// Titles the tooltip with the award name and uses the combo text as the body. The delays
        /// are in milliseconds: it appears after 1000 and hides after 5000.
        /// </summary>
        void TooltipFiller()
        {
            try
            {
                if (cbAwards.SelectedIndex == -1 || cbAwards.SelectedItem == null || cbAwards.SelectedItem?.GetType() != typeof(Award))
                    return;

                tlpAwards.ToolTipTitle = ((Award)cbAwards.SelectedItem).AwardName;
                tlpAwards.UseFading = true;
                tlpAwards.UseAnimation = true;
                tlpAwards.IsBalloon = false;
                tlpAwards.ShowAlways = true;
                tlpAwards.AutoPopDelay = 5000;
                tlpAwards.InitialDelay = 1000;
                tlpAwards.ReshowDelay = 0;
                tlpAwards.SetToolTip(cbAwards, cbAwards.Text);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Disposes the designer container; the base class handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Private Methods

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblAwardGrp;
        private System.Windows.Forms.ComboBox cbAwards;
        private UCListBoxSearch ucListBoxSearch1;
        private System.Windows.Forms.Label lblRefCode;
        private UCComboBox cbSubGroup;
        private System.Windows.Forms.Label lblSubGrp;
        private System.Windows.Forms.LinkLabel ItemLabel;
        private System.Windows.Forms.ListBox lbReferences;
        private System.Windows.Forms.Button btnNewRef;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.ToolTip tlpReferences;
        private System.Windows.Forms.Button btnOpenURL;
        private System.Windows.Forms.Label lblAwardStatus;
        private System.Windows.Forms.ComboBox cbRefStatus;
        private System.Windows.Forms.Button btnAwStatus;
        private System.Windows.Forms.Button btnClear;
        private UCSelectionCheckbox ucSelectionCheckboxSent;
        private UCSelectionCheckbox ucSelectionCheckboxEect;
        private System.Windows.Forms.Label lblStatus;
        private UCTimedLabel timedLabel;

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReferences));
            lblAwardGrp = new System.Windows.Forms.Label();
            cbAwards = new System.Windows.Forms.ComboBox();
            ucListBoxSearch1 = new UCListBoxSearch();
            lblRefCode = new System.Windows.Forms.Label();
            cbSubGroup = new UCComboBox();
            lblSubGrp = new System.Windows.Forms.Label();
            ItemLabel = new System.Windows.Forms.LinkLabel();
            lbReferences = new System.Windows.Forms.ListBox();
            btnNewRef = new System.Windows.Forms.Button();
            btnUpdate = new System.Windows.Forms.Button();
            lblGroup = new System.Windows.Forms.Label();
            tlpReferences = new System.Windows.Forms.ToolTip();
            btnClear = new System.Windows.Forms.Button();
            btnOpenURL = new System.Windows.Forms.Button();
            lblAwardStatus = new System.Windows.Forms.Label();
            cbRefStatus = new System.Windows.Forms.ComboBox();
            btnAwStatus = new System.Windows.Forms.Button();
            ucSelectionCheckboxSent = new UCSelectionCheckbox();
            ucSelectionCheckboxEect = new UCSelectionCheckbox();
            lblStatus = new System.Windows.Forms.Label();
            timedLabel = new UCTimedLabel();
            SuspendLayout();
            
            lblAwardGrp.AutoSize = true;
            lblAwardGrp.Location = new System.Drawing.Point(8, 6);
            lblAwardGrp.Name = nameof(lblAwardGrp);
            lblAwardGrp.Size = new System.Drawing.Size(42, 14);
            lblAwardGrp.TabIndex = 5;
            lblAwardGrp.Text = "Awards";
            
            cbAwards.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cbAwards.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbAwards.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbAwards.FormattingEnabled = true;
            cbAwards.Location = new System.Drawing.Point(68, 3);
            cbAwards.Name = nameof(cbAwards);
            cbAwards.Size = new System.Drawing.Size(231, 22);
            cbAwards.TabIndex = 0;
            cbAwards.MouseHover += new System.EventHandler(cbAwards_MouseHover);
            
            ucListBoxSearch1.Description = "Award reference";
            ucListBoxSearch1.EventList = (System.Collections.Generic.List<string>)resources.GetObject("ucListBoxSearch1.EventList");
            ucListBoxSearch1.Filter = string.Empty;
            ucListBoxSearch1.Font = new System.Drawing.Font("Consolas", 9F);
            ucListBoxSearch1.FullObjectSearch = true;
            ucListBoxSearch1.Limit = 5000;
            ucListBoxSearch1.ListBoxItems = null;
            ucListBoxSearch1.Location = new System.Drawing.Point(306, 3);
            ucListBoxSearch1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucListBoxSearch1.Name = nameof(ucListBoxSearch1);
            ucListBoxSearch1.SelectionMode = System.Windows.Forms.SelectionMode.One;
            ucListBoxSearch1.Size = new System.Drawing.Size(167, 185);
            ucListBoxSearch1.TabIndex = 4;
            ucListBoxSearch1.Watermark = string.Empty;
            
            lblRefCode.AutoSize = true;
            lblRefCode.Location = new System.Drawing.Point(8, 60);
            lblRefCode.Name = nameof(lblRefCode);
            lblRefCode.Size = new System.Drawing.Size(28, 14);
            lblRefCode.TabIndex = 21;
            lblRefCode.Text = "Code";
            
            cbSubGroup.AllowBlank = true;
            cbSubGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cbSubGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbSubGroup.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            cbSubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSubGroup.FormattingEnabled = true;
            cbSubGroup.Location = new System.Drawing.Point(68, 55);
            cbSubGroup.Name = nameof(cbSubGroup);
            cbSubGroup.Size = new System.Drawing.Size(231, 22);
            cbSubGroup.TabIndex = 2;
            cbSubGroup.Watermark = string.Empty;
            cbSubGroup.SelectedIndexChanged += new System.EventHandler(cbSubGroup_SelectedIndexChanged);

            lblSubGrp.AutoSize = true;
            lblSubGrp.Location = new System.Drawing.Point(8, 33);
            lblSubGrp.Name = nameof(lblSubGrp);
            lblSubGrp.Size = new System.Drawing.Size(40, 14);
            lblSubGrp.TabIndex = 19;
            lblSubGrp.Text = "Group";
            
            ItemLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ItemLabel.Location = new System.Drawing.Point(3, 80);
            ItemLabel.Name = nameof(ItemLabel);
            ItemLabel.Size = new System.Drawing.Size(266, 24);
            ItemLabel.TabIndex = 23;
            ItemLabel.TabStop = true;
            ItemLabel.Text = "Partent object";
            ItemLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ItemLabel_LinkClicked);
            
            lbReferences.FormattingEnabled = true;
            lbReferences.IntegralHeight = false;
            lbReferences.ItemHeight = 14;
            lbReferences.Location = new System.Drawing.Point(3, 122);
            lbReferences.Name = nameof(lbReferences);
            lbReferences.Size = new System.Drawing.Size(266, 66);
            lbReferences.TabIndex = 5;
            lbReferences.SelectedIndexChanged += new System.EventHandler(lbReferences_SelectedIndexChanged);
            
            btnNewRef.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewRef.BackgroundImage")));
            btnNewRef.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnNewRef.Location = new System.Drawing.Point(275, 165);
            btnNewRef.Name = nameof(btnNewRef);
            btnNewRef.Size = new System.Drawing.Size(24, 24);
            btnNewRef.TabIndex = 8;
            tlpReferences.SetToolTip(btnNewRef, "Search reference scheme for award(Not multiple referance awards)! You must first chekc that the award has it's reference list. (Use chekc references in awards tab and wait)");
            btnNewRef.UseVisualStyleBackColor = true;
            btnNewRef.Click += new System.EventHandler(btnNewRef_Click);
            
            btnUpdate.BackColor = System.Drawing.SystemColors.Control;
            btnUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.BackgroundImage")));
            btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnUpdate.Enabled = false;
            btnUpdate.Location = new System.Drawing.Point(275, 78);
            btnUpdate.Name = nameof(btnUpdate);
            btnUpdate.Size = new System.Drawing.Size(24, 24);
            btnUpdate.TabIndex = 3;
            tlpReferences.SetToolTip(btnUpdate, "Update new reference from database, must first set award grid intomemory with *Update*");
            btnUpdate.UseVisualStyleBackColor = false;
            btnUpdate.Click += new System.EventHandler(btnUpdate_Click);
            
            lblGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblGroup.Location = new System.Drawing.Point(68, 28);
            lblGroup.Name = nameof(lblGroup);
            lblGroup.Size = new System.Drawing.Size(231, 24);
            lblGroup.TabIndex = 1;
            lblGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            btnClear.BackColor = System.Drawing.SystemColors.Control;
            btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnClear.Location = new System.Drawing.Point(275, 122);
            btnClear.Name = nameof(btnClear);
            btnClear.Size = new System.Drawing.Size(24, 24);
            btnClear.TabIndex = 6;
            tlpReferences.SetToolTip(btnClear, "Clear the reference field");
            btnClear.UseVisualStyleBackColor = false;
            btnClear.Click += new System.EventHandler(btnClear_Click);

            btnOpenURL.BackColor = System.Drawing.SystemColors.Control;
            btnOpenURL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpenURL.BackgroundImage")));
            btnOpenURL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnOpenURL.Location = new System.Drawing.Point(275, 144);
            btnOpenURL.Name = nameof(btnOpenURL);
            btnOpenURL.Size = new System.Drawing.Size(24, 24);
            btnOpenURL.TabIndex = 7;
            tlpReferences.SetToolTip(btnOpenURL, "Open reference properties");
            btnOpenURL.UseVisualStyleBackColor = false;
            btnOpenURL.Click += new System.EventHandler(btnOpenURL_Click);
            
            lblAwardStatus.AutoSize = true;
            lblAwardStatus.Location = new System.Drawing.Point(479, 11);
            lblAwardStatus.Name = nameof(lblAwardStatus);
            lblAwardStatus.Size = new System.Drawing.Size(68, 14);
            lblAwardStatus.TabIndex = 30;
            lblAwardStatus.Text = "Award status";
            lblAwardStatus.Visible = false;
            
            cbRefStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRefStatus.FormattingEnabled = true;
            cbRefStatus.Location = new System.Drawing.Point(553, 8);
            cbRefStatus.Name = nameof(cbRefStatus);
            cbRefStatus.Size = new System.Drawing.Size(175, 22);
            cbRefStatus.TabIndex = 9;
            cbRefStatus.Visible = false;

            btnAwStatus.BackColor = System.Drawing.SystemColors.Control;
            btnAwStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAwStatus.BackgroundImage")));
            btnAwStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnAwStatus.Location = new System.Drawing.Point(737, 161);
            btnAwStatus.Name = nameof(btnAwStatus);
            btnAwStatus.Size = new System.Drawing.Size(28, 26);
            btnAwStatus.TabIndex = 12;
            btnAwStatus.UseVisualStyleBackColor = false;
            btnAwStatus.Visible = false;
            btnAwStatus.Click += new System.EventHandler(btnAwStatus_Click);

            ucSelectionCheckboxSent.AllowAdd = false;
            ucSelectionCheckboxSent.AllowAddByEvent = false;
            ucSelectionCheckboxSent.AllowDelete = true;
            ucSelectionCheckboxSent.AllowEdit = false;
            ucSelectionCheckboxSent.AllowUpDown = false;
            ucSelectionCheckboxSent.CheckOnClick = true;
            ucSelectionCheckboxSent.Description = "Submitted contries";
            ucSelectionCheckboxSent.Font = new System.Drawing.Font("Consolas", 9F);
            ucSelectionCheckboxSent.Location = new System.Drawing.Point(479, 36);
            ucSelectionCheckboxSent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucSelectionCheckboxSent.Name = nameof(ucSelectionCheckboxSent);
            ucSelectionCheckboxSent.Size = new System.Drawing.Size(140, 119);
            ucSelectionCheckboxSent.TabIndex = 10;
            ucSelectionCheckboxSent.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            
            ucSelectionCheckboxEect.AllowAdd = false;
            ucSelectionCheckboxEect.AllowAddByEvent = false;
            ucSelectionCheckboxEect.AllowDelete = true;
            ucSelectionCheckboxEect.AllowEdit = false;
            ucSelectionCheckboxEect.AllowUpDown = false;
            ucSelectionCheckboxEect.CheckOnClick = true;
            ucSelectionCheckboxEect.Description = "Grantet contries";
            ucSelectionCheckboxEect.Font = new System.Drawing.Font("Consolas", 9F);
            ucSelectionCheckboxEect.Location = new System.Drawing.Point(625, 36);
            ucSelectionCheckboxEect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucSelectionCheckboxEect.Name = nameof(ucSelectionCheckboxEect);
            ucSelectionCheckboxEect.Size = new System.Drawing.Size(140, 119);
            ucSelectionCheckboxEect.TabIndex = 11;
            ucSelectionCheckboxEect.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            
            lblStatus.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblStatus.ForeColor = System.Drawing.Color.DarkRed;
            lblStatus.Location = new System.Drawing.Point(476, 156);
            lblStatus.Name = nameof(lblStatus);
            lblStatus.Size = new System.Drawing.Size(252, 31);
            lblStatus.TabIndex = 40;
            lblStatus.Text = "All needed refreces are selected of awards with multible refrerences (One does not need all). Also no more refrences to add..";

            timedLabel.AutoSize = true;
            timedLabel.BackColor = System.Drawing.Color.Transparent;
            timedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            timedLabel.ForeColor = System.Drawing.Color.Transparent;
            timedLabel.Location = new System.Drawing.Point(3, 106);
            timedLabel.Name = "ucTimedLabel1";
            timedLabel.Size = new System.Drawing.Size(11, 13);
            timedLabel.TabIndex = 41;
            timedLabel.Text = "+";
            timedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(timedLabel);
            Controls.Add(lblStatus);
            Controls.Add(ucSelectionCheckboxEect);
            Controls.Add(ucSelectionCheckboxSent);
            Controls.Add(btnClear);
            Controls.Add(btnAwStatus);
            Controls.Add(cbRefStatus);
            Controls.Add(lblAwardStatus);
            Controls.Add(btnOpenURL);
            Controls.Add(lblGroup);
            Controls.Add(btnUpdate);
            Controls.Add(btnNewRef);
            Controls.Add(lbReferences);
            Controls.Add(ItemLabel);
            Controls.Add(lblRefCode);
            Controls.Add(cbSubGroup);
            Controls.Add(lblSubGrp);
            Controls.Add(ucListBoxSearch1);
            Controls.Add(lblAwardGrp);
            Controls.Add(cbAwards);
            MaximumSize = new System.Drawing.Size(770, 190);
            MinimumSize = new System.Drawing.Size(476, 190);
            Name = nameof(UCReferences);
            Size = new System.Drawing.Size(770, 190);
            Load += new System.EventHandler(UCReferences_Load);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion Component Designer generated code

        /// <summary>
        /// Returns clones, so callers cannot change the list items. Items are added from the last
        /// to the first. If an exception is logged, the references collected so far are returned.
        /// </summary>
        public QsoReferences GetValue()
        {
            var refs = new QsoReferences();
            try
            {
                for (int i = lbReferences.Items.Count - 1; i >= 0; i--)
                {
                    refs.Add((QsoReference)((QsoReference)lbReferences.Items[i]).Clone());
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            return refs;
        }

        /// <summary>
        /// Merges rather than replaces. A clone of each incoming reference is added only if no
        /// current entry has the same ToString text, and a null collection is ignored.
        /// </summary>
        public void SetValue(QsoReferences references)
        {
            if (references == null)
                return;

            try
            {
                lbReferences.SuspendLayout();
                foreach (var item in references)
                {
                    bool exists = false;
                    // Each check runs against the list as it grows, so duplicates inside the input
                    // are skipped too. For example, a list holding A given A, B, B gains B once.
                    foreach (var item2 in lbReferences.Items)
                    {
                        if (((QsoReference)item2).ToString() == item.ToString()) 
                        { 
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                    {
                        var itemToAdd = (QsoReference)item.Clone();
                        lbReferences.Items.Add(itemToAdd);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                lbReferences.ResumeLayout();
            }
        }
        /// <summary>
        /// Unlike Clear(true), this empties the list without raising GridFromRefEvent.
        /// </summary>
        public void ClearCurrentReferences()
        {
            lbReferences.Items.Clear();
        }
        /// <summary>
        /// A DXCC of 0 returns with nothing changed. The validity date is the date part of
        /// searchDate, or the current UTC date when none is given.
        /// </summary>
        public async Task RefreshAwardList(int dxcc, EmissionTypeEnum emissionType = EmissionTypeEnum.Unknown, string band = "", DateTime? searchDate = null, bool valid = true)
        {
            if (dxcc == 0)
                return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // References are kept when the DXCC equals the previous one, so a repeated search
                // for the same entity does not lose the user's picks.
                Clear(true, dxcc == lastDXCC);

                var valDate = DateTime.UtcNow;
                if (searchDate != null)
                    valDate = ((DateTime)searchDate).Date;

                // Reuse path: if dxcc, emission type, band and date all match the last search, the
                // cached awards are put back into the now-empty combo. valid and AllowUpdate are
                // not part of this key.
                if (awards != null && dxcc == lastDXCC && emissionType == lastEmissionType && band == logString && lastSearchDate != null && ((DateTime)lastSearchDate).Date == valDate.Date)
                {
                    try
                    {
                        cbAwards.SuspendLayout();
                        cbAwards.Items.Clear();
                        foreach (var award in awards)
                        {
                            cbAwards.Items.Add(award);
                        }
                    }
                    finally
                    {
                        cbAwards.ResumeLayout();
                    }
                    return;
                }

                // The key is stored before loading, so the next identical call takes the reuse
                // path.
                lastDXCC = dxcc;
                lastEmissionType = emissionType;
                logString = band;
                lastSearchDate = valDate.Date;

                // An award passes only if it allows the DXCC and every other condition holds.
                // Emission: it matches, or is Unknown, or the award lists none. Band: it matches,
                // or the band is empty, or the award lists none. Validity: it is valid when valid
                // is true. Date: ValidFrom and ValidTo enclose the date, inclusive. Access:
                // AllowUpdate is set, or the user is initialized and the award code is not
                // excluded. For example, band "20m" drops an award listing only "40m" but keeps
                // one with no bands.
                await Task.Run(async () =>
                {
                    awards = new Awards(ProgramStorage.AwardsList.Where(a =>
                    {
                        return a.AllowedDxcc.Contains(dxcc) &&
                              (emissionType != Common.EmissionTypeEnum.Unknown && a.AllowedEmissionType.Contains(emissionType) || emissionType == Common.EmissionTypeEnum.Unknown || a.AllowedEmissionType.Count() == 0) &&
                              (!string.IsNullOrEmpty(band) && (a.AllowedBands.Contains(band)) || a.AllowedBands.Count == 0 || string.IsNullOrEmpty(band)) &&
                              ((valid && a.Valid) || !valid) &&
                              a.ValidFrom <= valDate.Date && a.ValidTo >= valDate.Date &&
                              ((!allowUpdate && ProgramStorage.UserInitialized && !ProgramStorage.RunningConfig.ExcludedAwardsList.Contains(a.AwardCode)) || (allowUpdate));
                    }).ToList());

                    // Loads award items for the DXCC and date. The await has no ConfigureAwait, so
                    // the code after it resumes on the UI context and may touch cbAwards.
                    await AwardsDatabase.FillItemsAsync(awards, dxcc, valDate);
                });

                if (awards != null)
                {
                    try
                    {
                        cbAwards.SuspendLayout();
                        cbAwards.Items.Clear();
                        foreach (var award in awards)
                        {
                            cbAwards.Items.Add(award);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex, LogWriter.LogTarget.File);
                    }
                    finally
                    {
                        cbAwards.ResumeLayout();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// With all set, this also drops the award, the search list and the award combo. It empties
        /// the references unless keepReferences is set, raising GridFromRefEvent(empty, None) only
        /// when entries were actually removed, and resets Dirty. The detail fields are always
        /// reset.
        /// </summary>
        public void Clear(bool all, bool keepReferences = false)
        {
            try
            {
                if (all)
                {
                    award = null;
                    ucListBoxSearch1.Clear(true);
                    cbAwards.Items.Clear();

                    if (!keepReferences && lbReferences.Items.Count > 0)
                    { 
                        lbReferences.Items.Clear();
                        GridFromRefEvent?.Invoke(string.Empty, Common.AnswerEnum.None);
                    }

                    Dirty = false;
                }
                       
                cbSubGroup.Items.Clear();
                // Selects the enum's zero value by its text. If that value is absent from the list
                // (Load leaves out Unknown), FindStringExact returns -1 and the selection is
                // cleared.
                cbRefStatus.SelectedIndex = cbRefStatus.FindStringExact(default(ReferenceStatusEnum).ToString());
                ucSelectionCheckboxSent.Clear();
                ucSelectionCheckboxEect.Clear();
                lblGroup.Text = string.Empty;
                ItemLabel.Text = string.Empty;
                tlpReferences.SetToolTip(ItemLabel, string.Empty);
                ItemLabel.Links.Clear();
                Unsaved = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
   
        /// <summary>
        /// Enabling turns on btnUpdate and marks the control unsaved. Disabling turns it off,
        /// clears the list selection and drops the current reference. The selection clear raises
        /// lbReferences_SelectedIndexChanged, which ignores a null selection.
        /// </summary>
        private void ButtonColor(bool enabled)
        {
            try
            {
                btnUpdate.Enabled = enabled;
                if (enabled)
                    Unsaved = true;
                if (!enabled)
                {
                    lbReferences.ClearSelected();
                    reference = null;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
    
        /// <summary>
        /// Works on a clone of the item's reference and needs a selected award. With addReference
        /// set, the clone goes straight into the list; otherwise it is only shown and the control
        /// is marked dirty and unsaved.
        /// </summary>
        private void ReferenceArranger(QsoReference qsoReference, bool addReference)
        {
            if (award == null)
                return;

            try
            {
                reference = (QsoReference)qsoReference.Clone();
                if (reference != null)
                {
                    ReferenceFiller();
                    if (addReference)
                        AddReference();
                    else
                    {
                        Dirty = true;
                        Unsaved = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
        /// <summary>
        /// Stamps the current reference with the shown group and subgroup and the grid square from
        /// the database item (null if none). It then scans lbReferences from the end for entries of
        /// the same award.
        /// </summary>
        private void AddReference()
        {
            if (award == null)
                return;

            try
            {
                if (reference != null)
                {
                    var awardItem = AwardsDatabase.LoadItem(award.AwardCode, reference.ReferenceCode);
                    reference.ReferenceGroup = lblGroup.Text;
                    reference.ReferenceSubGroup = cbSubGroup.Text;
                    reference.GridSquare = awardItem?.GridSquare;
                    for (int i = lbReferences.Items.Count - 1; i >= 0; i--)
                    {
                        if (lbReferences.Items[i].GetType() == typeof(QsoReference) && ((QsoReference)lbReferences.Items[i]).AwardCode == reference.AwardCode)
                        {
                            // The same award and code replaces the old entry. For a
                            // single-reference award, a different code returns before the add. For
                            // example, with X listed, adding Y is dropped and re-adding X moves it
                            // to the end.
                            if (((QsoReference)lbReferences.Items[i]).ReferenceCode == reference.ReferenceCode)
                            {
                                lbReferences.Items.RemoveAt(i);
                                break;
                            }
                            if (!award.AllowMultipleRefs)
                                return;
                        }
                    }
                    lbReferences.Items.Add(reference);
                    if (GridSquare.Valid(reference.GridSquare))
                        GridFromRefEvent?.Invoke(reference.GridSquare, Common.AnswerEnum.Yes);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                // Runs on every path, including the early return, so the current reference is
                // discarded and the update button disabled either way.
                ButtonColor(false);
                Dirty = true;
                Unsaved = false;
            }
        }
        /// <summary>
        /// Detaches cbAwards_SelectedIndexChanged so that selecting the reference's award
        /// programmatically does not call ButtonColor(false) and null the reference; finally
        /// reattaches it. The scan runs from the last award; the award and item list are reloaded
        /// only when the matching index is not already selected.
        /// </summary>
        private void ReferenceFiller()
        {
            try
            {
                cbAwards.SelectedIndexChanged -= new EventHandler(cbAwards_SelectedIndexChanged);
                ButtonColor(true);
                Clear(false);

                bool awardFound = false;
                if (cbAwards.Items.Count > 0)
                {
                    for (int i = cbAwards.Items.Count - 1; i >= 0; i--)
                    {
                        if (((Award)cbAwards.Items[i]).AwardCode == reference.AwardCode)
                        {
                            if (cbAwards.SelectedIndex != i)
                            {
                                cbAwards.SelectedIndex = i;
                                award = (Award)((Award)cbAwards.SelectedItem).Clone();
                                ucListBoxSearch1.ListBoxItems = award.AwardItems.OrderBy(a => a.ReferenceCode);
                            }
                            // A stored group is shown as is, and its subgroups are loaded so that
                            // the stored subgroup can be selected by exact text.
                            if (!string.IsNullOrEmpty(reference.ReferenceGroup))
                            {
                                lblGroup.Text = reference.ReferenceGroup;
                                cbSubGroup.Items.Clear();
                                if (award != null && !string.IsNullOrEmpty(lblGroup.Text))
                                    cbSubGroup.LoadList(award.GetSubGroups(lblGroup.Text));
                                if (!string.IsNullOrEmpty(reference.ReferenceSubGroup))
                                    cbSubGroup.SelectedIndex = cbSubGroup.FindStringExact(reference.ReferenceSubGroup);
                            }
                            else
                            {
                                // Without a stored group, it is taken from the award item with the
                                // same code. A missing item is logged at debug level and shown in
                                // red on the timed label.
                                var itm = award[reference.ReferenceCode];
                                if (itm == null)
                                {
                                    LogWriter.Write("Can't find conrefacode: " + reference.ReferenceCode + " within award: " + award.AwardCode + ". WILL CAUSE BUGS. LastDxcc: " + lastDXCC.ToString() + ", LastEmissionType: " + lastEmissionType.ToString() + ", logString: " + logString+ ", LastSearchDate: " + lastSearchDate, LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.File);
                                    timedLabel.SetMessage("Can't find conrefacode: " + reference.ReferenceCode + " within award: " + award.AwardCode + ". WILL CAUSE BUGS. LastDxcc: " + lastDXCC.ToString() + ", LastEmissionType: " + lastEmissionType.ToString() + ", logString: " + logString + ", LastSearchDate: " + lastSearchDate, Color.Red, Color.White, 5);
                                }
                                else
                                {
                                    reference.ReferenceGroup = itm.ReferenceGroup;
                                    lblGroup.Text = reference.ReferenceGroup;
                                }
                                cbSubGroup.Items.Clear();
                                if (award != null && !string.IsNullOrEmpty(reference.ReferenceGroup))
                                    cbSubGroup.LoadList(award.GetSubGroups(reference.ReferenceGroup));
                            }
                            // The label shows the code, "..." and the item description, which is
                            // empty when no item matches. The link is the award URL with
                            // "$ref--www" replaced by the reference code, added only when the
                            // award has a URL.
                            if (award != null)
                            {
                                var itm = award[reference.ReferenceCode];
                                if (itm != null)
                                {
                                    if (string.IsNullOrEmpty(reference.ReferenceGroup) && !string.IsNullOrEmpty(itm.ReferenceGroup))
                                        lblGroup.Text = itm.ReferenceGroup;
                                }
                                ItemLabel.Text = reference.ReferenceCode + "..." + award[reference.ReferenceCode]?.ReferenceDescription;
                                tlpReferences.SetToolTip(ItemLabel, ItemLabel.Text);
                                if (!string.IsNullOrEmpty(award.ReferenceURL))
                                {
                                    var link = new LinkLabel.Link();
                                    link.LinkData = award.ReferenceURL.Replace("$ref--www", reference.ReferenceCode);
                                    ItemLabel.Links.Add(link);
                                }
                            }
                            // Both checkbox lists are rebuilt from the award's granted keys,
                            // unchecked, before the reference's submitted and granted entries are
                            // checked below.
                            if (award != null)
                            {
                                ucSelectionCheckboxSent.Clear();
                                ucSelectionCheckboxEect.Clear();
                                foreach (var item in award.GetGrantedKeys())
                                {
                                    ucSelectionCheckboxSent.CheckedListBox.Items.Add(item, false);
                                    ucSelectionCheckboxEect.CheckedListBox.Items.Add(item, false);
                                }
                            }
                            // Selects the reference status by its name; an absent name gives -1
                            // and clears the selection.
                            cbRefStatus.SelectedIndex = cbRefStatus.FindStringExact(reference.Status.ToString());
                            ucSelectionCheckboxSent.SetChecked(reference.Submitted);
                            ucSelectionCheckboxEect.SetChecked(reference.Granted);
                            awardFound = true;
                            break;
                        }
                    }
                }
                // No award in the combo matches the reference code, so the selection is cleared;
                // the award field keeps its previous value.
                if (!awardFound)
                    cbAwards.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                cbAwards.SelectedIndexChanged += new EventHandler(cbAwards_SelectedIndexChanged);
            }
        }
    }
}
