/*
 * A WinForms user control that builds an award-reference search filter from an award, a reference
 * code, submitted and granted keys, and an exclude flag. On load, SearchAsync fills the award
 * combo from ProgramStorage.AwardsList. Picking an award clones it into _Award and fills both key
 * combos. The Search button loads that clone's items through AwardsDatabase into the searchable
 * list. GetValue turns the controls into a SearchQsoReference, SetValue puts one back, and the
 * _Loading flag keeps SetValue from running during an award load.
 */
using NORDABEX.BE.AW;
using NORDABEX.Common;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.Controls.References
{
    public class UCSearchReferences : NORDABEXControlBase
    {
        /// <summary>
        /// Clone of the selected award. It is null when no award is chosen, and FillItemsAsync
        /// fills it with items.
        /// </summary>
        private Award _Award = null;

        /// <summary>
        /// True only while SearchAsync runs. A second SearchAsync returns at once, and SetValue
        /// spins until it is false.
        /// </summary>
        private bool _Loading = false;

        private System.ComponentModel.IContainer components = null;
        private ComboBox cmbAward;
        private Label lblReferenceStatus;
        private UCTextDelayed txtReference;
        private ToolTip toolTip;
        private Label lblReference;
        private CheckBox chkExcludeFromProgram;
        private UCListBoxSearch lstReference;
        private Button btnSearchAward;
        private Label lblQSLS;
        private Label lblQSLR;
        private ComboBox cmbQSLS;
        private ComboBox cmbQSLR;

        public UCSearchReferences()
        {
            InitializeComponent();
        }

        protected override Control SnapLineControl => lblReferenceStatus;

        /// <summary>
        /// With clearCmbAward true, the award selection and _Award are dropped. With false they are
        /// kept, but both key combos are emptied and need FillReferenceListBox again.
        /// </summary>
        public void Clear(bool clearCmbAward)
        {
            try
            {
                if (clearCmbAward)
                {
                    // This can raise cmbAward_SelectedIndexChanged. With nothing selected, that
                    // handler only runs Clear(false), so _Award is still nulled on the next line.
                    cmbAward.SelectedIndex = -1;
                    _Award = null;
                }

                txtReference.Text = string.Empty;
                cmbQSLS.Items.Clear();
                cmbQSLR.Items.Clear();
                lstReference.Clear(clearCmbAward);
                chkExcludeFromProgram.Checked = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(Clear), ProgramResource.LogCategoryGUIError);
            }
        }

        private async void UCSearchReferences_Load(object sender, EventArgs e)
        {
            try
            {
                // Turned on before the first fill so the reference list matches on whole objects.
                lstReference.FullObjectSearch = true;
                await SearchAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(UCSearchReferences_Load), ProgramResource.LogCategoryGUIError);
            }
        }

        /// <summary>
        /// With filter true only Valid awards are offered, and with false all are. For example, 3
        /// stored awards of which 2 are valid give a blank entry plus 2 awards.
        /// </summary>
        public async System.Threading.Tasks.Task SearchAsync(bool filter = true)
        {
            if (_Loading)
                return;

            try
            {
                _Loading = true;
                Cursor = Cursors.WaitCursor;
                // Resets the award selection and every dependent control before the combo is
                // filled.
                Clear(true);

                Awards items = new Awards();

                // The filtering runs on a pool thread. Combo items are added after the await, on
                // the calling context.
                await System.Threading.Tasks.Task.Run(() =>
                {
                    items = new Awards(
                        ProgramStorage.AwardsList.Where(o => (filter && o.Valid) || !filter).ToList());
                });

                // The leading blank entry stands for "no award". GetValue returns null while it is
                // shown.
                cmbAward.Items.Add(string.Empty);
                if (items != null)
                {
                    foreach (Award award in items)
                    {
                        cmbAward.Items.Add(award);
                    }
                }

                items = null;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(SearchAsync), ProgramResource.LogCategoryGUIError);
            }
            finally
            {
                _Loading = false;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The reference code is taken from the selected list item, else the only list item, else
        /// the trimmed text box, else it is left unset. For example, with one unselected item "X",
        /// the result is "X" whatever the text box holds. Status is always undefined.
        /// </summary>
        public SearchQsoReference GetValue()
        {
            SearchQsoReference reference = new SearchQsoReference();

            if (cmbAward.Text == string.Empty)
                return null;

            try
            {
                reference.AwardCode = cmbAward.Text;
                if (lstReference.ListBox.SelectedItem != null)
                    reference.ReferenceCode = lstReference.ListBox.SelectedItem.ToString();
                else
                 if (lstReference.ListBox.Items.Count == 1)
                    reference.ReferenceCode = lstReference.ListBox.Items[0].ToString();
                else
                  if (!string.IsNullOrWhiteSpace(txtReference.Text))
                    reference.ReferenceCode = txtReference.Text.Trim();

                // Each list holds at most one key, the combo's current text.
                reference.Submitted = new List<string>();
                if (!string.IsNullOrWhiteSpace(cmbQSLS.Text))
                    reference.Submitted.Add(cmbQSLS.Text);

                reference.Granted = new List<string>();
                if (!string.IsNullOrWhiteSpace(cmbQSLR.Text))
                    reference.Granted.Add(cmbQSLR.Text);

                reference.Status = ReferenceStatusEnum.undefined;
                reference.Exclude = chkExcludeFromProgram.Checked;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(GetValue), ProgramResource.LogCategoryGUIError);
                return null;
            }

            return reference;
        }

        /// <summary>
        /// DoEvents pumps messages so a running SearchAsync can finish; the loop does not yield
        /// until it does. The awards are loaded only if the combo is still empty.
        /// </summary>
        public async System.Threading.Tasks.Task SetValue(SearchQsoReference reference)
        {
            while (_Loading)
            {
                Application.DoEvents();
            }

            if (cmbAward.Items.Count == 0)
            {
                await SearchAsync();
            }

            try
            {
                if (reference == null)
                {
                    Clear(true);
                    return;
                }

                // FindStringExact gives -1 for an unknown code, which deselects. The change event
                // also clones and fills, so this work is done twice when the index moves.
                cmbAward.SelectedIndex = cmbAward.FindStringExact(reference.AwardCode);
                if (cmbAward.SelectedIndex > -1)
                {
                    _Award = (Award)((Award)cmbAward.SelectedItem).Clone();
                    FillReferenceListBox();
                }
                else
                {
                    // For an unknown award the reference, key and exclude fields keep the values
                    // Clear left them.
                    return;
                }

                // The code goes only into the text box. The reference list stays unloaded until
                // Search is pressed.
                if (!string.IsNullOrEmpty(reference.ReferenceCode))
                    txtReference.Text = reference.ReferenceCode;

                // Only the first key is used. A key missing from the combo gives -1 and leaves it
                // unselected.
                if (reference.Submitted != null && reference.Submitted.Count > 0)
                    cmbQSLS.SelectedIndex = cmbQSLS.FindStringExact(reference.Submitted[0]);

                if (reference.Granted != null && reference.Granted.Count > 0)
                    cmbQSLR.SelectedIndex = cmbQSLR.FindStringExact(reference.Granted[0]);

                chkExcludeFromProgram.Checked = reference.Exclude;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(SetValue), ProgramResource.LogCategoryGUIError);
            }
        }

        private void cmbAward_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Clear(false);

                // The type check skips the leading blank string entry.
                if (cmbAward.SelectedItem != null && cmbAward.SelectedItem.GetType() == typeof(Award))
                {
                    _Award = (Award)((Award)cmbAward.SelectedItem).Clone();
                    FillReferenceListBox();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(cmbAward_SelectedIndexChanged), ProgramResource.LogCategoryGUIError);
            }
        }

        /// <summary>
        /// A fresh clone is loaded through FillItemsAsync(_Award, 0) and the key combos are
        /// refilled, which drops their selections.
        /// </summary>
        private async System.Threading.Tasks.Task SearchAwardsAsync()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                if (cmbAward.SelectedItem != null && cmbAward.SelectedItem.GetType() == typeof(Award))
                {
                    _Award = (Award)((Award)cmbAward.SelectedItem).Clone();
                    await AwardsDatabase.FillItemsAsync(_Award, 0);
                }
                else
                {
                    // With no award selected, focus goes back to the combo so the user can pick
                    // one.
                    _Award = null;
                    cmbAward.Focus();
                }

                FillReferenceListBox();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(SearchAwardsAsync), ProgramResource.LogCategoryGUIError);
            }
            finally
            {
                // This runs even after an error, so the list always matches the current _Award,
                // which may be only partly loaded.
                FillListBox();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Both combos get a blank entry followed by the same GetGrantedKeys set. A null or invalid
        /// award leaves both empty.
        /// </summary>
        private void FillReferenceListBox()
        {
            try
            {
                cmbQSLS.Items.Clear();
                cmbQSLR.Items.Clear();

                if (_Award == null || !_Award.Valid)
                    return;

                cmbQSLS.Items.Clear();
                cmbQSLS.Items.Add(string.Empty);
                cmbQSLS.Items.AddRange(_Award.GetGrantedKeys().ToArray());

                cmbQSLR.Items.Clear();
                cmbQSLR.Items.Add(string.Empty);
                cmbQSLR.Items.AddRange(_Award.GetGrantedKeys().ToArray());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(FillReferenceListBox), ProgramResource.LogCategoryGUIError);
            }
        }

        private void FillListBox()
        {
            // A missing award or item collection empties the list instead of binding it.
            if (_Award?.AwardItems == null)
                lstReference.Clear(true);
            else
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    lstReference.ListBoxItems = _Award.AwardItems;
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(FillListBox), ProgramResource.LogCategoryGUIError);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        private async void btnSearchAward_Click(object sender, EventArgs e)
        {
            await SearchAwardsAsync();
        }

        private void ListBoxSearch1_ItemSelectedEvent(object selection)
        {
            try
            {
                // Copying the chosen item into the text box makes it part of GetValue's text
                // fallback.
                txtReference.Text = selection.ToString();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(ListBoxSearch1_ItemSelectedEvent), ProgramResource.LogCategoryGUIError);
            }
        }

        /// <summary>
        /// Checking the box disables and clears the reference text and list. Unchecking re-enables
        /// them without bringing back the old values.
        /// </summary>
        private void ChkDefault_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                txtReference.Enabled = !chkExcludeFromProgram.Checked;
                btnSearchAward.Enabled = !chkExcludeFromProgram.Checked;

                if (chkExcludeFromProgram.Checked)
                {
                    txtReference.Text = string.Empty;
                    lstReference.Clear(true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(ChkDefault_CheckedChanged), ProgramResource.LogCategoryGUIError);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout also wires the event handlers, caps the reference list at 5000
        /// entries and delays text changes by 1000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSearchReferences));
            this.cmbAward = new System.Windows.Forms.ComboBox();
            this.lblReferenceStatus = new System.Windows.Forms.Label();
            this.txtReference = new UCTextDelayed();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnSearchAward = new System.Windows.Forms.Button();
            this.lblReference = new System.Windows.Forms.Label();
            this.chkExcludeFromProgram = new System.Windows.Forms.CheckBox();
            this.lstReference = new UCListBoxSearch();
            this.lblQSLS = new System.Windows.Forms.Label();
            this.lblQSLR = new System.Windows.Forms.Label();
            this.cmbQSLS = new System.Windows.Forms.ComboBox();
            this.cmbQSLR = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cmbAward
            // 
            this.cmbAward.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAward.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAward.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAward.FormattingEnabled = true;
            this.cmbAward.Location = new System.Drawing.Point(80, 1);
            this.cmbAward.Name = "cmbAward";
            this.cmbAward.Size = new System.Drawing.Size(133, 22);
            this.cmbAward.TabIndex = 0;
            this.cmbAward.SelectedIndexChanged += new System.EventHandler(this.cmbAward_SelectedIndexChanged);
            // 
            // lblReferenceStatus
            // 
            this.lblReferenceStatus.AutoSize = true;
            this.lblReferenceStatus.Location = new System.Drawing.Point(0, 4);
            this.lblReferenceStatus.Name = "lblReferenceStatus";
            this.lblReferenceStatus.Size = new System.Drawing.Size(42, 14);
            this.lblReferenceStatus.TabIndex = 1;
            this.lblReferenceStatus.Text = "Award";
            // 
            // txtReference
            // 
            this.txtReference.AllowedCharacters = string.Empty;
            this.txtReference.BackColor = System.Drawing.SystemColors.Window;
            this.txtReference.DelayedTextChangedTimeout = 1000;
            this.txtReference.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtReference.Location = new System.Drawing.Point(80, 26);
            this.txtReference.Name = "txtReference";
            this.txtReference.Required = false;
            this.txtReference.Size = new System.Drawing.Size(133, 22);
            this.txtReference.TabIndex = 1;
            this.txtReference.Watermark = "Reference";
            // 
            // btnSearchAward
            // 
            this.btnSearchAward.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnSearchAward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSearchAward.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearchAward.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchAward.Location = new System.Drawing.Point(107, 86);
            this.btnSearchAward.Name = "btnSearchAward";
            this.btnSearchAward.Size = new System.Drawing.Size(106, 24);
            this.btnSearchAward.TabIndex = 8;
            this.btnSearchAward.Text = "Search";
            this.btnSearchAward.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip.SetToolTip(this.btnSearchAward, "Search");
            this.btnSearchAward.UseVisualStyleBackColor = false;
            this.btnSearchAward.Click += new System.EventHandler(this.btnSearchAward_Click);
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(0, 29);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(63, 14);
            this.lblReference.TabIndex = 5;
            this.lblReference.Text = "Reference";
            // 
            // chkExcludeFromProgram
            // 
            this.chkExcludeFromProgram.AutoSize = true;
            this.chkExcludeFromProgram.Location = new System.Drawing.Point(3, 52);
            this.chkExcludeFromProgram.Name = "chkExcludeFromProgram";
            this.chkExcludeFromProgram.Size = new System.Drawing.Size(217, 18);
            this.chkExcludeFromProgram.TabIndex = 6;
            this.chkExcludeFromProgram.Text = "Exclude from program";
            this.chkExcludeFromProgram.UseVisualStyleBackColor = true;
            this.chkExcludeFromProgram.CheckedChanged += new System.EventHandler(this.ChkDefault_CheckedChanged);
            // 
            // lstReference
            // 
            this.lstReference.Description = "Reference";
            this.lstReference.EventList = (List<string>)resources.GetObject("lstReference.EventList");
            this.lstReference.Filter = string.Empty;
            this.lstReference.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lstReference.FullObjectSearch = true;
            this.lstReference.Limit = 5000;
            this.lstReference.ListBoxItems = null;
            this.lstReference.Location = new System.Drawing.Point(218, 1);
            this.lstReference.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lstReference.Name = "lstReference";
            this.lstReference.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.lstReference.Size = new System.Drawing.Size(165, 109);
            this.lstReference.TabIndex = 7;
            this.lstReference.Watermark = string.Empty;
            this.lstReference.ItemSelectedEvent += new UCListBoxSearch.ItemSelectedHandler(this.ListBoxSearch1_ItemSelectedEvent);
            // 
            // lblQSLS
            // 
            this.lblQSLS.AutoSize = true;
            this.lblQSLS.Location = new System.Drawing.Point(390, 4);
            this.lblQSLS.Name = "lblQSLS";
            this.lblQSLS.Size = new System.Drawing.Size(64, 14);
            this.lblQSLS.TabIndex = 9;
            this.lblQSLS.Text = "Submitted";
            // 
            // lblQSLR
            // 
            this.lblQSLR.AutoSize = true;
            this.lblQSLR.Location = new System.Drawing.Point(390, 56);
            this.lblQSLR.Name = "lblQSLR";
            this.lblQSLR.Size = new System.Drawing.Size(51, 14);
            this.lblQSLR.TabIndex = 10;
            this.lblQSLR.Text = "Granted";
            // 
            // cmbQSLS
            // 
            this.cmbQSLS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQSLS.FormattingEnabled = true;
            this.cmbQSLS.Location = new System.Drawing.Point(393, 22);
            this.cmbQSLS.Name = "cmbQSLS";
            this.cmbQSLS.Size = new System.Drawing.Size(121, 22);
            this.cmbQSLS.TabIndex = 11;
            // 
            // cmbQSLR
            // 
            this.cmbQSLR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQSLR.FormattingEnabled = true;
            this.cmbQSLR.Location = new System.Drawing.Point(393, 73);
            this.cmbQSLR.Name = "cmbQSLR";
            this.cmbQSLR.Size = new System.Drawing.Size(121, 22);
            this.cmbQSLR.TabIndex = 12;
            // 
            // UCSearchReferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbQSLR);
            this.Controls.Add(this.cmbQSLS);
            this.Controls.Add(this.lblQSLR);
            this.Controls.Add(this.lblQSLS);
            this.Controls.Add(this.btnSearchAward);
            this.Controls.Add(this.lstReference);
            this.Controls.Add(this.chkExcludeFromProgram);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.lblReferenceStatus);
            this.Controls.Add(this.cmbAward);
            this.MaximumSize = new System.Drawing.Size(530, 221);
            this.Name = "UCSearchReferences";
            this.Size = new System.Drawing.Size(530, 116);
            this.Load += new System.EventHandler(this.UCSearchReferences_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
