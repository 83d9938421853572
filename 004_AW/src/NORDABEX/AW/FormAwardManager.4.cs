/*
 * Handles the events of an award-editing form. It supports dragging split-list entries into text
 * boxes, starting manual IOTA and SOTA updates, opening single-instance utility windows, importing
 * and exporting awards as serialized files, and editing the items of an award. Item editing relies
 * on shared form state: currentAward is the award being edited, editedItem is the item in
 * progress, and SetEditMode switches which controls can be used. LoadAward or CopySelectedItem put
 * the form into edit mode, SaveCurrentAward adds the item to currentAward, and CancelEdit,
 * SaveCurrentAward and DeleteSelectedItem clear the item fields afterwards. Most handlers catch
 * exceptions and write them to the file log.
 */
using NORDABEX.BE.AW;
using NORDABEX.BL.AW;
using NORDABEX.BL.AW.SpecificAwards;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.AW
{
    public partial class FormAwardManager : NORDABEXFormBase
    {
        /// <summary>
        /// Starts a copy-only drag of the selected split-list entry. The entry is also stored in
        /// draggedItem, because HandleItemDragDrop reads it from that field rather than from the
        /// drag data. If the selected entry is not a string, draggedItem becomes null and no drag
        /// starts.
        /// </summary>
        private void BeginItemDrag(object sender, MouseEventArgs e)
        {
            try
            {
                if (splitList.SelectedItems.Count > 0)
                {
                    draggedItem = (splitList.SelectedItem as string);
                    if (draggedItem != null)
                    {
                        DoDragDrop(draggedItem, DragDropEffects.Copy);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306094475), StringTable.GetString(1306090030), 931);
            }
        }

        private void HandleItemDragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Only string data offered as a pure copy is accepted, which matches the Copy
                // effect passed by BeginItemDrag. Any other drag leaves Effect unset by this
                // handler.
                if (e.Data.GetDataPresent(DataFormats.StringFormat) && e.AllowedEffect == DragDropEffects.Copy)
                {
                    e.Effect = DragDropEffects.Copy;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306094698), StringTable.GetString(1306090030), 951);
            }
        }

        /// <summary>
        /// The sender must be a TextBox, because it is cast directly; the drop target is whichever
        /// box raised the event.
        /// </summary>
        private void HandleItemDragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(draggedItem))
                {
                    // The entry must split into exactly two non-empty parts. For an entry
                    // "A<sep>B", Tag becomes "A" and Text becomes "B". With RemoveEmptyEntries, an
                    // entry with an empty side gives one part and is ignored.
                    string[] array = draggedItem.Split(new string[1]
                    {
                        StringTable.GetString(1306093849)
                    }, StringSplitOptions.RemoveEmptyEntries);
                    if (array.Count() == 2)
                    {
                        ((TextBox)sender).Text = array[1];
                        ((TextBox)sender).Tag = array[0];
                        // When the keep option is off, the dragged entry leaves the list. If
                        // FindStringExact finds no match it returns -1, RemoveAt throws, the catch
                        // logs it, and the box stays enabled because the line that disables it is
                        // skipped.
                        if (!keepItemsCheckBox.Checked)
                        {
                            splitList.Items.RemoveAt(splitList.FindStringExact(draggedItem));
                        }
                        ((TextBox)sender).Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306094676), StringTable.GetString(1306090030), 981);
            }
        }

        /// <summary>
        /// Returns without doing anything while the named process is running. This check sits
        /// outside the try block, so an exception from it is not logged here.
        /// </summary>
        private void RunIotaManualUpdate(object sender, EventArgs e)
        {
            if (ProgramStorage.IsProcessRunning(StringTable.GetString(1306094657), string.Empty))
            {
                return;
            }
            try
            {
                // The progress indicator is shown and the button disabled for the duration of the
                // update. The finally block restores both whether the update succeeds or throws.
                iotaProgressIndicator.Visible = true;
                iotaUpdateButton.Enabled = false;
                LogWriter.Write(StringTable.GetString(1306094639), true, string.Empty, LogWriter.LogTarget.File, StringTable.GetString(1306094844), StringTable.GetString(1306089953), 30);
                new IotaManagement().IOTAManualUpdate(ProgramStorage.ProgramConfig.AdminMode);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306094844), StringTable.GetString(1306089953), 36);
            }
            finally
            {
                iotaProgressIndicator.Visible = false;
                iotaUpdateButton.Enabled = true;
            }
        }

        private void RunSotaManualUpdate(object sender, EventArgs e)
        {
            if (ProgramStorage.IsProcessRunning(StringTable.GetString(1306094810), string.Empty))
            {
                return;
            }
            try
            {
                sotaUpdateButton.Enabled = false;
                sotaProgressIndicator.Visible = true;
                LogWriter.Write(StringTable.GetString(1306094792), true, string.Empty, LogWriter.LogTarget.File, StringTable.GetString(1306094745), StringTable.GetString(1306089953), 59);
                // The success message is logged only when SOTAManualUpdate returns true. A false
                // result leaves no log entry from this method.
                if (new SotaManagement().SOTAManualUpdate(ProgramStorage.ProgramConfig.AdminMode))
                {
                    LogWriter.Write(StringTable.GetString(1306094967), true, string.Empty, LogWriter.LogTarget.File, StringTable.GetString(1306094745), StringTable.GetString(1306089953), 64);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306094745), StringTable.GetString(1306089953), 68);
            }
            finally
            {
                sotaProgressIndicator.Visible = false;
                sotaUpdateButton.Enabled = true;
            }
        }

        private void ShowExcelUtilities(object sender, EventArgs e)
        {
            try
            {
                // The loop runs over a snapshot of the open forms. The match is on the exact type,
                // so a subclass of FormExcelUtilities would not be reused.
                Form[] array = Application.OpenForms.Cast<Form>().ToArray();
                foreach (Form form in array)
                {
                    if (form.GetType() == typeof(FormExcelUtilities))
                    {
                        // An existing instance is reused: it is shown, owned by this form, kept on
                        // top and focused. A newly created instance gets none of these settings.
                        form.Show();
                        form.Owner = this;
                        form.TopMost = true;
                        form.Activate();
                        return;
                    }
                }
                new FormExcelUtilities().Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306094920), StringTable.GetString(1306089953), 127);
            }
        }

        private void ShowAwardRefMigration(object sender, EventArgs e)
        {
            try
            {
                // Uses the same single-instance pattern as ShowExcelUtilities, for
                // FormAwardRefMigration.
                Form[] array = Application.OpenForms.Cast<Form>().ToArray();
                foreach (Form form in array)
                {
                    if (form.GetType() == typeof(FormAwardRefMigration))
                    {
                        form.Show();
                        form.Owner = this;
                        form.TopMost = true;
                        form.Activate();
                        return;
                    }
                }
                new FormAwardRefMigration().Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306094876), StringTable.GetString(1306089953), 157);
            }
        }

        private void ImportAward(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog val = new OpenFileDialog();
                val.Filter = StringTable.GetString(1306089665);
                if (val.ShowDialog() == DialogResult.OK)
                {
                    // The chosen file is deserialized as an Award and saved. If the save fails,
                    // the messages in result are joined with a separator and shown.
                    if (!AwardsDatabase.SaveAward((Award)FwFile.DeserializeObject(typeof(Award), val.FileName), out var result))
                    {
                        MessageBox.Show(FwStrings.ListToString(result, StringTable.GetString(1306089784)), StringTable.GetString(1306089796));
                    }
                    // The tree is refreshed whether or not the save succeeded. It is skipped only
                    // if deserialization or the save throws.
                    RefreshAwardTree();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306095084), StringTable.GetString(1306089953), 184);
            }
        }

        private void ExportAward(object sender, EventArgs e)
        {
            try
            {
                // An award must be loaded before exporting. Otherwise a message is shown and no
                // dialog opens.
                if (currentAward == null)
                {
                    MessageBox.Show(StringTable.GetString(1306095040), StringTable.GetString(1306094987), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                SaveFileDialog val = new SaveFileDialog();
                // Uses the same filter as ImportAward, so exported files can be picked again for
                // import.
                val.Filter = StringTable.GetString(1306089665);
                if (val.ShowDialog() == DialogResult.OK)
                {
                    FwFile.SerializeObject(currentAward, val.FileName);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306095218), StringTable.GetString(1306089953), 212);
            }
        }

        /// <summary>
        /// With clearAll set to false, only the item-level fields are reset, which is how the save,
        /// copy, cancel and delete paths use it. With true, the item list and award labels are also
        /// cleared, and the date pickers are set to their widest range.
        /// </summary>
        private void ClearAwardForm(bool clearAll)
        {
            try
            {
                if (clearAll)
                {
                    awardItemsList.ListBox.Items.Clear();
                    awardCodeLabel.Text = StringTable.GetString(1306090745);
                    awardNameLabel.Text = StringTable.GetString(1306090745);
                    validFromPicker.Value = validFromPicker.MinDate;
                    validToPicker.Value = validToPicker.MaxDate;
                }
                referenceCodeTextBox.Text = string.Empty;
                itemNameTextBox.Text = string.Empty;
                descriptionTextBox.Text = string.Empty;
                criteriaSelector.Clear(true);
                prefixTextBox.Text = string.Empty;
                commentsTextBox.Text = string.Empty;
                pointsUpDown.Value = decimal.Zero;
                requiredCountUpDown.Value = decimal.Zero;
                activeCheckBox.Checked = false;
                remarksControl.Text = string.Empty;
                detailsEditor.Clear();
                categoryCheckList.RemoveChecks();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306095179), StringTable.GetString(1306095156), 48);
            }
        }

        /// <summary>
        /// With editMode true, the item fields and Save/Cancel are enabled, while the item list and
        /// New/Copy/Delete are disabled, so the selection cannot change in the middle of an edit.
        /// </summary>
        private void SetEditMode(bool editMode)
        {
            try
            {
                if (!editMode)
                {
                    // Leaving edit mode drops the item in progress, so a later save has to start
                    // from LoadAward or CopySelectedItem.
                    editedItem = null;
                    referenceCodeTextBox.Enabled = true;
                }
                saveItemButton.Enabled = editMode;
                cancelItemButton.Enabled = editMode;
                newItemButton.Enabled = !editMode;
                awardItemsList.Enabled = !editMode;
                copyItemButton.Enabled = !editMode;
                deleteItemButton.Enabled = !editMode;
                // This overrides the earlier enable, so the reference code box is always disabled
                // when this method ends. Only LoadAward and CopySelectedItem enable it again, and
                // they do so after calling here.
                referenceCodeTextBox.Enabled = false;
                itemNameTextBox.Enabled = editMode;
                descriptionTextBox.Enabled = editMode;
                prefixTextBox.Enabled = editMode;
                commentsTextBox.Enabled = editMode;
                criteriaSelector.Enabled = editMode;
                remarksControl.Enabled = editMode;
                activeCheckBox.Enabled = editMode;
                pointsUpDown.Enabled = editMode;
                requiredCountUpDown.Enabled = editMode;
                validFromPicker.Enabled = editMode;
                validToPicker.Enabled = editMode;
                categoryCheckList.Enabled = editMode;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306095350), StringTable.GetString(1306095156), 91);
            }
        }

        private void SaveCurrentAward(object sender, EventArgs e)
        {
            try
            {
                // A blank or whitespace-only reference code blocks the save and returns focus to
                // that box.
                if (string.IsNullOrWhiteSpace(referenceCodeTextBox.Text))
                {
                    MessageBox.Show(StringTable.GetString(1306095326), StringTable.GetString(1306097421), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    referenceCodeTextBox.Focus();
                    return;
                }
                // SCID awards also need at least one checked category.
                if (currentAward.AwardType == AwardTypeEnum.SCID && categoryCheckList.CheckedListBox.CheckedItems.Count == 0)
                {
                    MessageBox.Show(StringTable.GetString(1306095295), StringTable.GetString(1306095258), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Cursor = Cursors.WaitCursor;
                // ReadItemFromForm runs before editedItem is added to currentAward. The form
                // leaves edit mode and the item fields are cleared only if Add does not throw.
                ReadItemFromForm();
                currentAward.Add(editedItem, true);
                SetEditMode(false);
                ClearAwardForm(false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306095236), StringTable.GetString(1306095156), 129);
            }
            finally
            {
                // Runs on every exit, including the validation returns, so the list is redrawn and
                // the cursor reset even when nothing was saved.
                ShowAwardItems(currentAward);
                Cursor = Cursors.Default;
            }
        }

        private void CopySelectedItem(object sender, EventArgs e)
        {
            try
            {
                // With no selection, SelectedIndex is -1 and nothing is copied.
                int selectedIndex = awardItemsList.ListBox.SelectedIndex;
                if (selectedIndex != -1 && selectedIndex != -1)
                {
                    ClearAwardForm(false);
                    editedItem = new AwardItem();
                    // The selected item is cloned. Its ReferenceCode is blanked, so the copy needs
                    // a new code before SaveCurrentAward will accept it.
                    editedItem = (AwardItem)((AwardItem)awardItemsList.ListBox.Items[selectedIndex]).Clone();
                    editedItem.ReferenceCode = string.Empty;
                    SetEditMode(true);
                    ShowItem(editedItem);
                    // Enabled after SetEditMode, because SetEditMode always disables this box.
                    referenceCodeTextBox.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306095464), StringTable.GetString(1306095156), 164);
            }
            finally
            {
                ShowAwardItems(currentAward);
            }
        }

        private void CancelEdit(object sender, EventArgs e)
        {
            try
            {
                // Discards the in-progress item without touching currentAward. SetEditMode(false)
                // also clears editedItem.
                ClearAwardForm(false);
                SetEditMode(false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306095437), StringTable.GetString(1306095156), 186);
            }
        }

        private void DeleteSelectedItem(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = awardItemsList.ListBox.SelectedIndex;
                if (selectedIndex != -1 && selectedIndex != -1)
                {
                    // The clone is used only to read the reference code that Remove receives.
                    AwardItem awardItem = (AwardItem)((AwardItem)awardItemsList.ListBox.Items[selectedIndex]).Clone();
                    currentAward.Remove(awardItem.ReferenceCode, true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306095406), StringTable.GetString(1306095156), 211);
            }
            finally
            {
                // The award is marked dirty and the list redrawn even when nothing was selected or
                // Remove threw.
                currentAward.MakeDirty();
                ClearAwardForm(false);
                ShowAwardItems(currentAward);
            }
        }

        /// <summary>
        /// Starts a new item on currentAward. Nothing happens when no award is loaded.
        /// </summary>
        private void LoadAward(object sender, EventArgs e)
        {
            try
            {
                if (currentAward == null)
                {
                    return;
                }
                // An award with an empty code goes through SaveAward first. The new item then
                // takes currentAward.AwardCode as it stands after that call.
                if (string.IsNullOrEmpty(currentAward.AwardCode))
                {
                    SaveAward();
                }
                ClearAwardForm(false);
                editedItem = new AwardItem();
                editedItem.AwardCode = currentAward.AwardCode;
                SetEditMode(true);
                referenceCodeTextBox.Enabled = true;
                // New items start active, and only the reference code box is enabled beyond the
                // fields SetEditMode opens.
                activeCheckBox.Checked = true;
                // The award's dates are copied only if they fall inside the picker's
                // MinDate..MaxDate, since DateTimePicker throws on values outside that range. A
                // date outside the range leaves the picker at its current value.
                if (validFromPicker.MinDate <= currentAward.ValidFrom && currentAward.ValidFrom <= validFromPicker.MaxDate)
                {
                    validFromPicker.Value = currentAward.ValidFrom;
                }
                if (validToPicker.MinDate <= currentAward.ValidTo && currentAward.ValidTo <= validToPicker.MaxDate)
                {
                    validToPicker.Value = currentAward.ValidTo;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.GetString(1306095376), StringTable.GetString(1306095156), 251);
            }
        }
    }
}
