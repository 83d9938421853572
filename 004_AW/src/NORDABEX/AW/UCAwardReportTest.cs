/*
 * Hosts a WinForms panel that runs a declarative award report over the whole QSO log and shows the
 * result. A report definition arrives through SetCustomReport, which enables the run button and
 * shows the year picker only for year-windowed reports. Running loads the log and executes the
 * engine on background tasks. RenderResultToUi then puts KPI blocks as tiles in the upper split
 * panel and table or list blocks in the grid below. The last result is kept in a field so the
 * grid's context menu can export it later to Excel, CSV or HTML, and the constructor must run
 * InitializeComponent before InitializeCustomLogic wires the engine, year limits and menu.
 */
using NORDABEX.BE.AW;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace NORDABEX.AW
{
    /// <summary>
    /// Keeps one selected report and its latest result; the constructor, SetCustomReport and the
    /// code behind each button and menu item catch and log their own exceptions instead of letting
    /// them reach the caller.
    /// </summary>
    public class UCAwardReportTest : NORDABEX.Controls.NORDABEXControlBase
    {
        /// <summary>
        /// Created lazily by PrepareCustomReportInfrastructure from the runner registry;
        /// RunReportAsync returns at once while it is null.
        /// </summary>
        private NORDABEX.BL.AW.CustomReportEngine customReportEngine;
        /// <summary>
        /// Holds the runners the engine dispatches to; it is built before the engine because the
        /// engine's constructor takes it.
        /// </summary>
        private NORDABEX.BL.AW.CustomReportRunnerRegistry customReportRunnerRegistry;
        /// <summary>
        /// The report the run button executes; null means nothing is selected and the button stays
        /// disabled. ClearReportPanel and SetCustomReport both reset it.
        /// </summary>
        private NORDABEX.BE.AW.CustomReportDefinition customReport;
        /// <summary>
        /// Result of the latest run, read by ExportCurrentReport; each run replaces it, with null
        /// when the engine returns nothing, and ClearReportPanel clears it.
        /// </summary>
        private NORDABEX.BE.AW.ReportResult lastReportResult;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Panel pnlData;
        private NORDABEX.Controls.UCTimedLabel lblMessage;
        private System.Windows.Forms.NumericUpDown numYear;
        private System.Windows.Forms.Label lblYearRange;
        private System.Windows.Forms.Button btnRunReport;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.FlowLayoutPanel flpSummary;
        private System.Windows.Forms.DataGridView dgvMain;
        private System.Windows.Forms.Label lblPlaceHolderGrid;
        private readonly List<NORDABEX.BE.AW.CustomReportDefinition> _customReports = new List<NORDABEX.BE.AW.CustomReportDefinition>();
        public UCAwardReportTest()
        {
            try
            {
                // InitializeComponent must come first, because InitializeCustomLogic touches
                // numYear, dgvMain and other controls that only exist after it runs.
                InitializeComponent();
                InitializeCustomLogic();
            }
            catch (Exception exception)
            {
                // A failure here is only logged, so construction still completes and the control
                // can be shown even if setup stopped partway.
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "InitializeCustomLogic", "FormMain", 143);
            }
        }
        /// <summary>
        /// Initializes the new declarative report infrastructure.
        /// </summary>
        private void PrepareCustomReportInfrastructure()
        {
            try
            {
                // Both null checks make the method idempotent: calling it again reuses the
                // existing registry and engine.
                if (customReportRunnerRegistry == null)
                {
                    customReportRunnerRegistry = new NORDABEX.BL.AW.CustomReportRunnerRegistry();
                    // Đăng ký runner khai báo mặc định.
                    customReportRunnerRegistry.Register(new NORDABEX.BL.AW.DeclarativeReportRunner());
                }
                if (customReportEngine == null)
                {
                    // The engine receives the registry filled above, so the runner registered
                    // there is available when Execute is called.
                    customReportEngine = new NORDABEX.BL.AW.CustomReportEngine(customReportRunnerRegistry);
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "PrepareCustomReportInfrastructure", "FormMain", 193);
            }
        }
        public void SetCustomReport(NORDABEX.BE.AW.CustomReportDefinition report)
        {
            try
            {
                // The button is disabled and the description cleared first, so if Clone throws, or
                // returns something that is not a CustomReportDefinition, the control ends with no
                // runnable report.
                customReport = null;
                btnRunReport.Enabled = false;
                txtDescription.Text = string.Empty;
                customReport = report.Clone() as NORDABEX.BE.AW.CustomReportDefinition;
                if (customReport != null)
                {
                    txtDescription.Text = customReport.Description ?? string.Empty;
                    btnRunReport.Enabled = true;
                    // Only a time window of kind Year needs the year picker; a missing window or
                    // any other kind hides both label and picker, though RunReportAsync still
                    // passes the picker's value as SelectedYear.
                    bool needsYear = customReport.TimeWindow != null && customReport.TimeWindow.Kind == NORDABEX.BE.AW.TimeWindowKind.Year;
                    lblYearRange.Visible = needsYear;
                    numYear.Visible = needsYear;
                }
                else
                {
                    btnRunReport.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "SetCustomReport", "FormMain", 234);
            }
        }
        /// <summary>
        /// Called once from the constructor after InitializeComponent; its last step,
        /// ClearReportPanel, leaves the button disabled until SetCustomReport supplies a report.
        /// </summary>
        private void InitializeCustomLogic()
        {
            try
            {
                PrepareCustomReportInfrastructure();
                // Cấu hình mặc định cho control năm chỉ hiển thị khi cần thiết
                // (Set trong SetCustomReport)
                numYear.Maximum = DateTime.UtcNow.Year;
                numYear.Minimum = 1900;
                // Value is set after both limits so it lies inside the range; it starts at the
                // current UTC year, which is also the new Maximum, replacing the designer's larger
                // limit so no future year can be picked.
                numYear.Value = DateTime.UtcNow.Year;
                // Gán ContextMenu (Export Excel / HTML / CSV) lên DataGridView.
                SetupGridContextMenu();
                // Clearing runs last and resets customReport, so a report must be set after
                // construction for the button to work.
                ClearReportPanel();
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "InitializeCustomLogic", "FormMain", 272);
            }
        }
        /// <summary>
        /// Returns the panel to its empty state; because lastReportResult becomes null, an export
        /// attempt afterwards only shows the no-data message.
        /// </summary>
        private void ClearReportPanel()
        {
            try
            {
                customReport = null;
                lastReportResult = null;
                txtDescription.Text = string.Empty;
                flpSummary.Controls.Clear();
                // DataSource is detached before clearing columns and rows, since the rows of a
                // data-bound grid cannot be cleared through Rows.
                dgvMain.DataSource = null;
                dgvMain.Columns.Clear();
                dgvMain.Rows.Clear();
                lblPlaceHolderGrid.Visible = true;
                lblPlaceHolderGrid.Text = "Chọn tệp JSON ở tab \"Nội dung báo cáo\" rồi bấm Chạy.";
                btnRunReport.Enabled = false;
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "ClearReportPanel", "FormMain", 317);
            }
        }
        #region Report rendering
        /// <summary>
        /// Async void is required for an event handler; the catch keeps exceptions from
        /// RunReportAsync from escaping, because an async void method gives its caller nothing to
        /// observe them through.
        /// </summary>
        private async void btnRunReport_Click(object sender, EventArgs e)
        {
            if (customReport == null)
            {
                return;
            }
            try
            {
                await RunReportAsync();
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "preview_RunClick", "FormMain", 362);
            }
        }
        /// <summary>
        /// Loads the log and runs the engine off the UI thread; each await resumes on the UI
        /// thread, so the control updates between them need no Invoke.
        /// </summary>
        private async Task RunReportAsync()
        {
            if (customReport == null || customReportEngine == null)
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Disabling the button blocks a second run while this one awaits; the finally
                // block re-enables it on every exit, including the early returns.
                btnRunReport.Enabled = false;
                lblMessage.SetMessage("Đang tải danh sách QSO...", Color.Blue, Color.White, 5);
                // Reset UI trước khi chạy báo cáo mới.
                flpSummary.Controls.Clear();
                dgvMain.DataSource = null;
                dgvMain.Columns.Clear();
                dgvMain.Rows.Clear();
                // Lấy lịch sử QSO (chạy trên nền — engine vẫn có thể độc lập với việc load data).
                NORDABEX.BE.Contact.Log records = await System.Threading.Tasks.Task.Run(() => LoadQsoHistory());
                // LoadQsoHistory turns a failed query into an empty log, so a database error also
                // ends here with the no-data message rather than the error message.
                if (records == null || records.Count == 0)
                {
                    lblMessage.SetMessage("Không tìm thấy dữ liệu QSO.", Color.Orange, Color.Black, 5);
                    return;
                }
                // numYear.Value is read here on the UI thread before the engine task starts; the
                // context gets a new list built from the log by ToList, plus the current UTC time.
                var context = new NORDABEX.BL.AW.ReportContext
                {
                    Qsos = records.ToList(),
                    SelectedYear = (int)numYear.Value,
                    UtcNow = DateTime.UtcNow,
                };
                // Execute runs on a thread-pool thread and must not touch controls; any exception
                // it throws surfaces at this await and lands in the catch below.
                NORDABEX.BE.AW.ReportResult result = await System.Threading.Tasks.Task.Run(() => customReportEngine.Execute(context, customReport));
                lastReportResult = result;
                if (lastReportResult == null)
                {
                    lblMessage.SetMessage("Không có kết quả, thao tác kết thúc!", Color.Orange, Color.Black, 5);
                    return;
                }
                RenderResultToUi(lastReportResult);
                // The count shown is the number of log records loaded, not the number of rows in
                // the result.
                lblMessage.SetMessage(string.Format("Hoàn thành báo cáo! ({0} QSO)", records.Count), Color.Green, Color.White, 5);
                // Dọn dẹp bộ nhớ
                result = null; records = null;
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "btnRunReport_Click", "FormMain", 486);
                lblMessage.SetMessage("Lỗi thực thi: " + exception.Message, Color.Red, Color.White, 5);
            }
            finally
            {
                btnRunReport.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Runs on a worker thread and passes a freshly constructed QueryParameters to GetLog; any
        /// exception is logged and turned into an empty Log, which the caller treats as no data.
        /// </summary>
        private NORDABEX.BE.Contact.Log LoadQsoHistory()
        {
            try
            {
                NORDABEX.BE.Database.QueryParameters qParams = new NORDABEX.BE.Database.QueryParameters();
                return NORDABEX.DAL.DatabaseManagement.CurrentDatabase.GetLog(qParams);
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "LoadQsoHistory", "FormMain", 539);
                return new NORDABEX.BE.Contact.Log();
            }
        }
        /// <summary>
        /// Render <see cref="NORDABEX.BE.AW.ReportResult"/> lên UI:
        /// - Các KpiBlock đầu tiên → tile trong flpSummary
        /// - Các TableBlock/ListBlock khác → DataGridView chính
        /// Hỗ trợ tự động sắp xếp bảng tổng hợp theo cmd.
        /// </summary>
        private void RenderResultToUi(NORDABEX.BE.AW.ReportResult result)
        {
            // A null result is ignored and leaves the current display untouched.
            if (result == null)
            {
                return;
            }
            try
            {
                // Reset UI lần nữa (phòng trường hợp gọi trực tiếp RenderResultToUi).
                flpSummary.Controls.Clear();
                dgvMain.DataSource = null;
                dgvMain.Columns.Clear();
                dgvMain.Rows.Clear();
                bool hasGridContent = false;
                bool hasKpiContent = false;
                // Blocks are rendered in order: KPI blocks append tiles, while each table or list
                // block clears the grid first, so only the last such block stays in dgvMain. Block
                // types other than these three are skipped.
                foreach (NORDABEX.BE.AW.ReportBlock block in result.Blocks)
                {
                    switch (block)
                    {
                        case NORDABEX.BE.AW.KpiBlock kpiBlock:
                            RenderKpiBlock(kpiBlock);
                            hasKpiContent = true;
                            break;
                        case NORDABEX.BE.AW.TableBlock tableBlock:
                            RenderTableBlock(tableBlock);
                            hasGridContent = true;
                            break;
                        case NORDABEX.BE.AW.ListBlock listBlock:
                            RenderListBlock(listBlock);
                            hasGridContent = true;
                            break;
                    }
                }
                // Collapse whichever half has nothing; for example, a result of only KPI blocks
                // hides the grid panel. With both kinds, or with neither, both panels are shown.
                if (hasKpiContent && !hasGridContent)
                {
                    splitMain.Panel2Collapsed = true;
                }
                else if (!hasKpiContent && hasGridContent)
                {
                    splitMain.Panel1Collapsed = true;
                }
                else
                {
                    splitMain.Panel1Collapsed = false;
                    splitMain.Panel2Collapsed = false;
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "RenderResultToUi", "FormMain", 646);
            }
        }
        /// <summary>
        /// Render KPI block thành các tile chữ số to phía trên grid chính.
        /// </summary>
        private void RenderKpiBlock(NORDABEX.BE.AW.KpiBlock kpiBlock)
        {
            // A block with no item list is skipped entirely, title included.
            if (kpiBlock == null || kpiBlock.Items == null)
            {
                return;
            }
            try
            {
                // The title is added only when it has visible text; its flow break makes the tiles
                // start on the next line below it.
                if (!string.IsNullOrWhiteSpace(kpiBlock.Title))
                {
                    Label lblBlockTitle = new Label
                    {
                        Text = kpiBlock.Title,
                        Font = new Font("Segoe UI", 11F, FontStyle.Bold),
                        AutoSize = false,
                        Height = 30,
                        Margin = new Padding(5, 5, 5, 2),
                        ForeColor = Color.FromArgb(51, 51, 51),
                    };
                    flpSummary.Controls.Add(lblBlockTitle);
                    flpSummary.SetFlowBreak(lblBlockTitle, true);
                }
                // Each item becomes one fixed-size tile appended to the flow panel, which wraps
                // tiles onto further lines as needed.
                foreach (NORDABEX.BE.AW.KpiItem kpi in kpiBlock.Items)
                {
                    Panel tile = BuildKpiTile(kpi);
                    flpSummary.Controls.Add(tile);
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "RenderKpiBlock", "FormMain", 705);
            }
        }
        /// <summary>
        /// Tạo 1 tile KPI đơn giản.
        /// </summary>
        private Panel BuildKpiTile(NORDABEX.BE.AW.KpiItem kpi)
        {
            // A 150 x 80 tile: a 45-pixel value label on top and the item's label filling the
            // rest, with the item's Id shown when Label is null.
            Panel tile = new Panel
            {
                Width = 150,
                Height = 80,
                Margin = new Padding(8, 2, 8, 2),
                BackColor = Color.FromArgb(240, 248, 255),
                BorderStyle = BorderStyle.FixedSingle,
            };
            Label lblTileValue = new Label
            {
                Text = kpi.Value ?? string.Empty,
                Font = new Font("Segoe UI", 20F, FontStyle.Bold),
                ForeColor = Color.FromArgb(0, 102, 204),
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Top,
                Height = 45,
            };
            Label lblTileLabel = new Label
            {
                Text = kpi.Label ?? kpi.Id,
                Font = new Font("Segoe UI", 9F, FontStyle.Regular),
                ForeColor = Color.FromArgb(80, 80, 80),
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Fill,
                Padding = new Padding(2),
            };
            // The Fill label is added before the Top-docked value label because WinForms docks
            // from the back of the z-order, so the value claims its 45 pixels first and the Fill
            // label takes what remains.
            tile.Controls.Add(lblTileLabel);
            tile.Controls.Add(lblTileValue);
            return tile;
        }
        /// <summary>
        /// Render TableBlock (multi-row, multi-col) vào dgvMain.
        /// </summary>
        private void RenderTableBlock(NORDABEX.BE.AW.TableBlock tableBlock)
        {
            if (tableBlock == null)
            {
                return;
            }
            try
            {
                // Chuẩn bị columns của grid dựa theo ColumnDef.
                dgvMain.Columns.Clear();
                dgvMain.Rows.Clear();
                // One text column per ColumnDef, named by its Id, with the header falling back to
                // the Id; the row loop below reads cells in this same column order.
                foreach (NORDABEX.BE.AW.ColumnDef col in tableBlock.Columns)
                {
                    DataGridViewTextBoxColumn gridCol = new DataGridViewTextBoxColumn
                    {
                        Name = col.Id,
                        HeaderText = col.Header ?? col.Id,
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    };
                    // Căn cột số phải
                    if (col.Type == NORDABEX.BE.AW.ColumnType.Number)
                    {
                        gridCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    dgvMain.Columns.Add(gridCol);
                }
                // Rows are sorted by the column whose Id equals Constants.AwCountColumnId,
                // ignoring case: numerically when that column is declared Number, otherwise as
                // case-insensitive text.
                NORDABEX.BE.AW.ColumnDef countColumn = tableBlock.Columns.FirstOrDefault(MatchesIdColumn);
                IOrderedEnumerable<NORDABEX.BE.AW.Row> sortedRows;
                if (countColumn != null && countColumn.Type == NORDABEX.BE.AW.ColumnType.Number)
                {
                    // Example: count values 12, 5, "7" and a missing cell sort as 5, 7, 12, then
                    // the missing row, whose key is int.MaxValue.
                    sortedRows = tableBlock.Rows.OrderBy(GetIntKey);
                }
                else
                {
                    // Also used when no column matches; rows without that cell all get the
                    // empty-string key and, because OrderBy is stable, keep the engine's order
                    // among themselves.
                    sortedRows = tableBlock.Rows.OrderBy(GetStringKey, StringComparer.OrdinalIgnoreCase);
                }
                // Each row's values are collected in column order so they line up with the columns
                // just added.
                foreach (NORDABEX.BE.AW.Row row in sortedRows.ToList()) {
                    List<object> valuesToAdd = new List<object>();
                    foreach (NORDABEX.BE.AW.ColumnDef col in tableBlock.Columns)
                    {
                        object cellValue = null;
                        // A missing cell or a null value becomes an empty string, so every row
                        // supplies exactly one value per column.
                        if (row.Cells != null && row.Cells.TryGetValue(col.Id, out cellValue))
                        {
                            valuesToAdd.Add(cellValue ?? string.Empty);
                        }
                        else
                        {
                            valuesToAdd.Add(string.Empty);
                        }
                    }
                    dgvMain.Rows.Add(valuesToAdd.ToArray());
                }
                // Auto-resize sau khi populate.
                dgvMain.AutoResizeColumns();
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "RenderTableBlock", "FormMain", 935);
            }
        }
        /// <summary>
        /// Picks the sort column: its Id must equal Constants.AwCountColumnId, compared without
        /// regard to case.
        /// </summary>
        private static bool MatchesIdColumn(NORDABEX.BE.AW.ColumnDef column)
        {
            return string.Equals(column.Id, Constants.AwCountColumnId, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Numeric sort key: an int is used as is, a long is cast, a double is truncated (3.9 gives
        /// 3), and anything else is parsed from its ToString. A missing, null or unparsable value
        /// gives int.MaxValue, so such rows sort last.
        /// </summary>
        private static int GetIntKey(NORDABEX.BE.AW.Row r)
        {
            object val = null;
            if (r.Cells != null && r.Cells.TryGetValue(Constants.AwCountColumnId, out val) && val != null) {
                if (val is int i) return i;
                if (val is long l) return (int)l;
                if (val is double d) return (int)d;
                if (int.TryParse(val.ToString(), out var p)) return p;
            }
            return int.MaxValue;
        }
        /// <summary>
        /// Text sort key: the cell's ToString, or the empty string when the cell is missing or
        /// null, which places such rows first.
        /// </summary>
        private static string GetStringKey(NORDABEX.BE.AW.Row r)
        {
            object val = null;
            if (r.Cells != null && r.Cells.TryGetValue(Constants.AwCountColumnId, out val) && val != null) {
                return val.ToString();
            }
            return string.Empty;
        }
        /// <summary>
        /// Render ListBlock thành 1 cột duy nhất trong dgvMain.
        /// </summary>
        private void RenderListBlock(NORDABEX.BE.AW.ListBlock listBlock)
        {
            // A list block without items is skipped and leaves the grid as it was.
            if (listBlock == null || listBlock.Items == null)
            {
                return;
            }
            try
            {
                dgvMain.Columns.Clear();
                dgvMain.Rows.Clear();
                // A single Fill-width column named Item holds one string per row; its header is
                // the list's title, or "Items" when there is none.
                dgvMain.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = "Item",
                    HeaderText = listBlock.Title ?? "Items",
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                });
                foreach (string item in listBlock.Items)
                {
                    dgvMain.Rows.Add(item);
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "RenderListBlock", "FormMain", 987);
            }
        }
        #endregion
        #region Grid context menu
        /// <summary>
        /// The menu is attached to the grid only; each item passes a format name that
        /// ExportCurrentReport lowercases, so "EXCEL" falls through to its default Excel branch.
        /// </summary>
        private void SetupGridContextMenu()
        {
            try
            {
                ContextMenuStrip cms = new ContextMenuStrip();
                cms.Items.Add("Export to Excel (.xlsx)", null, (s, e) => ExportCurrentReport("EXCEL"));
                cms.Items.Add("Export to CSV (.csv)", null, (s, e) => ExportCurrentReport("csv"));
                cms.Items.Add("Export to HTML (.html)", null, (s, e) => ExportCurrentReport("html"));
                dgvMain.ContextMenuStrip = cms;
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "SetupGridContextMenu", "FormMain", 1014);
            }
        }
        /// <summary>
        /// Xuất kết quả báo cáo hiện tại ra DataTable qua <see cref="NORDABEX.BE.AW.ReportExportHelper"/> rồi mới đẩy
        /// vào engine xuất file của App (Excel / HTML / CSV).
        /// </summary>
        private void ExportCurrentReport(string format)
        {
            try
            {
                // The stored result is exported, not what the grid shows; with no result or no
                // blocks the user is told to run the report first.
                if (lastReportResult == null || lastReportResult.Blocks == null || lastReportResult.Blocks.Count == 0)
                {
                    lblMessage.SetMessage("Không có dữ liệu để xuất. Bấm \"Chạy\" trước.", Color.Orange, Color.Black, 5);
                    return;
                }
                DataTable dataTable = NORDABEX.BE.AW.ReportExportHelper.ToDataTable(lastReportResult);
                // An empty table is rejected as well, so no empty file is written.
                if (dataTable == null || dataTable.Rows.Count == 0)
                {
                    lblMessage.SetMessage("Không có dữ liệu để xuất (các bảng rỗng).", Color.Orange, Color.Black, 5);
                    return;
                }
                string filter; string ext;
                // Only "csv" and "html" have their own cases; every other format string gets the
                // Excel filter and extension.
                switch (format.ToLowerInvariant())
                {
                    case "csv": filter = "CSV Files (*.csv)|*.csv"; ext = ".csv"; break;
                    case "html": filter = "HTML Files (*.html)|*.html"; ext = ".html"; break;
                    default: filter = "Excel Workbook (*.xlsx)|*.xlsx"; ext = ".xlsx"; break;
                }
                string resultTitle = lastReportResult.Title ?? Constants.AwReportTitle;
                // Splitting the title on invalid file-name characters and joining the pieces with
                // the replacement constant sanitizes it: "A/B" becomes "A", the replacement, then
                // "B". The same string is later used as the Excel worksheet name.
                string savedFileNameWithoutExtension = string.Join(Constants.AwExportSafeFilenameReplacement, resultTitle.Split(System.IO.Path.GetInvalidFileNameChars()));
                using (SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = filter, FileName = savedFileNameWithoutExtension + ext })
                {
                    // Cancelling the dialog ends the export without any message.
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    string savedPath = saveFileDialog.FileName;
                    // The background lambda uses these locals and savedPath rather than the
                    // dialog, which the using block disposes as soon as the task has been started.
                    string capturedFormat = format;
                    string capturedResultTitle = resultTitle;
                    string capturedSanitizedWorksheetName = savedFileNameWithoutExtension;
                    // The file is written on a thread-pool task that is not awaited, so the UI
                    // stays responsive while the exporter runs; CSV output uses ';' as its
                    // separator.
                    Task.Run(() =>
                    {
                        try
                        {
                            switch (capturedFormat.ToLowerInvariant())
                            {
                                case "csv":
                                    NORDABEX.Framework.FwDataExport.ExportToCsv(dataTable, savedPath, ';', true);
                                    break;
                                case "html":
                                    NORDABEX.Framework.FwDataExport.ExportToHtml(dataTable, savedPath, capturedResultTitle);
                                    break;
                                default:
                                    NORDABEX.Framework.FwDataExport.ExportToExcel(dataTable, savedPath, capturedSanitizedWorksheetName);
                                    break;
                            }
                            // BeginInvoke posts the success message to the UI thread, since
                            // lblMessage must not be updated from the worker.
                            BeginInvoke(new System.Action(() => lblMessage.SetMessage(Constants.AwSuccessExport, Color.Green, Color.White, 5)));
                        }
                        catch (Exception exception2)
                        {
                            // Failures inside the task are logged and shown here; the outer catch
                            // only sees errors raised before the task starts.
                            LogWriter.Write(exception2, LogWriter.LogTarget.Database, "ExportCurrentReport", "FormMain", 1085);
                            BeginInvoke(new System.Action(() => lblMessage.SetMessage(Constants.AwErrorExport + exception2.Message, Color.Red, Color.White, 5)));
                        }
                    });
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Database, "ExportCurrentReport", "FormMain", 1095);
            }
        }
        #endregion
        /// <summary>
        /// Disposes the designer components when called with disposing true, then lets the base
        /// class release the rest.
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
        /// Builds the designer layout: a two-row table with a 97-pixel top panel holding the
        /// description, year picker, run button and message, and below it a horizontal split with
        /// KPI tiles above the grid and its placeholder. The year picker's Maximum and Value set
        /// here are replaced at run time by InitializeCustomLogic.
        /// </summary>
        private void InitializeComponent()
        {
            tlpMain = new System.Windows.Forms.TableLayoutPanel();
            pnlData = new System.Windows.Forms.Panel();
            lblMessage = new NORDABEX.Controls.UCTimedLabel();
            numYear = new System.Windows.Forms.NumericUpDown();
            lblYearRange = new System.Windows.Forms.Label();
            btnRunReport = new System.Windows.Forms.Button();
            txtDescription = new System.Windows.Forms.TextBox();
            lblDescription = new System.Windows.Forms.Label();
            splitMain = new System.Windows.Forms.SplitContainer();
            flpSummary = new System.Windows.Forms.FlowLayoutPanel();
            dgvMain = new System.Windows.Forms.DataGridView();
            lblPlaceHolderGrid = new System.Windows.Forms.Label();
            tlpMain.SuspendLayout();
            pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numYear).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitMain).BeginInit();
            splitMain.Panel1.SuspendLayout();
            splitMain.Panel2.SuspendLayout();
            splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvMain).BeginInit();
            SuspendLayout();
            tlpMain.ColumnCount = 1;
            tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpMain.Controls.Add(pnlData, 0, 0);
            tlpMain.Controls.Add(splitMain, 0, 1);
            tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpMain.Location = new System.Drawing.Point(0, 0);
            tlpMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tlpMain.Name = Constants.UCAwardReportTestTlpMain;
            tlpMain.RowCount = 2;
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpMain.Size = new System.Drawing.Size(1162, 529);
            tlpMain.TabIndex = 2;
            pnlData.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            pnlData.Controls.Add(lblMessage);
            pnlData.Controls.Add(numYear);
            pnlData.Controls.Add(lblYearRange);
            pnlData.Controls.Add(btnRunReport);
            pnlData.Controls.Add(txtDescription);
            pnlData.Controls.Add(lblDescription);
            pnlData.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlData.Location = new System.Drawing.Point(4, 3);
            pnlData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pnlData.Name = Constants.UCAwardReportTestPnlData;
            pnlData.Padding = new System.Windows.Forms.Padding(9);
            pnlData.Size = new System.Drawing.Size(1154, 91);
            pnlData.TabIndex = 2;
            lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            lblMessage.AutoSize = true;
            lblMessage.BackColor = System.Drawing.Color.Transparent;
            lblMessage.Font = new System.Drawing.Font(Constants.FontPlayer, 9F, System.Drawing.FontStyle.Bold);
            lblMessage.ForeColor = System.Drawing.Color.Transparent;
            lblMessage.Location = new System.Drawing.Point(919, 59);
            lblMessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblMessage.Name = Constants.UCAwardReportTestLblMessage;
            lblMessage.Size = new System.Drawing.Size(12, 15);
            lblMessage.TabIndex = 5;
            lblMessage.Text = Constants.AwBlank;
            lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            numYear.Font = new System.Drawing.Font(Constants.FontPlayer, 9F);
            numYear.Location = new System.Drawing.Point(98, 56);
            numYear.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            numYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            numYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            numYear.Name = Constants.AwUC_AwardTest_NumericUpDown_Year;
            numYear.Size = new System.Drawing.Size(93, 23);
            numYear.TabIndex = 4;
            numYear.Value = new decimal(new int[] { 2025, 0, 0, 0 });
            numYear.Visible = false;
            lblYearRange.AutoSize = true;
            lblYearRange.Font = new System.Drawing.Font(Constants.FontPlayer, 9F);
            lblYearRange.Location = new System.Drawing.Point(9, 59);
            lblYearRange.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblYearRange.Name = Constants.UCAwardReportTestLblYearRange;
            lblYearRange.Size = new System.Drawing.Size(32, 15);
            lblYearRange.TabIndex = 3;
            lblYearRange.Text = Constants.AwYearText;
            lblYearRange.Visible = false;
            btnRunReport.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnRunReport.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnRunReport.FlatAppearance.BorderSize = 0;
            btnRunReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRunReport.Font = new System.Drawing.Font(Constants.FontPlayer, 9.5F, System.Drawing.FontStyle.Bold);
            btnRunReport.ForeColor = System.Drawing.Color.White;
            btnRunReport.Location = new System.Drawing.Point(1041, 5);
            btnRunReport.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btnRunReport.Name = Constants.UCAwardReportTestBtnRunReport;
            btnRunReport.Size = new System.Drawing.Size(105, 43);
            btnRunReport.TabIndex = 2;
            btnRunReport.Text = Constants.AwBtnRunText;
            btnRunReport.UseVisualStyleBackColor = false;
            btnRunReport.Click += new System.EventHandler(this.btnRunReport_Click);
            txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtDescription.BackColor = System.Drawing.Color.White;
            txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDescription.Font = new System.Drawing.Font(Constants.FontPlayer, 9F);
            txtDescription.Location = new System.Drawing.Point(98, 5);
            txtDescription.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            txtDescription.Multiline = true;
            txtDescription.Name = Constants.AwUC_AwardTest_TextBox_Description;
            txtDescription.ReadOnly = true;
            txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtDescription.Size = new System.Drawing.Size(935, 43);
            txtDescription.TabIndex = 1;
            lblDescription.AutoSize = true;
            lblDescription.Font = new System.Drawing.Font(Constants.FontPlayer, 9F);
            lblDescription.Location = new System.Drawing.Point(9, 9);
            lblDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDescription.Name = Constants.UCAwardReportTestLblDescription;
            lblDescription.Size = new System.Drawing.Size(70, 15);
            lblDescription.TabIndex = 0;
            lblDescription.Text = Constants.AwDescriptionText;
            splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            splitMain.Location = new System.Drawing.Point(4, 100);
            splitMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            splitMain.Name = Constants.UCAwardReportTestSplitMain;
            splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitMain.Panel1.AutoScroll = true;
            splitMain.Panel1.Controls.Add(flpSummary);
            splitMain.Panel1MinSize = 80;
            splitMain.Panel2.Controls.Add(dgvMain);
            splitMain.Panel2.Controls.Add(lblPlaceHolderGrid);
            splitMain.Panel2MinSize = 100;
            splitMain.Size = new System.Drawing.Size(1154, 426);
            splitMain.SplitterDistance = 149;
            splitMain.TabIndex = 3;
            flpSummary.AutoScroll = true;
            flpSummary.BackColor = System.Drawing.Color.White;
            flpSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            flpSummary.Location = new System.Drawing.Point(0, 0);
            flpSummary.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            flpSummary.Name = Constants.UCAwardReportTestFlpSummary;
            flpSummary.Padding = new System.Windows.Forms.Padding(6, 1, 6, 1);
            flpSummary.Size = new System.Drawing.Size(1154, 149);
            flpSummary.TabIndex = 0;
            dgvMain.AllowUserToAddRows = false;
            dgvMain.AllowUserToDeleteRows = false;
            dgvMain.AllowUserToOrderColumns = true;
            dgvMain.BackgroundColor = System.Drawing.Color.White;
            dgvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvMain.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvMain.EnableHeadersVisualStyles = false;
            dgvMain.GridColor = System.Drawing.Color.FromArgb(230, 230, 230);
            dgvMain.Location = new System.Drawing.Point(0, 0);
            dgvMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dgvMain.Name = Constants.UCAwardReportTestDgvMain;
            dgvMain.ReadOnly = true;
            dgvMain.RowHeadersVisible = false;
            dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvMain.Size = new System.Drawing.Size(1154, 273);
            dgvMain.TabIndex = 0;
            lblPlaceHolderGrid.BackColor = System.Drawing.Color.White;
            lblPlaceHolderGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPlaceHolderGrid.Font = new System.Drawing.Font(Constants.FontPlayer, 11F);
            lblPlaceHolderGrid.ForeColor = System.Drawing.Color.Gray;
            lblPlaceHolderGrid.Location = new System.Drawing.Point(0, 0);
            lblPlaceHolderGrid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblPlaceHolderGrid.Name = Constants.UCAwardReportTestLblPlaceHolder;
            lblPlaceHolderGrid.Size = new System.Drawing.Size(1154, 273);
            lblPlaceHolderGrid.TabIndex = 1;
            lblPlaceHolderGrid.Text = Constants.AwInitText;
            lblPlaceHolderGrid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tlpMain);
            Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            Name = Constants.UCAwardReportTestName;
            Size = new System.Drawing.Size(1162, 529);
            tlpMain.ResumeLayout(false);
            pnlData.ResumeLayout(false);
            pnlData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numYear).EndInit();
            splitMain.Panel1.ResumeLayout(false);
            splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitMain).EndInit();
            splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvMain).EndInit();
            ResumeLayout(false);
        }
    }
}
