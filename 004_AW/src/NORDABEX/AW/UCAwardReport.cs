/*
 * Lists the enabled custom award report definitions loaded from the awards database, runs the
 * selected one over the contacts of the current database, and shows the result. Selecting a list
 * item fills the description and enables generation. Generation loads the log on a background
 * thread, builds a ReportContext with the chosen year, runs CustomReportEngine off the UI thread
 * and keeps the outcome in _lastResult. RenderBlocks draws KPI blocks as cards in a flow panel and
 * draws table or list blocks in the grid. The export handlers rebuild DataTables from _lastResult
 * rather than from the grid, so they have data only after a completed generation. Event handlers
 * and rendering steps catch exceptions and log them to file instead of letting them reach
 * WinForms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL.AW;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Controls;
using NORDABEX.Controls.ExportControl;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;

namespace NORDABEX.AW
{
    public class UCAwardReport : NORDABEXControlBase
    {
        /// <summary>
        /// Created lazily by InitializeEngine; GenerateReportAsync returns without doing anything
        /// while this is still null.
        /// </summary>
        private CustomReportEngine _engine;
        /// <summary>
        /// Holds the runners the engine dispatches to; InitializeEngine registers a single
        /// DeclarativeReportRunner.
        /// </summary>
        private CustomReportRunnerRegistry _registry;
        /// <summary>
        /// The definition currently picked in _lstReports, set by OnReportSelected and reset to
        /// null by ClearResults; generation and the preset export read it.
        /// </summary>
        private CustomReportDefinition _selectedReport;
        /// <summary>
        /// Result of the last successful generation. Every export handler reads only this, so it
        /// must be set before exporting gives any data.
        /// </summary>
        private ReportResult _lastResult;
        /// <summary>
        /// Full list from the database, including disabled definitions; only the enabled ones are
        /// copied into _lstReports.
        /// </summary>
        private List<CustomReportDefinition> _reports = new List<CustomReportDefinition>();

        /// <summary>
        /// InitializeComponent must run first because ConfigureUI and LoadReports touch the
        /// designer controls. Any failure is logged, so the control is still created, possibly half
        /// configured.
        /// </summary>
        public UCAwardReport()
        {
            try
            {
                InitializeComponent();
                ConfigureUI();
                LoadReports();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Both steps are guarded by null checks, so repeated calls keep the same registry and
        /// engine. The registry is built first because the engine takes it in its constructor.
        /// </summary>
        private void InitializeEngine()
        {
            try
            {
                if (_registry == null)
                {
                    _registry = new CustomReportRunnerRegistry();
                    _registry.Register(new DeclarativeReportRunner());
                }
                if (_engine == null)
                {
                    _engine = new CustomReportEngine(_registry);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Maximum is set to the current UTC year before Value, so the year picker opens on this
        /// year and cannot go past it. Its lower bound is 1900.
        /// </summary>
        private void ConfigureUI()
        {
            try
            {
                InitializeEngine();
                _nudYear.Maximum = DateTime.UtcNow.Year;
                _nudYear.Minimum = 1900;
                _nudYear.Value = DateTime.UtcNow.Year;
                ClearResults();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// ClearResults empties the list box first, so calling this again does not duplicate
        /// entries. If nothing is loaded, the empty label shows the load-error text. If reports
        /// exist but none is enabled, the list stays empty and no selection happens.
        /// </summary>
        private void LoadReports()
        {
            try
            {
                ClearResults();
                _reports = DAL.AWARDS.AwardsDatabase.LoadCustomReports();
                if (_reports == null || _reports.Count == 0)
                {
                    _lblEmpty.Visible = true;
                    _lblEmpty.Text = Language.GetStringNoTrace("ReportsAWLoadError");
                    return;
                }
                _lblEmpty.Visible = false;
                foreach (var rep in _reports.Where(r => r.Enabled))
                {
                    _lstReports.Items.Add(rep);
                }
                // Setting SelectedIndex raises SelectedIndexChanged, so OnReportSelected runs here
                // and enables Generate for the first report.
                if (_lstReports.Items.Count > 0)
                {
                    _lstReports.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Returns the view to its start state: empty list, no selection or result, no KPI cards,
        /// an empty grid with the notification text on top, and Generate disabled until a report is
        /// selected.
        /// </summary>
        private void ClearResults()
        {
            try
            {
                _lstReports.Items.Clear();
                _selectedReport = null;
                _lastResult = null;
                _txtDescription.Text = string.Empty;
                _pnlResults.Controls.Clear();
                _dgvData.DataSource = null;
                _dgvData.Columns.Clear();
                _dgvData.Rows.Clear();
                _lblEmpty.Visible = true;
                _lblEmpty.Text = Language.GetStringNoTrace("ReportsAWNotification");
                _btnGenerate.Enabled = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// A null selection disables Generate and clears the description. A
        /// non-CustomReportDefinition item leaves _selectedReport null but leaves the button and
        /// description unchanged.
        /// </summary>
        private void OnReportSelected(object sender, EventArgs e)
        {
            try
            {
                if (_lstReports.SelectedItem == null)
                {
                    _selectedReport = null;
                    _btnGenerate.Enabled = false;
                    _txtDescription.Text = string.Empty;
                    return;
                }
                _selectedReport = _lstReports.SelectedItem as CustomReportDefinition;
                if (_selectedReport != null)
                {
                    _txtDescription.Text = _selectedReport.Description ?? string.Empty;
                    _btnGenerate.Enabled = true;

                    // Show year selector for year-based reports
                    bool showYear = _selectedReport.TimeWindow != null &&
                                    _selectedReport.TimeWindow.Kind == TimeWindowKind.Year;
                    _lblYear.Visible = showYear;
                    _nudYear.Visible = showYear;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// async void is needed for the Click signature. The try/catch keeps an exception from
        /// GenerateReportAsync from escaping to the message loop.
        /// </summary>
        private async void OnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                if (_selectedReport == null)
                {
                    return;
                }
                await GenerateReportAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Each await resumes on the WinForms UI thread, which the label, grid and panel updates
        /// after it depend on. The finally block re-enables Generate and resets the cursor on every
        /// path, including the early returns for an empty log or a null result.
        /// </summary>
        private async Task GenerateReportAsync()
        {
            if (_selectedReport == null || _engine == null)
            {
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                _btnGenerate.Enabled = false;
                _ucTimedLabelAWReport.SetMessage(Language.GetStringNoTrace("ReportAWLoading"), Color.Blue, Color.White, 5);
                // Clear previous results
                _pnlResults.Controls.Clear();
                _dgvData.DataSource = null;
                _dgvData.Columns.Clear();
                _dgvData.Rows.Clear();

                // Load all QSOs
                var databaseLog = await Task.Run(() => GetAWSerialContacts());
                if (databaseLog == null || databaseLog.Count == 0)
                {
                    _ucTimedLabelAWReport.SetMessage(Language.GetStringNoTrace("ReportDataEmpty"), Color.Orange, Color.Black, 5);
                    return;
                }
                // The contacts are copied into a new list for the context. SelectedYear comes from
                // the picker even when it is hidden, and UtcNow is captured once for the whole
                // run.
                var context = new ReportContext
                {
                    Qsos = databaseLog.ToList(),
                    SelectedYear = (int)_nudYear.Value,
                    UtcNow = DateTime.UtcNow
                };
                // Run the declarative engine in a background thread
                _lastResult = await Task.Run(() => _engine.Execute(context, _selectedReport));
                if (_lastResult == null)
                {
                    _ucTimedLabelAWReport.SetMessage(Language.GetStringNoTrace("ReportsAWLoadError"), Color.Orange, Color.Black, 5);
                    return;
                }
                // Render all blocks
                RenderBlocks(_lastResult);
                _ucTimedLabelAWReport.SetMessage(String.Format(Language.GetStringNoTrace("ReportsAWProccessed"), databaseLog.Count), Color.Green, Color.White, 5);
                databaseLog = null;

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                _ucTimedLabelAWReport.SetMessage(Language.GetStringNoTrace("ReportNotExtrapolated") + ex.Message, Color.Red, Color.White, 5);
            }
            finally
            {
                _btnGenerate.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and queries with default QueryParameters. On failure it
        /// logs the error and returns an empty Log, so the caller shows the empty-data message
        /// instead of an error.
        /// </summary>
        private NORDABEX.BE.Contact.Log GetAWSerialContacts()
        {
            try
            {
                var queryParameters = new QueryParameters();
                return DatabaseManagement.CurrentDatabase.GetLog(queryParameters);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                return new NORDABEX.BE.Contact.Log();
            }
        }

        /// <summary>
        /// Blocks are rendered in result order. Table and list renderers each clear the grid first,
        /// so with several such blocks the grid shows only the last one, while KPI blocks add up in
        /// the flow panel.
        /// </summary>
        private void RenderBlocks(ReportResult result)
        {
            if (result == null)
            {
                return;
            }
            try
            {
                _pnlResults.Controls.Clear();
                _dgvData.DataSource = null;
                _dgvData.Columns.Clear();
                _dgvData.Rows.Clear();

                bool hasKpi = false;
                bool hasTableOrList = false;

                foreach (var block in result.Blocks)
                {
                    if (block is KpiBlock kpiBlock)
                    {
                        RenderKpiBlock(kpiBlock);
                        hasKpi = true;
                    }
                    else if (block is TableBlock tableBlock)
                    {
                        RenderTableBlock(tableBlock);
                        hasTableOrList = true;
                    }
                    else if (block is ListBlock listBlock)
                    {
                        RenderListBlock(listBlock);
                        hasTableOrList = true;
                    }
                }

                // Collapse the section that has no content
                if (hasKpi && !hasTableOrList)
                {
                    _splitContainer.Panel2Collapsed = true; // Hide DataGridView if only KPIs
                }
                else if (!hasKpi && hasTableOrList)
                {
                    _splitContainer.Panel1Collapsed = true; // Hide KPI panel if only tables/lists
                }
                else
                {
                    _splitContainer.Panel1Collapsed = false;
                    _splitContainer.Panel2Collapsed = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// A blank title is skipped. Otherwise a title label is added with a flow break, so the
        /// block's cards begin on a new row under it.
        /// </summary>
        private void RenderKpiBlock(KpiBlock kpiBlock)
        {
            if (kpiBlock == null || kpiBlock.Items == null)
            {
                return;
            }
            try
            {
                if (!string.IsNullOrWhiteSpace(kpiBlock.Title))
                {
                    var lblTitle = new Label
                    {
                        Text = kpiBlock.Title,
                        Font = new Font(NORDABEXLanguage.CurrentFont, 11, FontStyle.Bold),
                        AutoSize = false,
                        Height = 30,
                        Margin = new Padding(5, 5, 5, 2),
                        ForeColor = Color.FromArgb(51, 51, 51)
                    };
                    _pnlResults.Controls.Add(lblTitle);
                    _pnlResults.SetFlowBreak(lblTitle, true);
                }
                foreach (var kpiItem in kpiBlock.Items)
                {
                    var panel = CreateKpiPanel(kpiItem);
                    _pnlResults.Controls.Add(panel);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Builds a fixed 150×80 card. A missing Value shows a dash, and a missing Label falls back
        /// to the item's Id.
        /// </summary>
        private Panel CreateKpiPanel(KpiItem kpiItem)
        {
            var panel = new Panel
            {
                Width = 150,
                Height = 80,
                Margin = new Padding(8, 2, 8, 2),
                BackColor = Color.FromArgb(240, 248, 255),
                BorderStyle = BorderStyle.FixedSingle
            };
            var lblValue = new Label
            {
                Text = kpiItem.Value ?? "—",
                Font = new Font(NORDABEXLanguage.CurrentFont, 20, FontStyle.Bold),
                ForeColor = Color.FromArgb(0, 102, 204),
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Top,
                Height = 45
            };
            var lblLabel = new Label
            {
                Text = kpiItem.Label ?? kpiItem.Id,
                Font = new Font(NORDABEXLanguage.CurrentFont, 9, FontStyle.Regular),
                ForeColor = Color.FromArgb(80, 80, 80),
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Fill,
                Padding = new Padding(2)
            };
            // Docking runs in reverse order of addition, so the Top-docked value added last claims
            // its 45 pixels first. The Fill label added before it takes the rest of the card.
            panel.Controls.Add(lblLabel);
            panel.Controls.Add(lblValue);
            return panel;
        }

        /// <summary>
        /// Columns come from the block definition in order, with Header falling back to Id. Number
        /// columns are right-aligned, and every cell shows as text.
        /// </summary>
        private void RenderTableBlock(TableBlock tableBlock)
        {
            if (tableBlock == null)
            {
                return;
            }
            try
            {
                // Clear existing grid
                _dgvData.Columns.Clear();
                _dgvData.Rows.Clear();
                // Define columns
                foreach (var colDef in tableBlock.Columns)
                {
                    var col = new DataGridViewTextBoxColumn
                    {
                        Name = colDef.Id,
                        HeaderText = colDef.Header ?? colDef.Id,
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
                    };
                    if (colDef.Type == ColumnType.Number)
                    {
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    _dgvData.Columns.Add(col);
                }
                // Prepare rows sorted (respect Sort config if exists)
                var sortColumn = tableBlock.Columns.FirstOrDefault(c => string.Equals(c.Id, "sortOrder", StringComparison.OrdinalIgnoreCase));
                var sortedRows = sortColumn != null && sortColumn.Type == ColumnType.Number
                    ? tableBlock.Rows.OrderBy(r => GetSortValue(r, "sortOrder"))
                    : tableBlock.Rows.OrderBy(r => GetCellValue(r, "sortOrder"), StringComparer.OrdinalIgnoreCase);
                foreach (var row in sortedRows.ToList())
                {
                    var cells = new List<object>();
                    // Values are placed by position in Columns. A missing cell or null value
                    // becomes an empty string, so every grid row has exactly one entry per column.
                    foreach (var colDef in tableBlock.Columns)
                    {
                        object value = null;
                        if (row.Cells != null && row.Cells.TryGetValue(colDef.Id, out value))
                        {
                            cells.Add(value ?? string.Empty);
                        }
                        else
                        {
                            cells.Add(string.Empty);
                        }
                    }
                    _dgvData.Rows.Add(cells.ToArray());
                }
                // Auto-size columns for better fit
                _dgvData.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Replaces whatever the grid held with one Fill column whose header is the block title, or
        /// the NAME text when the title is null. Each list item becomes one row.
        /// </summary>
        private void RenderListBlock(ListBlock listBlock)
        {
            if (listBlock == null || listBlock.Items == null)
            {
                return;
            }
            try
            {
                // Clear existing grid
                _dgvData.Columns.Clear();
                _dgvData.Rows.Clear();
                // Create single column for list items
                _dgvData.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = Language.GetStringNoTrace("ReportsAwardItems"),
                    HeaderText = listBlock.Title ?? Language.GetStringNoTrace("NAME"),
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                });
                // Add each item as a row
                foreach (var item in listBlock.Items)
                {
                    _dgvData.Rows.Add(new object[] { item });
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Prepara los datos del reporte actual para exportación.
        /// Construye un DataTable con los bloques KPI del resultado.
        /// </summary>
        private DataTable PrepareDataTableForExport()
        {
            if (_lastResult == null || _lastResult.Blocks == null)
            {
                return null;
            }

            DataTable resultTable = new DataTable(Language.GetStringNoTrace("ReportsAWReport"));

            // Columnas del DataTable
            resultTable.Columns.Add(Language.GetStringNoTrace("ReportsAwardAttribute"), typeof(string));
            resultTable.Columns.Add(Language.GetStringNoTrace("Value"), typeof(string));

            // Agregar datos de bloques KPI
            foreach (var block in _lastResult.Blocks)
            {
                if (block is KpiBlock kpiBlock && kpiBlock.Items != null)
                {
                    foreach (var kpiItem in kpiBlock.Items)
                    {
                        resultTable.Rows.Add(kpiItem.Label ?? kpiItem.Id, kpiItem.Value ?? string.Empty);
                    }
                }
            }

            return resultTable.Rows.Count > 0 ? resultTable : null;
        }

        /// <summary>
        /// Prepara los datos de las tablas y listas del reporte para exportación.
        /// Devuelve el DataTable del primer bloque de tabla o lista, o null si no hay datos.
        /// </summary>
        private DataTable PrepareTableListDataTableForExport()
        {
            if (_lastResult == null || _lastResult.Blocks == null)
            {
                return null;
            }

            foreach (var block in _lastResult.Blocks)
            {
                if (block is TableBlock tableBlock && tableBlock.Columns != null && tableBlock.Rows != null)
                {
                    DataTable tableResult = new DataTable(Language.GetStringNoTrace("ReportsAWTable"));
                    foreach (var col in tableBlock.Columns)
                    {
                        tableResult.Columns.Add(col.Header ?? col.Id, typeof(string));
                    }
                    var sortColumn = tableBlock.Columns.FirstOrDefault(c => string.Equals(c.Id, "sortOrder", StringComparison.OrdinalIgnoreCase));
                    // Uses the same sortOrder rule as RenderTableBlock, so the exported row order
                    // matches the grid for that block. Cell values are converted with ToString.
                    var sortedRows = sortColumn != null && sortColumn.Type == ColumnType.Number
                        ? tableBlock.Rows.OrderBy(r => GetSortValue(r, "sortOrder"))
                        : tableBlock.Rows.OrderBy(r => GetCellValue(r, "sortOrder"), StringComparer.OrdinalIgnoreCase);
                    foreach (var row in sortedRows)
                    {
                        var rowData = new object[tableBlock.Columns.Count];
                        for (int i = 0; i < tableBlock.Columns.Count; i++)
                        {
                            object cellValue = null;
                            if (row.Cells != null && row.Cells.TryGetValue(tableBlock.Columns[i].Id, out cellValue))
                            {
                                rowData[i] = cellValue?.ToString() ?? string.Empty;
                            }
                            else
                            {
                                rowData[i] = string.Empty;
                            }
                        }
                        tableResult.Rows.Add(rowData);
                    }
                    return tableResult.Rows.Count > 0 ? tableResult : null;
                }
                else if (block is ListBlock listBlock && listBlock.Items != null && listBlock.Items.Count > 0)
                {
                    DataTable itemResult = new DataTable(Language.GetStringNoTrace("ReportsAWTable"));
                    itemResult.Columns.Add(listBlock.Title ?? Language.GetStringNoTrace("NAME"), typeof(string));
                    foreach (var item in listBlock.Items)
                    {
                        itemResult.Rows.Add(item);
                    }
                    return itemResult;
                }
            }

            return null;
        }

        /// <summary>
        /// Fusiona los datos KPI y los datos de Table/List en un único DataSet.
        /// </summary>
        private DataSet PrepareDataSetForExport()
        {
            DataTable kpiDataTable = PrepareDataTableForExport();
            DataTable tableListDataTable = PrepareTableListDataTableForExport();
            if (kpiDataTable == null && tableListDataTable == null)
            {
                return null;
            }

            DataSet dataSetReport = new DataSet(Language.GetStringNoTrace("ReportsAWReport"));
            if (kpiDataTable != null)
            {
                dataSetReport.Tables.Add(kpiDataTable);
            }
            if (tableListDataTable != null)
            {
                dataSetReport.Tables.Add(tableListDataTable);
            }
            return dataSetReport;
        }

        // ========== EXPORT HANDLERS ==========

        private void OnExportDataGridViewToHtml(object sender, EventArgs e)
        {
            // Runs both builders and stops with the empty-data message when neither produced a
            // table. The result has one or two tables, which picks the DataTable or DataSet
            // overload below.
            try
            {
                DataSet dataSetReport = PrepareDataSetForExport();
                if (dataSetReport == null)
                {
                    _ucTimedLabelAWReport.SetMessage(Language.GetStringNoTrace("ReportDataEmpty"), Color.Orange, Color.Black, 5);
                    return;
                }
                // The suggested file name is formatted with the current UTC time as argument {0}
                // of the localized pattern.
                var saveFileDialog = new SaveFileDialog
                {
                    Filter = Language.GetStringNoTrace("OPEN_FILE_OTHER"),
                    FileName = string.Format(Language.GetStringNoTrace("FILE_VIEWER"), DateTime.UtcNow)
                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string exportFilePath = saveFileDialog.FileName;
                    string reportTitle = _lastResult?.Title ?? Language.GetStringNoTrace("ReportsAWReport");
                    // A single table uses the DataTable overload, and two tables go into one
                    // document through the DataSet overload. The write runs on the thread pool and
                    // logs its own failures, because the handler does not await it.
                    if (dataSetReport.Tables.Count == 1)
                    {
                        DataTable dataTableReport = dataSetReport.Tables[0];
                        Task.Run(() =>
                        {
                            try
                            {
                                FwDataExport.ExportToHtml(dataTableReport, exportFilePath, reportTitle);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(ex, LogWriter.LogTarget.File);
                            }
                        });
                    }
                    else
                    {
                        Task.Run(() =>
                        {
                            try
                            {
                                FwDataExport.ExportToHtml(dataSetReport, exportFilePath, reportTitle);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(ex, LogWriter.LogTarget.File);
                            }
                        });
                    }
                    _ucTimedLabelAWReport.SetMessage(Language.GetStringNoTrace("ReportExtrapolated"), Color.Green, Color.White, 5);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Same flow as the HTML export. With one table, its TableName becomes the sheet name: the
        /// localized report name for KPIs, or the table name for table and list data.
        /// </summary>
        private void ExportExcelDataGridView(object sender, EventArgs e)
        {
            try
            {
                DataSet dataSetReport = PrepareDataSetForExport();
                if (dataSetReport == null)
                {
                    _ucTimedLabelAWReport.SetMessage(Language.GetStringNoTrace("ReportDataEmpty"), Color.Orange, Color.Black, 5);
                    return;
                }
                var saveFileDialog = new SaveFileDialog
                {
                    Filter = Language.GetStringNoTrace("OPEN_FILE_EXCEL"),
                    FileName = string.Format(Language.GetStringNoTrace("FILE_VIEWER"), DateTime.UtcNow)

                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string exportFilePath = saveFileDialog.FileName;
                    // Export to Excel
                    if (dataSetReport.Tables.Count == 1)
                    {
                        DataTable dataTableReport = dataSetReport.Tables[0];
                        string sheetName = dataTableReport.TableName;
                        Task.Run(() =>
                        {
                            try
                            {
                                FwDataExport.ExportToExcel(dataTableReport, exportFilePath, sheetName);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(ex, LogWriter.LogTarget.File);
                            }
                        });
                    }
                    else
                    {
                        Task.Run(() =>
                        {
                            try
                            {
                                FwDataExport.ExportToExcel(dataSetReport, exportFilePath);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(ex, LogWriter.LogTarget.File);
                            }
                        });
                    }
                    _ucTimedLabelAWReport.SetMessage(Language.GetStringNoTrace("ReportExtrapolated"), Color.Green, Color.White, 5);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Same flow as the other exports. Both overloads get ';' as the separator and true as
        /// their last argument.
        /// </summary>
        private void OnExportDataGridViewToCsv(object sender, EventArgs e)
        {
            try
            {
                DataSet dataSetReport = PrepareDataSetForExport();
                if (dataSetReport == null)
                {
                    _ucTimedLabelAWReport.SetMessage(Language.GetStringNoTrace("ReportDataEmpty"), Color.Orange, Color.Black, 5);
                    return;
                }
                var saveFileDialog = new SaveFileDialog
                {
                    Filter = Language.GetStringNoTrace("OPEN_FILE_CSV"),
                    FileName = string.Format(Language.GetStringNoTrace("FILE_VIEWER"), DateTime.UtcNow)

                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string exportFilePath = saveFileDialog.FileName;
                    if (dataSetReport.Tables.Count == 1)
                    {
                        DataTable dataTableReport = dataSetReport.Tables[0];
                        Task.Run(() =>
                        {
                            try
                            {
                                FwDataExport.ExportToCsv(dataTableReport, exportFilePath, ';', true);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(ex, LogWriter.LogTarget.File);
                            }
                        });
                    }
                    else
                    {
                        Task.Run(() =>
                        {
                            try
                            {
                                FwDataExport.ExportToCsv(dataSetReport, exportFilePath, ';', true);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(ex, LogWriter.LogTarget.File);
                            }
                        });
                    }
                    _ucTimedLabelAWReport.SetMessage(Language.GetStringNoTrace("ReportExtrapolated"), Color.Green, Color.White, 5);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Hands the raw contacts the last result was built from, not the rendered blocks, to
        /// ExportExcelForm. The form also gets the award code, a file name built from the report Id
        /// and UTC time, and the definition's export preset. It is shown modally.
        /// </summary>
        private void OnExportExcelClicked(object sender, EventArgs e)
        {
            try
            {
                if (_lastResult == null || _lastResult.SourceQsos?.Count==0)
                {
                    return;
                }
                var exportForm = new ExportExcelForm
                {
                    ExternalLog = new BE.Contact.Log(_lastResult.SourceQsos),
                    AwardCode = _selectedReport.AwardCode,
                    SuggestedFileName = string.Format(Language.GetStringNoTrace("ReportsAWFileName"),
                        _selectedReport.Id,
                        DateTime.UtcNow),
                    ExportPreset = _selectedReport.Export
                };
                exportForm.ShowDialog();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Releases the designer's component container, if any, before the base control disposes
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The getter passes straight through to the base. The setter stores the site first and
        /// only then calls DesignModeGuard.ThrowIfDesignMode with it.
        /// </summary>
        public override System.ComponentModel.ISite Site
        {
            get { return base.Site; }
            set
            {
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// The layout is two columns, a 292-pixel report list and a stretching detail area, over
        /// three rows: a fixed 97-pixel header, an auto-sized toolbar row and a row that fills the
        /// rest. The split container stacks KPI cards above the grid, and _lblEmpty shares the
        /// grid's panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAwardReport));
            _tableLayoutMain = new TableLayoutPanel();
            _lblReports = new Label();
            _lstReports = new ListBox();
            _pnlRight = new Panel();
            _ucTimedLabelAWReport = new UCTimedLabel();
            _nudYear = new NumericUpDown();
            _lblYear = new Label();
            _btnGenerate = new Button();
            _txtDescription = new TextBox();
            lbl_Description = new Label();
            _splitContainer = new SplitContainer();
            _pnlResults = new FlowLayoutPanel();
            _dgvData = new DataGridView();
            _lblEmpty = new Label();
            toolButtonStrip = new ToolStrip();
            _btnExportHtml = new ToolStripButton();
            _btnExportCsv = new ToolStripButton();
            btn_ExcelExport = new ToolStripButton();
            toolStripSeparator = new ToolStripSeparator();
            _btnExport = new ToolStripButton();
            _tableLayoutMain.SuspendLayout();
            _pnlRight.SuspendLayout();
            ((ISupportInitialize)_nudYear).BeginInit();
            ((ISupportInitialize)_splitContainer).BeginInit();
            _splitContainer.Panel1.SuspendLayout();
            _splitContainer.Panel2.SuspendLayout();
            _splitContainer.SuspendLayout();
            ((ISupportInitialize)_dgvData).BeginInit();
            toolButtonStrip.SuspendLayout();
            SuspendLayout();
            // 
            // _tableLayoutMain
            // 
            _tableLayoutMain.ColumnCount = 2;
            _tableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 292F));
            _tableLayoutMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            _tableLayoutMain.Controls.Add(_lblReports, 0, 0);
            _tableLayoutMain.Controls.Add(_lstReports, 0, 2);
            _tableLayoutMain.Controls.Add(_pnlRight, 1, 0);
            _tableLayoutMain.Controls.Add(_splitContainer, 1, 2);
            _tableLayoutMain.Controls.Add(toolButtonStrip, 1, 1);
            _tableLayoutMain.Dock = DockStyle.Fill;
            _tableLayoutMain.Location = new Point(0, 0);
            _tableLayoutMain.Margin = new Padding(4, 3, 4, 3);
            _tableLayoutMain.Name = "_tableLayoutMain";
            _tableLayoutMain.RowCount = 3;
            _tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 97F));
            _tableLayoutMain.RowStyles.Add(new RowStyle());
            _tableLayoutMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            _tableLayoutMain.Size = new Size(1162, 529);
            _tableLayoutMain.TabIndex = 2;
            // 
            // _lblReports
            // 
            _lblReports.BackColor = Color.FromArgb(70, 130, 180);
            _lblReports.Dock = DockStyle.Fill;
            _lblReports.Font = new Font(NORDABEXLanguage.CurrentFont, 10F, FontStyle.Bold);
            _lblReports.ForeColor = Color.White;
            _lblReports.Location = new Point(0, 0);
            _lblReports.Margin = new Padding(0);
            _lblReports.Name = "_lblReports";
            _lblReports.Padding = new Padding(9, 0, 0, 0);
            _lblReports.Size = new Size(292, 97);
            _lblReports.TabIndex = 0;
            _lblReports.Text = Language.GetStringNoTrace("ReportsAW");
            _lblReports.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _lstReports
            // 
            _lstReports.Dock = DockStyle.Fill;
            _lstReports.Font = new Font(NORDABEXLanguage.CurrentFont, 9.5F);
            _lstReports.FormattingEnabled = true;
            _lstReports.IntegralHeight = false;
            _lstReports.ItemHeight = 17;
            _lstReports.Location = new Point(4, 131);
            _lstReports.Margin = new Padding(4, 3, 4, 3);
            _lstReports.Name = "_lstReports";
            _lstReports.Size = new Size(284, 395);
            _lstReports.TabIndex = 1;
            _lstReports.SelectedIndexChanged += OnReportSelected;
            // 
            // _pnlRight
            // 
            _pnlRight.BackColor = Color.FromArgb(245, 245, 245);
            _pnlRight.Controls.Add(_ucTimedLabelAWReport);
            _pnlRight.Controls.Add(_nudYear);
            _pnlRight.Controls.Add(_lblYear);
            _pnlRight.Controls.Add(_btnGenerate);
            _pnlRight.Controls.Add(_txtDescription);
            _pnlRight.Controls.Add(lbl_Description);
            _pnlRight.Dock = DockStyle.Fill;
            _pnlRight.Location = new Point(296, 3);
            _pnlRight.Margin = new Padding(4, 3, 4, 3);
            _pnlRight.Name = "_pnlRight";
            _pnlRight.Padding = new Padding(9);
            _pnlRight.Size = new Size(862, 91);
            _pnlRight.TabIndex = 2;
            // 
            // _ucTimedLabelAWReport
            // 
            _ucTimedLabelAWReport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _ucTimedLabelAWReport.AutoSize = true;
            _ucTimedLabelAWReport.BackColor = Color.Transparent;
            _ucTimedLabelAWReport.Font = new Font(NORDABEXLanguage.CurrentFont, 9F, FontStyle.Bold);
            _ucTimedLabelAWReport.ForeColor = Color.Transparent;
            _ucTimedLabelAWReport.Location = new Point(627, 59);
            _ucTimedLabelAWReport.Margin = new Padding(4, 0, 4, 0);
            _ucTimedLabelAWReport.Name = "_ucTimedLabelAWReport";
            _ucTimedLabelAWReport.Size = new Size(12, 15);
            _ucTimedLabelAWReport.TabIndex = 5;
            _ucTimedLabelAWReport.Text = null;
            _ucTimedLabelAWReport.TextAlign = ContentAlignment.MiddleRight;
            // 
            // _nudYear
            // 
            _nudYear.Font = new Font(NORDABEXLanguage.CurrentFont, 9F);
            _nudYear.Location = new Point(98, 56);
            _nudYear.Margin = new Padding(4, 3, 4, 3);
            _nudYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            _nudYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            _nudYear.Name = "_nudYear";
            _nudYear.Size = new Size(93, 23);
            _nudYear.TabIndex = 4;
            _nudYear.Value = new decimal(new int[] { 2025, 0, 0, 0 });
            _nudYear.Visible = false;
            // 
            // _lblYear
            // 
            _lblYear.AutoSize = true;
            _lblYear.Font = new Font(NORDABEXLanguage.CurrentFont, 9F);
            _lblYear.Location = new Point(9, 59);
            _lblYear.Margin = new Padding(4, 0, 4, 0);
            _lblYear.Name = "_lblYear";
            _lblYear.Size = new Size(32, 15);
            _lblYear.TabIndex = 3;
            _lblYear.Text = Language.GetStringNoTrace("YearColon");
            _lblYear.Visible = false;
            // 
            // _btnGenerate
            // 
            _btnGenerate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _btnGenerate.BackColor = Color.FromArgb(0, 122, 204);
            _btnGenerate.FlatAppearance.BorderSize = 0;
            _btnGenerate.FlatStyle = FlatStyle.Flat;
            _btnGenerate.Font = new Font(NORDABEXLanguage.CurrentFont, 9.5F, FontStyle.Bold);
            _btnGenerate.ForeColor = Color.White;
            _btnGenerate.Location = new Point(749, 5);
            _btnGenerate.Margin = new Padding(4, 3, 4, 3);
            _btnGenerate.Name = "_btnGenerate";
            _btnGenerate.Size = new Size(105, 43);
            _btnGenerate.TabIndex = 2;
            _btnGenerate.Text = Language.GetStringNoTrace("ReportsAWExecute");
            _btnGenerate.UseVisualStyleBackColor = false;
            _btnGenerate.Click += OnGenerate_Click;
            // 
            // _txtDescription
            // 
            _txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _txtDescription.BackColor = Color.White;
            _txtDescription.BorderStyle = BorderStyle.FixedSingle;
            _txtDescription.Font = new Font(NORDABEXLanguage.CurrentFont, 9F);
            _txtDescription.Location = new Point(98, 5);
            _txtDescription.Margin = new Padding(4, 3, 4, 3);
            _txtDescription.Multiline = true;
            _txtDescription.Name = "_txtDescription";
            _txtDescription.ReadOnly = true;
            _txtDescription.ScrollBars = ScrollBars.Vertical;
            _txtDescription.Size = new Size(643, 43);
            _txtDescription.TabIndex = 1;
            // 
            // lbl_Description
            // 
            lbl_Description.AutoSize = true;
            lbl_Description.Font = new Font(NORDABEXLanguage.CurrentFont, 9F);
            lbl_Description.Location = new Point(9, 9);
            lbl_Description.Margin = new Padding(4, 0, 4, 0);
            lbl_Description.Name = "lbl_Description";
            lbl_Description.Size = new Size(70, 15);
            lbl_Description.TabIndex = 0;
            lbl_Description.Text = Language.GetStringNoTrace("ReportsAWDescription");
            // 
            // _splitContainer
            // 
            _splitContainer.Dock = DockStyle.Fill;
            _splitContainer.Location = new Point(296, 131);
            _splitContainer.Margin = new Padding(4, 3, 4, 3);
            _splitContainer.Name = "_splitContainer";
            _splitContainer.Orientation = Orientation.Horizontal;
            // 
            // _splitContainer.Panel1
            // 
            _splitContainer.Panel1.AutoScroll = true;
            _splitContainer.Panel1.Controls.Add(_pnlResults);
            _splitContainer.Panel1MinSize = 80;
            // 
            // _splitContainer.Panel2
            // 
            _splitContainer.Panel2.Controls.Add(_dgvData);
            _splitContainer.Panel2.Controls.Add(_lblEmpty);
            _splitContainer.Panel2MinSize = 100;
            _splitContainer.Size = new Size(862, 395);
            _splitContainer.SplitterDistance = 138;
            _splitContainer.TabIndex = 3;
            // 
            // _pnlResults
            // 
            _pnlResults.AutoScroll = true;
            _pnlResults.BackColor = Color.White;
            _pnlResults.Dock = DockStyle.Fill;
            _pnlResults.Location = new Point(0, 0);
            _pnlResults.Margin = new Padding(4, 3, 4, 3);
            _pnlResults.Name = "_pnlResults";
            _pnlResults.Padding = new Padding(6, 1, 6, 1);
            _pnlResults.Size = new Size(862, 138);
            _pnlResults.TabIndex = 0;
            // 
            // _dgvData
            // 
            _dgvData.AllowUserToAddRows = false;
            _dgvData.AllowUserToDeleteRows = false;
            _dgvData.AllowUserToOrderColumns = true;
            _dgvData.BackgroundColor = Color.White;
            _dgvData.BorderStyle = BorderStyle.None;
            _dgvData.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            _dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            _dgvData.Dock = DockStyle.Fill;
            _dgvData.EnableHeadersVisualStyles = false;
            _dgvData.GridColor = Color.FromArgb(230, 230, 230);
            _dgvData.Location = new Point(0, 0);
            _dgvData.Margin = new Padding(4, 3, 4, 3);
            _dgvData.Name = "_dgvData";
            _dgvData.ReadOnly = true;
            _dgvData.RowHeadersVisible = false;
            _dgvData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _dgvData.Size = new Size(862, 253);
            _dgvData.TabIndex = 0;
            // 
            // _lblEmpty
            // 
            _lblEmpty.BackColor = Color.White;
            _lblEmpty.Dock = DockStyle.Fill;
            _lblEmpty.Font = new Font(NORDABEXLanguage.CurrentFont, 11F);
            _lblEmpty.ForeColor = Color.Gray;
            _lblEmpty.Location = new Point(0, 0);
            _lblEmpty.Margin = new Padding(4, 0, 4, 0);
            _lblEmpty.Name = "_lblEmpty";
            _lblEmpty.Size = new Size(862, 253);
            _lblEmpty.TabIndex = 1;
            _lblEmpty.Text = Language.GetStringNoTrace("ReportsAWNotification");
            _lblEmpty.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // toolButtonStrip
            // 
            toolButtonStrip.ImageScalingSize = new Size(24, 24);
            toolButtonStrip.Items.AddRange(new ToolStripItem[] { _btnExportHtml, _btnExportCsv, btn_ExcelExport, toolStripSeparator, _btnExport });
            toolButtonStrip.Location = new Point(292, 97);
            toolButtonStrip.Name = "toolButtonStrip";
            toolButtonStrip.Size = new Size(870, 31);
            toolButtonStrip.TabIndex = 4;
            toolButtonStrip.Text = Language.GetStringNoTrace("CONTACTLOG");
            // 
            // _btnExportHtml
            // 
            _btnExportHtml.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _btnExportHtml.Image = Resources2.GetBitmap29();
            _btnExportHtml.ImageTransparentColor = Color.Magenta;
            _btnExportHtml.Name = "_btnExportHtml";
            _btnExportHtml.Size = new Size(28, 28);
            _btnExportHtml.Text = Language.GetStringNoTrace("EXPORT_HTML");
            _btnExportHtml.Click += ExportExcelDataGridView;
            // 
            // _btnExportCsv
            // 
            _btnExportCsv.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _btnExportCsv.Image = Resources2.GetBitmap8();
            _btnExportCsv.ImageTransparentColor = Color.Magenta;
            _btnExportCsv.Name = "_btnExportCsv";
            _btnExportCsv.Size = new Size(28, 28);
            _btnExportCsv.Text = Language.GetStringNoTrace("EXPORT_CSV_DESCRIPTION");
            _btnExportCsv.Click += OnExportDataGridViewToCsv;
            // 
            // btn_ExcelExport
            // 
            btn_ExcelExport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btn_ExcelExport.Image = Resources2.GetBitmap18();
            btn_ExcelExport.ImageTransparentColor = Color.Magenta;
            btn_ExcelExport.Name = "btn_ExcelExport";
            btn_ExcelExport.Size = new Size(28, 28);
            btn_ExcelExport.Text = Language.GetStringNoTrace("ADIFEXPTITLE");
            btn_ExcelExport.Click += OnExportDataGridViewToHtml;
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Name = "toolStripSeparator";
            toolStripSeparator.Size = new Size(6, 31);
            // 
            // _btnExport
            // 
            _btnExport.DisplayStyle = ToolStripItemDisplayStyle.Text;
            _btnExport.Image = (Image)resources.GetObject("_btnExport.Image");
            _btnExport.ImageTransparentColor = Color.Magenta;
            _btnExport.Name = "_btnExport";
            _btnExport.Size = new Size(79, 28);
            _btnExport.Text = Language.GetStringNoTrace("LOGSAVE");
            _btnExport.Click += OnExportExcelClicked;
            // 
            // UCAwardReport
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(_tableLayoutMain);
            Margin = new Padding(5, 3, 5, 3);
            Name = Language.GetStringNoTrace("ReportsAWGroupBoxTitle");
            Size = new Size(1162, 529);
            _tableLayoutMain.ResumeLayout(false);
            _tableLayoutMain.PerformLayout();
            _pnlRight.ResumeLayout(false);
            _pnlRight.PerformLayout();
            ((ISupportInitialize)_nudYear).EndInit();
            _splitContainer.Panel1.ResumeLayout(false);
            _splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)_splitContainer).EndInit();
            _splitContainer.ResumeLayout(false);
            ((ISupportInitialize)_dgvData).EndInit();
            toolButtonStrip.ResumeLayout(false);
            toolButtonStrip.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #region Custom Methods

        /// <summary>
        /// Maps the sort cell to an int. int, long and double are cast directly, so 3.9 becomes 3,
        /// and anything else is parsed from its text. A missing, null or unparsable value gives
        /// int.MaxValue, which puts the row after every numbered row.
        /// </summary>
        static int GetSortValue(Row Row, string sortColumnId)
        {
            if (Row.Cells != null && Row.Cells.TryGetValue(sortColumnId, out var sortValue) && sortValue != null)
            {
                if (sortValue is int i)
                {
                    return i;
                }
                if (sortValue is long l)
                {
                    return (int)l;
                }
                if (sortValue is double f)
                {
                    return (int)f;
                }
                if (int.TryParse(sortValue.ToString(), out int iv))
                {
                    return iv;
                }
            }
            return int.MaxValue; // Un número muy alto si no existe
        }
        /// <summary>
        /// Returns the cell's text for string sorting, or an empty string when the cell is missing
        /// or null. Under ordinal ignore-case ordering such rows come before any non-empty value.
        /// </summary>
        static string GetCellValue(Row Row, string sortColumnId)
        {
            if (Row.Cells != null && Row.Cells.TryGetValue(sortColumnId, out var sortValue) && sortValue != null)
            {
                return sortValue.ToString();
            }
            return string.Empty;
        }

        #endregion

        #region Data Members

        // Declaración de la variable components
        private System.ComponentModel.IContainer components;

        private TableLayoutPanel _tableLayoutMain;          // Posicionador principal de las secciones del control.
        private Label _lblReports;                          // Etiqueta identificadora de la lista a la izquierda.
        private ListBox _lstReports;                        // Lista lateral de informes personalizados disponibles.
        private Panel _pnlRight;                            // Panel donde se muestra el área de detalle del informe y el generador.
        private UCTimedLabel _ucTimedLabelAWReport;         // Etiqueta temporal de notificaciones de éxito o error en la generación.
        /// <summary>
        /// Year picker, bounded to 1900 through the current year by ConfigureUI. It is made visible
        /// only for year-window reports.
        /// </summary>
        private NumericUpDown _nudYear;
        private Label _lblYear;                             // Etiqueta para el control de selección de año.
        private FlowLayoutPanel _pnlResults;                // Contenedor dinámico para renderizar las tarjetas KPI.
        private TextBox _txtDescription;                    // Muestra el detalle narrativo explícito del informe activo.

        /// <summary>
        /// Enabled only while a report is selected, and disabled while a generation is running.
        /// </summary>
        private Button _btnGenerate;
        /// <summary>
        /// Panel1 holds the KPI flow panel and Panel2 holds the grid. RenderBlocks collapses
        /// whichever one has no content.
        /// </summary>
        private SplitContainer _splitContainer;
        /// <summary>
        /// Read-only grid filled row by row by RenderTableBlock or RenderListBlock. Exports never
        /// read from it.
        /// </summary>
        private DataGridView _dgvData;
        /// <summary>
        /// Sits in the grid's panel and carries either the notification text or the load-error
        /// text.
        /// </summary>
        private Label _lblEmpty;
        private ToolStrip toolButtonStrip;
        /// <summary>
        /// Toolbar button whose Click is wired to ExportExcelDataGridView.
        /// </summary>
        private ToolStripButton _btnExportHtml;
        private ToolStripButton _btnExportCsv;
        /// <summary>
        /// Toolbar button whose Click is wired to OnExportDataGridViewToHtml.
        /// </summary>
        private ToolStripButton btn_ExcelExport;
        private ToolStripSeparator toolStripSeparator;
        /// <summary>
        /// Text-only toolbar button that opens ExportExcelForm with the last result's source
        /// contacts.
        /// </summary>
        private ToolStripButton _btnExport;
        private Label lbl_Description;

        #endregion
    }
}
