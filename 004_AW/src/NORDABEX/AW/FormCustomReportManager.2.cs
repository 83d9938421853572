/*
 * Manages a list of custom report definitions. The form switches between a browse state and an
 * edit state. SetEditMode does the switch by enabling or disabling groups of controls through the
 * small Set… helpers. The Clear… and Reset… methods empty the metric, view and option inputs. The
 * button handlers share customReports, the collection that is shown and saved, and editingReport,
 * the definition being built. New and copy load a fresh or cloned definition into edit mode, save
 * checks the ID and hands off to AddCustomReport, delete removes a match and saves the whole
 * collection, and cancel refreshes the list and returns to browse state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Controls;
using NORDABEX.BE.AW;
using NORDABEX.BL.AWARDS;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Framework;
namespace NORDABEX.AW
{
    public partial class FormCustomReportManager : NORDABEXFormBase
    {
        #region Private Methods
        /// <summary>
        /// Empties every metric input and unchecks all three check lists. Any exception stops the
        /// remaining resets and is only logged, so later fields keep their old values.
        /// </summary>
        private void ClearFormInputs()
        {
            try
            {
                idInput.Text = string.Empty;
                metricFormatBox.Text = string.Empty;
                // Setting SelectedIndex to 0 throws on a combo box with no items, which lands in
                // the catch below and skips the rest of the resets.
                aggregationCombo.SelectedIndex = 0;
                metricSourceCombo.SelectedIndex = 0;
                metricFilterCombo.SelectedIndex = 0;
                formulaBox.Text = string.Empty;
                associationFilterBox.Text = string.Empty;

                // ClearSelected removes only the highlight, so the loop after it is still needed
                // to clear each check mark.
                keyCheckList.CheckedListBox.ClearSelected();

                for (int i = 0; i < keyCheckList.CheckedListBox.Items.Count; i++)
                    keyCheckList.CheckedListBox.SetItemChecked(i, false);

                bandCheckList.CheckedListBox.ClearSelected();

                for (int i = 0; i < bandCheckList.CheckedListBox.Items.Count; i++)
                    bandCheckList.CheckedListBox.SetItemChecked(i, false);

                modeCheckList.CheckedListBox.ClearSelected();

                for (int i = 0; i < modeCheckList.CheckedListBox.Items.Count; i++)
                    modeCheckList.CheckedListBox.SetItemChecked(i, false);

                grantTagCombo.Clear(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR_FILE, "ClearInputs()", this.GetType().Name, 383);
            }
        }

        /// <summary>
        /// 目的：清空子報表的輸入欄位.
        /// </summary>
        private void ClearDetailFields()
        {
            try
            {
                viewIdInput.Text = string.Empty;
                viewTitleBox.Text = string.Empty;
                viewKindCombo.SelectedIndex = 0;
                viewColumnsBox.Text = string.Empty;
                // An index of -1 leaves the group-by box with no selection at all, whereas the
                // view-kind box above goes back to its first item.
                groupByCombo.SelectedIndex = -1;
                // Zero must lie within the control's Minimum..Maximum, otherwise assigning it
                // throws and the catch logs it.
                topNUpDown.Value = 0;
                metricIdsCombo.Clear(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR_FILE, "ChildClearInputs()", this.GetType().Name, 404);
            }
        }

        /// <summary>
        /// 目的：清空輸入欄位,以供章節新增.
        /// </summary>
        private void ResetOptionControls()
        {
            try
            {
                for (int i = 0; i < exportFieldList.CheckedListBox.Items.Count; i++)
                    exportFieldList.CheckedListBox.SetItemChecked(i, false);

                // Checking this box before any later SetOptionControlsEnabled call matters,
                // because that method enables the scope combo only while the box is checked.
                allScopesCheck.Checked = true;

                exportScopeCombo.SelectedIndex = 0;

                filterValueBox.Text = string.Empty;
            }
            catch (Exception err)
            {
                LogWriter.Write(err, LogWriter.LogTarget.ERROR_FILE, "ChaptersClearInputs()", this.GetType().Name, 425);
            }
        }

        /// <summary>
        /// 目的：設定模式.
        /// </summary>
        /// <param name="enumMode"></param>
        private void SetEditMode(LoadState enumMode)
        {
            try
            {
                // Only Editing takes the first branch; any other LoadState value falls through to
                // the browse setup in the else branch.
                if (enumMode == LoadState.Editing)
                {
                    reportList.Enabled = false;

                    newButton.Enabled = true;
                    deleteButton.Enabled = true;
                    helpButton.Enabled = false;
                    copyButton.Enabled = false;

                    importButton.Enabled = false;
                    exportToolButton.Enabled = false;

                    // These helpers take a read-only flag, so passing true here disables the
                    // filter and summary inputs, while false for the detail controls makes them
                    // editable.
                    SetFilterControlsEnabled(true);
                    SetSummaryControlsEnabled(true);
                    SetDetailControlsReadOnly(false);
                    // false enables the option controls, because the flag is inverted inside the
                    // helper.
                    SetOptionControlsEnabled(false);

                    SetMoveButtonsReadOnly(false);
                    SetSecondaryPairReadOnly(false);
                    SetTailPairEnabled(false);
                    SetSecondaryPairEnabled(false);
                }
                else
                {
                    // Leaving edit mode drops the current report, metric and view objects so
                    // nothing half-edited survives into the next selection.
                    tabs.SelectedIndex = 0;

                    editingReport = null;
                    metricDefinition = null;
                    reportViewDefinition = null;

                    reportList.Enabled = true;

                    newButton.Enabled = false;
                    deleteButton.Enabled = false;
                    helpButton.Enabled = true;
                    copyButton.Enabled = true;

                    importButton.Enabled = true;
                    exportToolButton.Enabled = true;

                    // In browse state the filter, summary and option inputs are disabled and the
                    // detail controls are read-only; only the list and list-level buttons stay
                    // usable.
                    SetFilterControlsEnabled(true);
                    SetSummaryControlsEnabled(true);
                    SetDetailControlsReadOnly(true);
                    SetOptionControlsEnabled(true);

                    SetMoveButtonsReadOnly(true);
                    SetSecondaryPairReadOnly(true);
                    SetTailPairEnabled(false);
                    SetSecondaryPairEnabled(false);
                }
            }
            catch (Exception err)
            {
                LogWriter.Write(err, LogWriter.LogTarget.ERROR_FILE, "SetModel()", this.GetType().Name, 495);
            }
        }

        /// <summary>
        /// 作用：設定輸入欄位.
        /// </summary>
        /// <param name="enumMode"></param>
        private void ApplyMainPanelMode(LoadState enumMode)
        {
            // Edit mode unlocks the filter inputs and the add and remove metric buttons, but locks
            // the move buttons. The read-only and none states do the reverse. Other LoadState
            // values change nothing.
            switch (enumMode)
            {
                case LoadState.None:
                case LoadState.ReadOnly:

                    SetFilterControlsEnabled(true);
                    SetMoveButtonsReadOnly(false);
                    SetTailPairEnabled(false);

                    break;

                case LoadState.Editing:

                    SetFilterControlsEnabled(false);
                    SetMoveButtonsReadOnly(true);
                    SetTailPairEnabled(true);

                    break;
            }
        }

        /// <summary>
        /// 作用：設定輸入欄位.
        /// </summary>
        /// <param name="enumMode"></param>
        private void ApplySecondaryPanelMode(LoadState enumMode)
        {
            // Mirrors ApplyMainPanelMode for the view panel: Editing enables the view inputs and
            // the add and remove view buttons, and disables the edit and preview view buttons.
            switch (enumMode)
            {
                case LoadState.None:
                case LoadState.ReadOnly:

                    SetSummaryControlsEnabled(true);
                    SetSecondaryPairReadOnly(false);
                    SetSecondaryPairEnabled(false);

                    break;

                case LoadState.Editing:

                    SetSummaryControlsEnabled(false);
                    SetSecondaryPairReadOnly(true);
                    SetSecondaryPairEnabled(true);

                    break;
            }
        }

        /// <summary>
        /// The ID box is disabled on every call, whatever the flag. Callers that need it editable
        /// must enable it after calling this.
        /// </summary>
        private void SetDetailControlsReadOnly(bool readOnly)
        {
            descriptionText.Enabled = false;

            titleBox.Enabled = !readOnly;
            subtitleBox.Enabled = !readOnly;
            footerBox.Enabled = !readOnly;
            noteBox.Enabled = !readOnly;
            enabledCheck.Enabled = !readOnly;
            referenceScopeCombo.Enabled = !readOnly;

            periodCombo.Enabled = !readOnly;

            yearPicker.Enabled = !readOnly;
            startPicker.Enabled = !readOnly;

            endPicker.Enabled = !readOnly;
        }

        private void SetMoveButtonsReadOnly(bool readOnly)
        {
            moveUpButton.Enabled = !readOnly;
            moveDownButton.Enabled = !readOnly;
        }

        private void SetTailPairEnabled(bool enabled)
        {
            removeMetricButton.Enabled = enabled;
            addMetricButton.Enabled = enabled;
        }

        /// <summary>
        /// Despite the name, the argument is a read-only flag: true disables every metric input and
        /// false enables them.
        /// </summary>
        private void SetFilterControlsEnabled(bool readOnly)
        {
            idInput.Enabled = !readOnly;
            metricFormatBox.Enabled = !readOnly;
            aggregationCombo.Enabled = !readOnly;
            metricSourceCombo.Enabled = !readOnly;
            metricFilterCombo.Enabled = !readOnly;
            formulaBox.Enabled = !readOnly;
            associationFilterBox.Enabled = !readOnly;
            
            keyCheckList.Enabled = !readOnly;
            bandCheckList.Enabled = !readOnly;
            modeCheckList.Enabled = !readOnly;
            grantTagCombo.Enabled = !readOnly;
        }

        /// <summary>
        /// 目的：設定輸入欄位.
        /// </summary>
        private void SetSecondaryPairEnabled(bool enabled)
        {
            removeViewButton.Enabled = enabled;
            addViewButton.Enabled = enabled;
        }

        private void SetSecondaryPairReadOnly(bool readOnly)
        {
            editViewButton.Enabled = !readOnly;
            previewViewButton.Enabled = !readOnly;
        }

        /// <summary>
        /// Same inverted flag as SetFilterControlsEnabled: true disables the view inputs.
        /// </summary>
        private void SetSummaryControlsEnabled(bool readOnly)
        {
            viewIdInput.Enabled = !readOnly;
            viewTitleBox.Enabled = !readOnly;
            viewKindCombo.Enabled = !readOnly;
            viewColumnsBox.Enabled = !readOnly;
            groupByCombo.Enabled = !readOnly;
            topNUpDown.Enabled = !readOnly;
            metricIdsCombo.Enabled = !readOnly;
        }

        private void SetOptionControlsEnabled(bool readOnly)
        {
            exportFieldList.Enabled = !readOnly;
            allScopesCheck.Enabled = !readOnly;
            // Reads the checkbox state only at this moment; the scope combo is enabled only when
            // the options are editable and the all-scopes box is checked.
            exportScopeCombo.Enabled = !readOnly && allScopesCheck.Checked;
            filterValueBox.Enabled = !readOnly;
            filterAddButton.Enabled = !readOnly;
            filterRemoveButton.Enabled = !readOnly;
        }
        #endregion
        /// <summary>
        /// 作用：新增.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void OnSaveClicked(object sender, EventArgs e)
        {
            // The ID must be non-blank, and every character must pass IsIdCharacter, before
            // AddCustomReport runs. Each failure shows a message and puts focus back on the ID
            // box. The second message tells the user that digits, letters of either case and the
            // minus sign are allowed.
            if (string.IsNullOrWhiteSpace(descriptionText.Text))
            {
                MessageBox.Show("報表ID未輸入！", "新增報表"
                                   , MessageBoxButtons.OK, MessageBoxIcon.Error);
                descriptionText.Focus();
                return;
            }
            if (!descriptionText.Text.All(DefaultHandlers.Instance.IsIdCharacter))
            {
                MessageBox.Show("報表ID有非法字串,有效字串為:數字、英文大小寫及減號 -", "新增報表"
                                   , MessageBoxButtons.OK, MessageBoxIcon.Error);
                descriptionText.Focus();
                return;
            }
            AddCustomReport();
        }

        /// <summary>
        /// 作用：查詢.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancelClicked(object sender, EventArgs e)
        {
            try
            {
                SetDirty(false);                
                RefreshReportList();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR_FILE, "btnQuery_Click()", this.GetType().Name, 718);
            }
            finally
            {
                // Runs even if refreshing throws, so the form always returns to the browse state
                // with its editing references cleared.
                SetEditMode(LoadState.ReadOnly);
            }
        }

        /// <summary>
        /// 作用：刪除.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteClicked(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = reportList.ListBox.SelectedIndex;

                // With no selection nothing happens; the user is asked to confirm only when an
                // item is selected.
                if (selectedIndex != -1)
                {
                    //-- 詢問
                    if (MessageBox.Show("是否真的要刪除這筆設定嗎？"
                                      , "刪除設定"
                                      , MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                        return;

                    // The list item is matched back to customReports by Id, not by reference, so
                    // the lookup works even if the list holds different objects.
                    CustomReportDefinition currentReport = (CustomReportDefinition)reportList.ListBox.Items[selectedIndex];

                    CustomReportDefinition matchedReport;

                    if (customReports == null)
                        matchedReport = null;
                    else
                        matchedReport = customReports.FirstOrDefault(value => value.Id == currentReport.Id);

                    // FirstOrDefault removes only the first definition with that Id. If there is
                    // no match, the collection is saved unchanged.
                    if (matchedReport != null)
                        customReports.Remove(matchedReport);

                    SetDirty(false);
                    // The whole collection is written back and the list is rebuilt from it, so the
                    // deletion shows at once.
                    AwardsDatabase.SaveCustomReports(customReports);
                    RefreshReportList();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR_FILE, "btnDelete_Click()", this.GetType().Name, 756);
            }
        }
        /// <summary>
        /// 作用：增加報表.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnNewClicked(object sender, EventArgs e)
        {
            try
            {
                //-- 詢問
                if (MessageBox.Show("是否確定要複製所選項目？"
                                  , "複製設定"
                                  , MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                    return;

                SetDirty(false);

                // A blank definition becomes the editing target before the band, mode and
                // export-field lists are loaded for it.
                editingReport = new CustomReportDefinition();

                // 開始編輯
                descriptionText.Enabled = true;
                reportList.Enabled = false;

                LoadBandsAndModes();
                LoadExportFields();

                SetEditMode(LoadState.Editing);
                // SetEditMode disables the ID box through SetDetailControlsReadOnly, so it has to
                // be re-enabled here, after that call, for the user to type a new ID.
                descriptionText.Enabled = true;
                descriptionText.Focus();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR_FILE, "btnCopy_Click()", this.GetType().Name, 789);
            }
        }

        /// <summary>
        /// 作用：編輯.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEditClicked(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = reportList.ListBox.SelectedIndex;

                if (selectedIndex == -1)
                {
                    return;
                }
                CustomReportDefinition currentReport = (CustomReportDefinition)reportList.ListBox.Items[selectedIndex];
                // A null or blank result means the user cancelled the prompt, and the copy is
                // abandoned before any state changes.
                string id = PromptForNewId(currentReport.Id);
                if (string.IsNullOrWhiteSpace(id))
                    return;

                SetDirty(false);

                // Edits go to the object returned by Clone, not to the list item, and it takes the
                // trimmed new ID before LoadReport fills the form.
                editingReport = (CustomReportDefinition)currentReport.Clone();
                editingReport.Id = id.Trim();
                LoadReport(editingReport);

                // Enabled after LoadReport so the ID box is editable however LoadReport left it.
                descriptionText.Enabled = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR_FILE, "btnEdit_Click()", this.GetType().Name, 826);
            }
        }


        /// <summary>
        /// Asks repeatedly until the user cancels, which returns null, or enters a trimmed ID that
        /// is non-blank and not already used in customReports. The ID characters are checked only
        /// later, on save.
        /// </summary>
        private string PromptForNewId(string sourceId)
        {
            // The first suggestion is the source ID plus the suffix; for example "R1" is offered
            // as "R1_複製".
            string txtDefault = sourceId + "_複製";

            do
            {
                string strInput = Framework.FwInput.StringInputBox(
                    "請輸入新edit$報表設定的ID" + Environment.NewLine
                    + "請勿使用數字與英文字母的組合來代表月份，以免造成資料庫查詢身分與月份時，獲得非預期的結果。",
                    "複製彙總檔設定",
                    txtDefault);

                // A null return means the input box was cancelled, which ends the loop at once.
                if (strInput == null)
                    return null;

                strInput = strInput.Trim();

                string newId = strInput.Trim();

                if (string.IsNullOrWhiteSpace(newId))
                {
                    MessageBox.Show("彙總報表名稱不能留白！"
                                  , "ID設定錯誤"
                                  , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A blank entry clears the suggestion and asks again.
                    txtDefault = newId;
                    continue;
                }

                if (customReports != null)
                {                    
                    // The comparison is exact and case-sensitive with string ==. For example, if
                    // "R2" exists, entering " R2 " trims to "R2", shows the warning and offers
                    // "R2" again.
                    if (customReports.Any(value => value.Id == newId))
                    {
                        MessageBox.Show("彙總報表名稱: " + strInput + "\r\n"
                                      + "已經被使用！請換一個長一些、具備識別性的名稱！"
                                      , "ID設定未通過"
                                      , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtDefault = newId;
                        continue;
                    }
                }

                return newId;
            } while (true);
        }
        /// <summary>
        /// 目的：清空輸入欄位.
        /// </summary>
        private void OnResetClicked(object sender, EventArgs e)
        {
            try
            {
                // Empties the metric inputs, then puts the main panel into edit mode: the inputs
                // and the add and remove metric buttons are enabled, and the move buttons are
                // disabled.
                ClearFormInputs();

                ApplyMainPanelMode(LoadState.Editing);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ERROR_FILE, "btnAdd_Click()", this.GetType().Name, 893);
            }
        }
    }
}
