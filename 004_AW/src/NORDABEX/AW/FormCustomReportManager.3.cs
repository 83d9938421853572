/*
 * Event handlers and helpers of the custom report editor: they keep a report's metrics and views
 * as items of two list boxes, copy definitions between those items and the input controls, and
 * read the controls back into currentReport. Saving a metric or view looks for a list entry with
 * the same Id and replaces it in place, or appends when none matches; then the inputs are cleared
 * and the matching panel returns to Idle. Clicking a report stores the result of Clone() on the
 * list item in currentReport and opens it in Editing mode, while selecting a report only shows a
 * clone in Idle mode. ReadReportFromForm later rebuilds currentReport from the controls and both
 * lists. Most handlers catch exceptions and write them through LogWriter instead of letting them
 * escape the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using NORDABEX.BE.AW;
using NORDABEX.DAL.AWARDS;
using NORDABEX.BL.AWARDS;
using NORDABEX.Logger;
using NORDABEX.Controls;

namespace NORDABEX.AW
{
    public partial class FormCustomReportManager : NORDABEXFormBase
    {
        #region new metric

        /// <summary>
        /// A blank or whitespace Id shows a warning and returns before the try, so the typed inputs
        /// stay and the panel mode is unchanged. Otherwise the metric is upserted by Id: with list
        /// Ids A and B, saving B replaces index 1, and saving C appends at index 2.
        /// </summary>
        private void SaveMetric(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(idInput.Text))
            {
                MessageBox.Show(ResourceText.GetString(1306067906), ResourceText.GetString(1306083529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                MetricDefinition metric = BuildMetricDefinition();

                // Tells the loop's replace case apart from the append that follows it.
                bool updated = false;
                for (int i = 0; i < metricList.Items.Count; i++)
                {
                    // The cast expects every item in metricList to be a MetricDefinition; any
                    // other item throws, and the catch below logs it.
                    var existing = (MetricDefinition)metricList.Items[i];
                    if (existing.Id == metric.Id)
                    {
                        // Replacing at the same index keeps the metric's position, and
                        // ReadReportFromForm copies the list in that order into Metrics.
                        metricList.Items[i] = metric;
                        updated = true;
                        break;
                    }
                }

                if (!updated)
                {
                    metricList.Items.Add(metric);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306067878), ResourceText.GetString(1306070937), 931);
            }
            finally
            {
                // The finally also runs after a logged failure, so the inputs are cleared and the
                // panel set Idle even when the metric was not added.
                ClearFormInputs();
                ApplyMainPanelMode(LoadState.Idle);
            }
        }

        /// <summary>
        /// With no selection nothing is removed and the inputs stay, but the panel is still set
        /// back to Idle by the finally.
        /// </summary>
        private void RemoveMetric(object sender, EventArgs e)
        {
            try
            {
                if (metricList.SelectedIndex != -1)
                {
                    metricList.Items.RemoveAt(metricList.SelectedIndex);
                    ClearFormInputs();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306067855), ResourceText.GetString(1306070937), 958);
            }
            finally
            {
                ApplyMainPanelMode(LoadState.Idle);
            }
        }

        /// <summary>
        /// Drops whatever is in the metric inputs without touching metricList.
        /// </summary>
        private void ResetMetricForm(object sender, EventArgs e)
        {
            try
            {
                ClearFormInputs();
                ApplyMainPanelMode(LoadState.Idle);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068082), ResourceText.GetString(1306070937), 980);
            }
        }

        #endregion


        #region new view

        /// <summary>
        /// Same upsert-by-Id as SaveMetric, applied to viewList with the detail fields and the
        /// secondary panel.
        /// </summary>
        private void SaveView(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(viewIdInput.Text))
            {
                MessageBox.Show(ResourceText.GetString(1306068057), ResourceText.GetString(1306083529), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                ReportViewDefinition view = BuildReportViewDefinition();

                bool updated = false;
                for (int i = 0; i < viewList.Items.Count; i++)
                {
                    var existing = (ReportViewDefinition)viewList.Items[i];
                    if (existing.Id == view.Id)
                    {
                        viewList.Items[i] = view;
                        updated = true;
                        break;
                    }
                }

                if (!updated)
                {
                    viewList.Items.Add(view);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068031), ResourceText.GetString(1306070937), 1022);
            }
            finally
            {
                ClearDetailFields();
                ApplySecondaryPanelMode(LoadState.Idle);
            }
        }

        /// <summary>
        /// Unlike RemoveMetric, the fields are cleared and the panel set Idle only when a view was
        /// actually removed; with no selection the panel mode is left as it was.
        /// </summary>
        private void RemoveView(object sender, EventArgs e)
        {
            try
            {
                if (viewList.SelectedIndex != -1)
                {
                    viewList.Items.RemoveAt(viewList.SelectedIndex);
                    ClearDetailFields();
                    ApplySecondaryPanelMode(LoadState.Idle);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068006), ResourceText.GetString(1306070937), 1049);
            }
        }

        #endregion


        #region RESET VIEWS

        /// <summary>
        /// Empties the detail fields and opens the secondary panel for input; SaveView then appends
        /// the new view, or replaces an existing one if its Id is typed again.
        /// </summary>
        private void NewView(object sender, EventArgs e)
        {
            try
            {
                ClearDetailFields();
                ApplySecondaryPanelMode(LoadState.Editing);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306067983), ResourceText.GetString(1306070937), 1067);
            }
        }

        /// <summary>
        /// Leaves viewList untouched; only the detail fields and the panel mode are reset.
        /// </summary>
        private void CancelViewEdit(object sender, EventArgs e)
        {
            try
            {
                ClearDetailFields();
                ApplySecondaryPanelMode(LoadState.Idle);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068217), ResourceText.GetString(1306070937), 1085);
            }
        }

        #endregion


        #region export fields

        /// <summary>
        /// Checks each export field in turn; CheckedListBox.SetItemChecked raises ItemCheck for
        /// every item it changes.
        /// </summary>
        private void CheckAllFields(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < exportFieldList.CheckedListBox.Items.Count; i++)
                {
                    exportFieldList.CheckedListBox.SetItemChecked(i, true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068190), ResourceText.GetString(1306070937), 1105);
            }
        }

        /// <summary>
        /// Mirror of CheckAllFields, unchecking each export field.
        /// </summary>
        private void UncheckAllFields(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < exportFieldList.CheckedListBox.Items.Count; i++)
                {
                    exportFieldList.CheckedListBox.SetItemChecked(i, false);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068160), ResourceText.GetString(1306070937), 1122);
            }
        }

        /// <summary>
        /// The combo is enabled only when allScopesCheck is both checked and enabled: checked but
        /// disabled still gives a disabled combo.
        /// </summary>
        private void UpdateReferenceScopeEnabled(object sender, EventArgs e)
        {
            try
            {
                exportScopeCombo.Enabled = (allScopesCheck.Checked && allScopesCheck.Enabled);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068131), ResourceText.GetString(1306070937), 1138);
            }
        }

        #endregion


        #region load report into editor

        /// <summary>
        /// IndexFromPoint returns -1 when the click lands below the last item, and the handler then
        /// does nothing.
        /// </summary>
        private void OnReportListMouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                int index = reportList.ListBox.IndexFromPoint(e.Location);
                if (index == -1)
                {
                    return;
                }
                SetDirty(false);
                // currentReport receives the result of Clone() on the list item rather than the
                // item itself; ReadReportFromForm later writes the form's values into
                // currentReport.
                currentReport = (CustomReportDefinition)((CustomReportDefinition)reportList.ListBox.Items[index]).Clone() as CustomReportDefinition;
                LoadReport(currentReport);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068347), ResourceText.GetString(1306070937), 1166);
            }
        }

        /// <summary>
        /// Works from currentReport, not from the report argument, so callers assign currentReport
        /// before calling.
        /// </summary>
        private void LoadReport(CustomReportDefinition report)
        {
            try
            {
                SetDirty(false);
                // PopulateReportFields fills the report controls and both lists and calls
                // LoadBandsAndModes itself, so the band and mode loading runs twice on this path.
                PopulateReportFields(currentReport);
                LoadBandsAndModes();
                // PopulateExportFields only checks items already present in exportFieldList, so it
                // follows LoadExportFields.
                LoadExportFields();
                // With no Export, the export controls keep whatever LoadExportFields left in them.
                if (currentReport.Export != null)
                {
                    PopulateExportFields(currentReport.Export);
                }
                SetEditMode(LoadState.Editing);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068306), ResourceText.GetString(1306070937), 1189);
            }
        }

        /// <summary>
        /// Previews the selected report in Idle mode; currentReport is not assigned here, so only
        /// the click path opens a report for editing.
        /// </summary>
        private void OnReportSelected(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = reportList.ListBox.SelectedIndex;
                if (selectedIndex != -1)
                {
                    SetDirty(false);
                    SetEditMode(LoadState.Idle);
                    CustomReportDefinition report = (CustomReportDefinition)((CustomReportDefinition)reportList.ListBox.Items[selectedIndex]).Clone() as CustomReportDefinition;
                    PopulateReportFields(report);
                    LoadExportFields();
                    if (report.Export != null)
                    {
                        PopulateExportFields(report.Export);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068291), ResourceText.GetString(1306070937), 1219);
            }
        }

        /// <summary>
        /// SelectedIndex is -1 whenever the selection is cleared, such as after RemoveView, and the
        /// handler then returns early.
        /// </summary>
        private void OnViewSelected(object sender, EventArgs e)
        {
            try
            {
                if (viewList.SelectedIndex == -1)
                {
                    return;
                }
                // The selected item is read directly rather than cloned; PopulateViewFields only
                // reads it, and SaveView later replaces the whole entry.
                ReportViewDefinition v = (ReportViewDefinition)viewList.SelectedItem;
                PopulateViewFields(v);
                ApplySecondaryPanelMode(LoadState.Editing);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068246), ResourceText.GetString(1306070937), 1244);

                // After a failure the partly filled fields are cleared so the panel returns to
                // Idle empty.
                ClearDetailFields();
                ApplySecondaryPanelMode(LoadState.Idle);
            }
        }

        /// <summary>
        /// Same flow as OnViewSelected for metrics, except that a failure only sets the main panel
        /// Idle and leaves the fields as filled.
        /// </summary>
        private void OnMetricSelected(object sender, EventArgs e)
        {
            try
            {
                if (metricList.SelectedIndex == -1)
                {
                    return;
                }
                MetricDefinition m = (MetricDefinition)metricList.SelectedItem;
                PopulateMetricFields(m);
                ApplyMainPanelMode(LoadState.Editing);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068476), ResourceText.GetString(1306070937), 1276);
                ApplyMainPanelMode(LoadState.Idle);
            }
        }

        /// <summary>
        /// The Id goes into descriptionText, which is then disabled so a loaded report's Id cannot
        /// be edited; the other properties go to titleBox, subtitleBox, footerBox and noteBox in
        /// that mapping.
        /// </summary>
        private void PopulateReportFields(CustomReportDefinition report)
        {
            SetDirty(false);
            descriptionText.Text = report.Id;
            descriptionText.Enabled = false;
            titleBox.Text = report.Title;
            subtitleBox.Text = report.Description;
            footerBox.Text = report.AwardCode;
            noteBox.Text = report.ProviderId;
            enabledCheck.Checked = report.Enabled;
            referenceScopeCombo.SelectedItem = report.ReferenceScope;
            // Without a TimeWindow, and for each of Year, FromUtc or ToUtc without a value, the
            // period combo and pickers keep the previous report's values.
            if (report.TimeWindow != null)
            {
                periodCombo.SelectedItem = report.TimeWindow.Kind;
                if (report.TimeWindow.Year.HasValue)
                {
                    yearPicker.Value = report.TimeWindow.Year.Value;
                }
                if (report.TimeWindow.FromUtc.HasValue)
                {
                    startPicker.Value = report.TimeWindow.FromUtc.Value;
                }
                if (report.TimeWindow.ToUtc.HasValue)
                {
                    endPicker.Value = report.TimeWindow.ToUtc.Value;
                }
            }
            // Both lists are cleared first so no metric or view of the previous report remains; a
            // null Metrics or Views leaves the list empty.
            metricList.Items.Clear();
            if (report.Metrics != null)
            {
                foreach (MetricDefinition metric in report.Metrics)
                {
                    metricList.Items.Add(metric);
                }
            }
            viewList.Items.Clear();
            if (report.Views != null)
            {
                foreach (ReportViewDefinition view in report.Views)
                {
                    viewList.Items.Add(view);
                }
            }
            LoadBandsAndModes();
        }

        /// <summary>
        /// Each key, band and mode item is checked exactly when the metric's collection contains
        /// it; a null collection yields false through ?? and so unchecks all. Bands and modes are
        /// matched by the item's ToString().
        /// </summary>
        private void PopulateMetricFields(MetricDefinition metric)
        {
            idInput.Text = metric.Id;
            metricFormatBox.Text = metric.Title;
            aggregationCombo.SelectedItem = metric.Aggregation;
            metricSourceCombo.SelectedItem = metric.MinStatus;
            metricFilterCombo.SelectedItem = metric.RequiredTagLevel;
            formulaBox.Text = metric.Formula;
            associationFilterBox.Text = metric.AssociationFilter;
            for (int i = 0; i < keyCheckList.CheckedListBox.Items.Count; i++)
            {
                DimensionId dimension = (DimensionId)keyCheckList.CheckedListBox.Items[i];
                keyCheckList.CheckedListBox.SetItemChecked(i, metric.Key?.Contains(dimension) ?? false);
            }
            for (int j = 0; j < bandCheckList.CheckedListBox.Items.Count; j++)
            {
                string band = bandCheckList.CheckedListBox.Items[j].ToString();
                bandCheckList.CheckedListBox.SetItemChecked(j, metric.Bands?.Contains(band) ?? false);
            }
            for (int k = 0; k < modeCheckList.CheckedListBox.Items.Count; k++)
            {
                string mode = modeCheckList.CheckedListBox.Items[k].ToString();
                modeCheckList.CheckedListBox.SetItemChecked(k, metric.Modes?.Contains(mode) ?? false);
            }
            // A null RequiredGrantTags becomes an empty list so tags from the previous metric are
            // cleared.
            grantTagCombo.Value = metric.RequiredGrantTags ?? new List<string>();
        }

        /// <summary>
        /// A null GroupBy clears the combo selection with -1, and a null TopN shows 0 through
        /// GetValueOrDefault.
        /// </summary>
        private void PopulateViewFields(ReportViewDefinition view)
        {
            viewIdInput.Text = view.Id;
            viewTitleBox.Text = view.Title;
            viewKindCombo.SelectedItem = view.Kind;
            metricIdsCombo.Text = view.MetricId;
            if (view.GroupBy.HasValue)
            {
                groupByCombo.SelectedItem = view.GroupBy.Value;
            }
            else
            {
                groupByCombo.SelectedIndex = -1;
            }

            topNUpDown.Value = view.TopN.GetValueOrDefault();
            // metricIdsCombo gets both the single MetricId as its text and the MetricIds list as
            // its value.
            metricIdsCombo.Value = view.MetricIds ?? new List<string>();
        }

        private void PopulateExportFields(ExportDefinition export)
        {
            try
            {
                // When SelectedFields is null or empty the check states are left unchanged rather
                // than cleared.
                if (export.SelectedFields != null && export.SelectedFields.Count > 0)
                {
                    // Matching ignores case: a stored field "amount" checks the item "AMOUNT";
                    // items not in the set are unchecked.
                    HashSet<string> selected = new HashSet<string>(export.SelectedFields, StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < exportFieldList.CheckedListBox.Items.Count; i++)
                    {
                        string field = exportFieldList.CheckedListBox.Items[i].ToString();
                        exportFieldList.CheckedListBox.SetItemChecked(i, selected.Contains(field));
                    }
                }
                allScopesCheck.Checked = export.IncludeAwardReferences;
                exportScopeCombo.SelectedItem = export.ExportReferenceScope;
                filterValueBox.Text = export.SheetName ?? string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Default, ResourceText.GetString(1306068448), ResourceText.GetString(1306070937), 1424);
            }
        }

        /// <summary>
        /// Needs currentReport to be non-null. The Id is trimmed, spaces become underscores and it
        /// is upper-cased with the current culture: " my report " becomes "MY_REPORT". LastUpdate
        /// is stamped with the UTC time on each call.
        /// </summary>
        private void ReadReportFromForm()
        {
            currentReport.Id = descriptionText.Text.Trim().Replace(' ', '_').ToUpper();
            currentReport.Title = titleBox.Text.Trim();
            currentReport.Description = subtitleBox.Text.Trim();
            currentReport.AwardCode = footerBox.Text.Trim();
            currentReport.ProviderId = noteBox.Text.Trim();
            currentReport.Enabled = enabledCheck.Checked;
            currentReport.LastUpdate = DateTime.UtcNow;
            // With no scope selected, ReferenceScope keeps the value currentReport already had.
            if (referenceScopeCombo.SelectedItem != null)
            {
                currentReport.ReferenceScope = (ReferenceScope)referenceScopeCombo.SelectedItem;
            }
            // A new TimeWindowDefinition is made on each call, so year and range values from the
            // earlier window are not carried over.
            currentReport.TimeWindow = new TimeWindowDefinition();
            if (periodCombo.SelectedItem != null)
            {
                currentReport.TimeWindow.Kind = (TimeWindowKind)periodCombo.SelectedItem;
            }
            // Only the field that belongs to the chosen kind is filled: Year for Year, FromUtc and
            // ToUtc for CustomRange; other kinds leave both as the new object has them.
            if (currentReport.TimeWindow.Kind == TimeWindowKind.Year)
            {
                currentReport.TimeWindow.Year = (int)yearPicker.Value;
            }
            if (currentReport.TimeWindow.Kind == TimeWindowKind.CustomRange)
            {
                currentReport.TimeWindow.FromUtc = startPicker.Value;
                currentReport.TimeWindow.ToUtc = endPicker.Value;
            }
            // Metrics and views are rebuilt in list order, storing each item's Clone() result
            // rather than the list item itself.
            currentReport.Metrics = new List<MetricDefinition>();
            foreach (object item in metricList.Items)
            {
                currentReport.Metrics.Add((MetricDefinition)((MetricDefinition)item).Clone());
            }
            currentReport.Views = new List<ReportViewDefinition>();
            foreach (object item2 in viewList.Items)
            {
                currentReport.Views.Add((ReportViewDefinition)((ReportViewDefinition)item2).Clone());
            }
            // The export settings are taken from the export controls through
            // BuildExportDefinition.
            currentReport.Export = BuildExportDefinition();
        }
        #endregion
    }
}
