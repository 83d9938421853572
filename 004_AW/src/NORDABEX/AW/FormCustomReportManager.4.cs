/*
 * Turns the custom-report editor's controls into report parts and manages the shared customReports
 * collection. The Build methods each read the current control values into a fresh metric, view or
 * export definition, so the choice controls must first be filled by LoadChoices, LoadBandsAndModes
 * and LoadExportFields, which put enum values or stored band, mode and field names into them.
 * AddCustomReport and ImportReport add to customReports, save the whole collection through
 * AwardsDatabase and redraw the list, while ExportReport and TestSelectedReport act on the list's
 * selected entry. Most methods catch exceptions and write them to the error log instead of raising
 * them.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.AW
{
    public partial class FormCustomReportManager : NORDABEXFormBase
    {
        /// <summary>
        /// Builds a new metric from the editor. Text fields are trimmed, and each enum combo sets
        /// its property only when something is selected, otherwise the property keeps whatever a
        /// new MetricDefinition holds. The key, band and mode lists are rebuilt from checked items
        /// only, so an empty check list gives an empty list, never null. Exceptions such as a
        /// failed cast are not caught here and reach the caller.
        /// </summary>
        private MetricDefinition BuildMetricDefinition()
        {
            var metric = new MetricDefinition();

            metric.Id = idInput.Text.Trim();
            metric.Title = metricFormatBox.Text.Trim();

            if (aggregationCombo.SelectedItem != null)
            {
                // A direct cast is used, so the combo must hold AggregationKind values, as
                // LoadChoices puts there; the other combos below rely on the same filling.
                metric.Aggregation = (AggregationKind)aggregationCombo.SelectedItem;
            }

            if (metricSourceCombo.SelectedItem != null)
            {
                metric.MinStatus = (ReferenceStatusEnum)metricSourceCombo.SelectedItem;
            }

            if (metricFilterCombo.SelectedItem != null)
            {
                metric.RequiredTagLevel = (TagLevel)metricFilterCombo.SelectedItem;
            }

            metric.Formula = formulaBox.Text.Trim();
            metric.AssociationFilter = associationFilterBox.Text.Trim();

            metric.Key = new List<DimensionId>();
            // CheckedItems follows the list's own item order, so the key's dimensions come out in
            // enum order, not in the order the user ticked them.
            foreach (DimensionId dimension in keyCheckList.CheckedListBox.CheckedItems)
            {
                metric.Key.Add(dimension);
            }

            metric.Bands = new List<string>();
            foreach (object band in bandCheckList.CheckedListBox.CheckedItems)
            {
                // Bands are stored as strings; modes below are also stored through ToString,
                // although LoadBandsAndModes adds them to the list as Mode objects.
                metric.Bands.Add(band.ToString());
            }

            metric.Modes = new List<string>();
            foreach (object mode in modeCheckList.CheckedListBox.CheckedItems)
            {
                metric.Modes.Add(mode.ToString());
            }

            // A null value from the tag combo becomes an empty list, so RequiredGrantTags is never
            // null after this method.
            metric.RequiredGrantTags = grantTagCombo.Value ?? new List<string>();

            return metric;
        }

        /// <summary>
        /// Builds a view the same way as the metric. Unlike the metric's combos, GroupBy is set
        /// back to null when nothing is selected, so clearing the selection clears the grouping.
        /// </summary>
        private ReportViewDefinition BuildReportViewDefinition()
        {
            var view = new ReportViewDefinition();

            view.Id = viewIdInput.Text.Trim();
            view.Title = viewTitleBox.Text.Trim();

            if (viewKindCombo.SelectedItem != null)
            {
                view.Kind = (ReportViewKind)viewKindCombo.SelectedItem;
            }

            // The single MetricId comes from the combo's typed text, while MetricIds below comes
            // from its Value, so one control feeds both properties.
            view.MetricId = metricIdsCombo.Text.Trim();

            if (groupByCombo.SelectedItem != null)
            {
                view.GroupBy = (DimensionId)groupByCombo.SelectedItem;
            }
            else
            {
                view.GroupBy = null;
            }

            // Zero or less means no limit and is stored as null: a value of 0 gives null, a value
            // of 10 gives 10.
            view.TopN = topNUpDown.Value > 0 ? (int?)topNUpDown.Value : null;
            view.MetricIds = metricIdsCombo.Value ?? new List<string>();

            return view;
        }

        /// <summary>
        /// Builds the export settings. Unlike the other Build methods, any exception is logged and
        /// the partly filled definition is still returned, so the caller always gets a non-null
        /// object.
        /// </summary>
        private ExportDefinition BuildExportDefinition()
        {
            var export = new ExportDefinition();

            try
            {
                export.SelectedFields = new List<string>();
                foreach (object field in exportFieldList.CheckedListBox.CheckedItems)
                {
                    export.SelectedFields.Add(field.ToString());
                }

                // IncludeAwardReferences follows the all-scopes check box; the scope itself is set
                // only when the scope combo has a selection.
                export.IncludeAwardReferences = allScopesCheck.Checked;

                if (exportScopeCombo.SelectedItem != null)
                {
                    export.ExportReferenceScope = (ReferenceScope)exportScopeCombo.SelectedItem;
                }

                export.SheetName = filterValueBox.Text.Trim();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Errors, nameof(BuildExportDefinition), "CustomReports", 1582);
            }

            return export;
        }

        /// <summary>
        /// Redraws the report list from customReports sorted by Id, and a null collection leaves
        /// the list empty. The items are the definitions themselves, which ExportReport and
        /// TestSelectedReport read back by index. Layout is resumed in finally, so an exception
        /// while adding cannot leave the list suspended.
        /// </summary>
        private void RefreshReportList()
        {
            try
            {
                reportList.SuspendLayout();

                reportList.ListBox.Items.Clear();

                if (customReports != null)
                {
                    foreach (CustomReportDefinition report in customReports.OrderBy(r => r.Id))
                    {
                        reportList.ListBox.Items.Add(report);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Errors, nameof(RefreshReportList), "CustomReports", 1612);
            }
            finally
            {
                reportList.ResumeLayout();
            }
        }

        /// <summary>
        /// Refills the band and mode check lists from ProgramStorage. Clearing first keeps repeated
        /// calls from adding entries twice, and any ticks set earlier are lost with the old items.
        /// </summary>
        private void LoadBandsAndModes()
        {
            try
            {
                bandCheckList.CheckedListBox.Items.Clear();
                foreach (string band in ProgramStorage.TheBands)
                {
                    bandCheckList.CheckedListBox.Items.Add(band);
                }

                modeCheckList.CheckedListBox.Items.Clear();
                foreach (Mode mode in ProgramStorage.TheModes)
                {
                    modeCheckList.CheckedListBox.Items.Add(mode);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Errors, nameof(LoadBandsAndModes), "CustomReports", 1643);
            }
        }

        /// <summary>
        /// Fills the export field list with the names QSOExportManagement reports as available;
        /// SelectDefaultFields later ticks some of them by name.
        /// </summary>
        private void LoadExportFields()
        {
            try
            {
                exportFieldList.CheckedListBox.Items.Clear();
                foreach (string field in QSOExportManagement.GetAvailableFields())
                {
                    exportFieldList.CheckedListBox.Items.Add(field);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Errors, nameof(LoadExportFields), "CustomReports", 1664);
            }
        }

        /// <summary>
        /// Fills each choice combo and the key check list with all values of its enum, then wires
        /// the report list's mouse and selection events and builds its context menu. Every combo
        /// except groupByCombo starts on its first value; groupByCombo stays unselected, so a new
        /// view starts with GroupBy null. An exception part-way leaves the later controls empty and
        /// the events unwired.
        /// </summary>
        private void LoadChoices()
        {
            try
            {
                referenceScopeCombo.Items.Clear();
                foreach (ReferenceScope scope in Enum.GetValues(typeof(ReferenceScope)))
                {
                    referenceScopeCombo.Items.Add(scope);
                }
                referenceScopeCombo.SelectedIndex = 0;

                periodCombo.Items.Clear();
                foreach (TimeWindowKind window in Enum.GetValues(typeof(TimeWindowKind)))
                {
                    periodCombo.Items.Add(window);
                }
                periodCombo.SelectedIndex = 0;

                aggregationCombo.Items.Clear();
                foreach (AggregationKind aggregation in Enum.GetValues(typeof(AggregationKind)))
                {
                    aggregationCombo.Items.Add(aggregation);
                }
                aggregationCombo.SelectedIndex = 0;

                keyCheckList.CheckedListBox.Items.Clear();
                foreach (DimensionId dimension in Enum.GetValues(typeof(DimensionId)))
                {
                    keyCheckList.CheckedListBox.Items.Add(dimension);
                }

                groupByCombo.Items.Clear();
                foreach (DimensionId dimension in Enum.GetValues(typeof(DimensionId)))
                {
                    groupByCombo.Items.Add(dimension);
                }

                metricSourceCombo.Items.Clear();
                foreach (ReferenceStatusEnum status in Enum.GetValues(typeof(ReferenceStatusEnum)))
                {
                    metricSourceCombo.Items.Add(status);
                }
                metricSourceCombo.SelectedIndex = 0;

                metricFilterCombo.Items.Clear();
                foreach (TagLevel level in Enum.GetValues(typeof(TagLevel)))
                {
                    metricFilterCombo.Items.Add(level);
                }
                metricFilterCombo.SelectedIndex = 0;

                viewKindCombo.Items.Clear();
                foreach (ReportViewKind kind in Enum.GetValues(typeof(ReportViewKind)))
                {
                    viewKindCombo.Items.Add(kind);
                }
                viewKindCombo.SelectedIndex = 0;

                exportScopeCombo.Items.Clear();
                foreach (ReferenceScope scope in Enum.GetValues(typeof(ReferenceScope)))
                {
                    exportScopeCombo.Items.Add(scope);
                }
                exportScopeCombo.SelectedIndex = 0;

                reportList.ListBox.MouseDoubleClick += OnReportListMouseClick;
                reportList.ListBox.SelectedIndexChanged += OnReportSelected;

                reportList.ListBox.MouseDoubleClick += OnReportListMouseClick;
                reportList.ListBox.SelectedIndexChanged += OnReportSelected;

                BuildContextMenu();

                reportList.ListBox.MouseDown += ReportListMouseDown;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Errors, nameof(LoadChoices), "CustomReports", 1760);
            }
        }

        /// <summary>
        /// Reads the form into currentReport, stamps the station callsign as author when a user is
        /// set up, appends the report and saves the whole collection. SetDirty(false) runs before
        /// the save call. The finally block always redraws the list, restores the cursor and
        /// returns to navigator mode, even when reading or saving threw.
        /// </summary>
        private void AddCustomReport()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                ReadReportFromForm();
                // Creating the collection here lets the first report be added even when none has
                // been loaded.
                if (customReports == null)
                {
                    customReports = new CustomReportDefinitions();
                }

                if (ProgramStorage.UserInitialized)
                {
                    currentReport.Author = ProgramStorage.RunningConfig.StationCallsign;
                }

                customReports.Add(currentReport);
                SetDirty(false);
                AwardsDatabase.SaveCustomReports(customReports);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Errors, nameof(AddCustomReport), "CustomReports", 1789);
            }
            finally
            {
                RefreshReportList();
                Cursor = Cursors.Default;
                SetEditMode(LoadState.NavigatorState);
            }
        }

        /// <summary>
        /// Loads a report definition from a chosen XML file and, if it deserializes to a non-null
        /// object, appends it, saves the collection and redraws the list. The imported Id is not
        /// compared with existing ones, so importing one file twice adds two entries. Navigator
        /// mode is restored in finally whether or not a file was chosen.
        /// </summary>
        private void ImportReport(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "XML files (*.xml)|*.xml";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    CustomReportDefinition template = (CustomReportDefinition)FwFile.DeserializeObject(typeof(CustomReportDefinition), dialog.FileName);

                    if (template != null)
                    {
                        customReports.Add(template);
                        AwardsDatabase.SaveCustomReports(customReports);
                        RefreshReportList();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Errors, nameof(ImportReport), "CustomReports", 1826);
            }
            finally
            {
                SetEditMode(LoadState.NavigatorState);
            }
        }

        /// <summary>
        /// Writes a clone of the selected report to an XML file. Nothing happens when no entry is
        /// selected (index -1) or the dialog is cancelled.
        /// </summary>
        private void ExportReport(object sender, EventArgs e)
        {
            try
            {
                int index = reportList.ListBox.SelectedIndex;

                if (index != -1)
                {
                    CustomReportDefinition definition = (CustomReportDefinition)((CustomReportDefinition)reportList.ListBox.Items[index]).Clone();

                    if (definition != null)
                    {
                        SaveFileDialog dialog = new SaveFileDialog();
                        dialog.Filter = "XML files (*.xml)|*.xml";
                        // The suggested name is Template_ plus the Id, for example Id R1 gives
                        // Template_R1.xml.
                        dialog.FileName = "Template_" + definition.Id + ".xml";

                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            FwFile.SerializeObject(definition, dialog.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Errors, nameof(ExportReport), "CustomReports", 1863);
            }
        }

        /// <summary>
        /// Passes the selected list entry itself to the test dialog and waits for it to close; with
        /// no selection nothing is shown.
        /// </summary>
        private void TestSelectedReport(object sender, EventArgs e)
        {
            try
            {
                int index = reportList.ListBox.SelectedIndex;

                if (index != -1)
                {
                    CustomReportDefinition definition = (CustomReportDefinition)reportList.ListBox.Items[index];

                    if (definition != null)
                    {
                        FormCustomReportsTest form = new FormCustomReportsTest(definition);
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Errors, nameof(TestSelectedReport), "CustomReports", 1892);
            }
        }

        /// <summary>
        /// Ticks a fixed set of four recommended field names in the export list, leaving the rest
        /// of the list to SetChecked.
        /// </summary>
        private void SelectDefaultFields(object sender, EventArgs e)
        {
            try
            {
                List<string> recommendedFields = new List<string>();

                recommendedFields.Add("Call");
                recommendedFields.Add("Start");
                recommendedFields.Add("Band");
                recommendedFields.Add("Mode");

                exportFieldList.SetChecked(recommendedFields);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Errors, nameof(SelectDefaultFields), "CustomReports", 1915);
            }
        }

        /// <summary>
        /// Releases the designer's components only when disposing explicitly, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
