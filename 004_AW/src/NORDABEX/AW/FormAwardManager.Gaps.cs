using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.AW;
using NORDABEX.BL.AW;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.AW
{
    /// <summary>
    /// Members of the award manager that its pieces use and none declares. The pieces come from
    /// several versions of the form and name one control or value in more than one way; the
    /// second names below point at the one control (or value) the first names.
    /// </summary>
    public partial class FormAwardManager
    {
        public delegate void ProgressbarHandler(int step);

        /// <summary>Raised with the number of lines read while references are imported.</summary>
        public event ProgressbarHandler ProgressbarEvent;

        /// <summary>The award being edited (null while browsing).</summary>
        private Award currentAward;

        /// <summary>The reference being edited in the references tab.</summary>
        private AwardItem editedItem;

        /// <summary>The awards shown in the tree.</summary>
        private Awards awardListCollection;

        private CancellationTokenSource cancelSource = new CancellationTokenSource();

        /// <summary>The lines of the file being imported.</summary>
        private List<string> loadedLines = new List<string>();

        /// <summary>The preview entry being dragged onto a field box.</summary>
        private string draggedItem;

        /// <summary>Reference codes an import does not warn about: letters, digits and the usual separators.</summary>
        private string referenceRegexPattern = @"^[A-Z0-9\-/_\.]+$";

        public FormAwardManager() : base(nameof(FormAwardManager))
        {
            InitializeComponent();
        }

        // Second names of the same award and control.
        private Award _Item { get => currentAward; set => currentAward = value; }
        private ProgressbarHandler progressChanged => ProgressbarEvent;
        private TextBox txtAwardCode => editAwardCode;
        private TextBox txtAwardName => editAwardName;
        private TextBox txtDescription => editAwardDescription;
        private ComboBox cbxAwardType => cbAwardType;
        private ComboBox cbxcAwardType => cbAwardType;
        private ComboBox cbQsoField => cmbConditionField;
        private ComboBox cbQsoLeadingField => cmbActionField;
        private DateTimePicker dtmStartingDate => dtpAwardValidFrom;
        private DateTimePicker dtmEndingDate => dtpAwardValidTo;
        private DateTimePicker dtmCreationDate => dtpLastModified;
        private CheckBox chkAwardActive => editAwardValid;
        private NORDABEX.Controls.UCListBox chkEmissionType => editAwardAllowedEmissionTypes;
        private NORDABEX.Controls.UCListBox chkcDXCC => editAwardAllowedConfirmationMethod;
        private NORDABEX.Controls.UCListBox chkcOtherAwards => editAwardAllowedValidationMethod;
        private NORDABEX.Controls.UCListBox lsbAwardStructure => awardItemsList;
        private NORDABEX.Controls.UCSelectionCheckbox chkBands => editAwardAllowedBands;
        private NORDABEX.Controls.UCSelectionCheckbox chkModes => editAwardAllowedModes;

        /// <summary>Applies the type-dependent state (QSO box, multiple references) to the shown award.</summary>
        private void onAwardTypeChange(Award award)
        {
            AwardTypeChanged(this, EventArgs.Empty);
        }

        /// <summary>Limits the references' validity filter to the award's period.</summary>
        private void onAwardValidFromChange(Award award)
        {
            editValidRange.SetLimits(award.ValidFrom, award.ValidTo);
        }

        /// <summary>Turns the references and import tabs on while an award is edited.</summary>
        private void EnableEditForm(bool enabled)
        {
            referencesPanel.Enabled = enabled;
            mainTabs.Enabled = enabled;
        }

        /// <summary>Starts editing a new, empty award: code and type can be typed only here.</summary>
        private void NewAward()
        {
            SetEditMode2(true);
            currentAward = new Award();
            ShowAward(currentAward);
            ShowAwardItems(currentAward);
            EnableEditForm(true);
            editAwardCode.Enabled = true;
            cbAwardType.Enabled = true;
        }

        /// <summary>Starts editing the award of the node, with its references.</summary>
        private void TrvMainNodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (!(e.Node?.Tag is Award award) || currentAward != null) return;
                SetEditMode2(true);
                currentAward = AwardsDatabase.LoadAward(award.AwardCode, true) ?? (Award)award.Clone();
                tabPageAwardProperties.Text = currentAward.AwardCode;
                ShowAward(currentAward);
                ShowAwardItems(currentAward);
                EnableEditForm(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>Saves the edited award through AwardsDatabase and goes back to browsing.</summary>
        private void BtnOkClickHandler(object sender, EventArgs e)
        {
            try
            {
                if (currentAward == null) return;
                Cursor = Cursors.WaitCursor;
                SaveAward();
                if (!AwardsDatabase.SaveAward(currentAward, out var result))
                {
                    MessageBox.Show(FwStrings.ListToString(result, Environment.NewLine), Langs.Lang.Warning);
                    return;
                }
                SetEditMode2(false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                RefreshAwardTree();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>Team members' awards come from the program's online award source.</summary>
        private async Task ThreadUpdateAwardsFromSource()
        {
            await new AwardOnlineUpdate().UpdateAwardAsync();
            RefreshAwardTree();
        }

        /// <summary>Lists the award's references in the references tab.</summary>
        private void ShowAwardItems(Award award)
        {
            awardItemsList.ListBox.Items.Clear();
            if (award == null) return;
            awardCodeLabel.Text = award.AwardCode;
            awardNameLabel.Text = award.AwardName;
            awardItemsList.ListBox.Items.AddRange(award.AwardItems.Cast<object>().ToArray());
        }

        /// <summary>Shows a reference in the reference fields.</summary>
        private void ShowItem(AwardItem item)
        {
            referenceCodeTextBox.Text = item.ReferenceCode;
            itemNameTextBox.Text = item.ReferenceDescription;
            descriptionTextBox.Text = item.ReferenceGroup;
            commentsTextBox.Text = item.ReferenceSubGroup;
            prefixTextBox.Text = FwStrings.ListToString(item.ReferenceCodeAlias, ",");
            remarksControl.Text = item.GridSquare;
            pointsUpDown.Value = Math.Max(pointsUpDown.Minimum, Math.Min(pointsUpDown.Maximum, item.ReferenceScore));
            requiredCountUpDown.Value = Math.Max(requiredCountUpDown.Minimum, Math.Min(requiredCountUpDown.Maximum, item.ReferenceBonusScore));
            activeCheckBox.Checked = item.Valid;
            if (validFromPicker.MinDate <= item.ValidFrom && item.ValidFrom <= validFromPicker.MaxDate) validFromPicker.Value = item.ValidFrom;
            if (validToPicker.MinDate <= item.ValidTo && item.ValidTo <= validToPicker.MaxDate) validToPicker.Value = item.ValidTo;
            categoryCheckList.SetCheckedDxcc(item.AllowedDxcc);
        }

        /// <summary>Fills the reference being edited from the reference fields.</summary>
        private void ReadItemFromForm()
        {
            editedItem.AwardCode = currentAward.AwardCode;
            editedItem.ReferenceCode = referenceCodeTextBox.Text.Trim().ToUpper();
            editedItem.ReferenceDescription = itemNameTextBox.Text.Trim();
            editedItem.ReferenceGroup = descriptionTextBox.Text.Trim();
            editedItem.ReferenceSubGroup = commentsTextBox.Text.Trim();
            editedItem.ReferenceCodeAlias = FwStrings.StringToListOfString(prefixTextBox.Text, ",");
            editedItem.GridSquare = remarksControl.Text.Trim();
            editedItem.ReferenceScore = pointsUpDown.Value;
            editedItem.ReferenceBonusScore = requiredCountUpDown.Value;
            editedItem.Valid = activeCheckBox.Checked;
            editedItem.ValidFrom = validFromPicker.Value;
            editedItem.ValidTo = validToPicker.Value;
            editedItem.AllowedDxcc = categoryCheckList.GetCheckedDxcc();
        }

        /// <summary>Shows the selected reference of the award.</summary>
        private void AwardStructureGridSelectionChanged(object sender, EventArgs e)
        {
            if (editedItem == null && awardItemsList.ListBox.SelectedItem is AwardItem item) ShowItem(item);
        }

        /// <summary>Opens the double-clicked reference for editing.</summary>
        private void AwardStructureGridMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (editedItem != null || !(awardItemsList.ListBox.SelectedItem is AwardItem item)) return;
            editedItem = (AwardItem)item.Clone();
            SetEditMode(true);
            ShowItem(editedItem);
        }

        // The source list is filled by none of the form's pieces, so it never has an entry to act on.
        private void FormAwardMaintSourceDataGridDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void FormAwardMaintSourceDataGrid_SelectionChanged(object sender, EventArgs e)
        {
        }
    }
}
