/*
 * Shows QSO log rows in a UCDataGrid with a bottom toolbar for refresh, filtering, a row limit, a
 * confirmation-type choice, a map window, guarded row deletion, and ADIF, KML and Excel export.
 * Refresh, filter, search, confirmation-type and data-changed events all queue a Task.Run that
 * marshals back with Invoke to LoadData. LoadData merges the filter and search parameters, queries
 * DatabaseManagement.CurrentDatabase, wraps the rows in an ExtendedLog for the current
 * confirmation type and fills the grid. It also records the merged query in lastQueryParameters,
 * which the export-everything paths use. Action strings raised by the grid are dispatched by
 * DataGrid_CustomAction and DataGrid_CustomRowAction. The handle is created in the constructor,
 * and several public methods return early when it is missing or the control is disposed.
 */
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Controls.DataGridControl;
using NORDABEX.Controls.MapControl;
using NORDABEX.Controls.QsoControl;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.Controls.ConfirmationControl
{
    /// <summary>
    /// Holds three pairs of query and sort state (filter, search, last load) that every reload
    /// combines, plus the flags that decide which toolbar items show and whether data-change events
    /// reload the grid.
    /// </summary>
    public class UCQsoConfGrid : NORDABEXControlBase
    {
        #region MapParser

        /// <summary>
        /// Map window opened from the map button; LoadData pushes each freshly loaded log to it
        /// while formMapOpen is true.
        /// </summary>
        private FormMap formMap;
        /// <summary>
        /// Set when MapButton_Click opens a new map window; cleared by FormMap_FormClosing or by a
        /// failure while opening. LoadData checks it together with formMap being non-null.
        /// </summary>
        private bool formMapOpen;
        #endregion MapParser

        #region Components

        private IContainer components;
        private DataGridControl.UCDataGrid dataGrid;
        private ToolStrip toolStrip;
        private ToolStripButton refreshButton;
        private ToolStripLabel loadingLabel;
        private ToolStripButton filterButton;
        private ToolStripTextBox rowLimitTextBox;
        private ToolStripLabel rowLimitLabel;
        private ToolStripLabel rowCountLabel;
        private ToolStripLabel selectedCaptionLabel;
        private ToolStripButton deleteLockButton;
        private ToolStripComboBox confirmationTypeComboBox;
        private ToolStripButton selectAllButton;
        private ToolStripLabel countSeparatorLabel;
        private ToolStripLabel selectedCountLabel;
        private ToolStripButton mapButton;
        private ToolStripLabel exportingLabel;
        private ToolStripDropDownButton exportDropDownButton;
        private ToolStripMenuItem exportKmlStarsMenuItem;
        private ToolStripMenuItem exportKmlLocatorMenuItem;
        private ToolStripButton exportExcelButton;
        #endregion Components

        #region declarations

        /// <summary>
        /// Parameters chosen in the filter dialog. LoadData merges them first when they are Valid,
        /// and their Valid state also decides the filter button colour.
        /// </summary>
        private QueryParameters filterParameters = new();
        /// <summary>
        /// Sort order for the filter path; InitQsoGrid appends the default sort entry here, so it
        /// is non-empty after initialisation.
        /// </summary>
        private SortParameters filterSortParameters = new();

        /// <summary>
        /// Parameters stored by SearchAsync as clones; Clear resets both to empty instances.
        /// LoadData merges them after the filter parameters.
        /// </summary>
        private QueryParameters searchParameters = new();
        private SortParameters searchSortParameters = new();

        /// <summary>
        /// Clones of the query and sort used by the most recent LoadData call. Exporting everything
        /// re-queries the database with lastQueryParameters, so the file is built from the same
        /// criteria the grid was loaded with.
        /// </summary>
        private QueryParameters lastQueryParameters = new();
        private SortParameters lastSortParameters = new();

        /// <summary>
        /// Backing field for GridName; when it is empty, LoadData initialises the grid with the
        /// control's Name instead.
        /// </summary>
        private string currentGridName = string.Empty;

        /// <summary>
        /// When true, the grid reloads itself on ProgramStorage data-change events and shows the
        /// filter button; when false, such events empty it through Clear.
        /// </summary>
        private bool autonomousGrid = true;
        /// <summary>
        /// Decides whether Load fills and shows the confirmation-type combo box, whether
        /// SetConfirmationType triggers a reload, and whether Dispose unhooks the combo handler.
        /// </summary>
        private bool allowSelection = true;
        /// <summary>
        /// Confirmation type handed to ExtendedLog on each load. It starts at ALL and stays there
        /// until the combo selection changes or SetConfirmationType is called, because Load selects
        /// the first combo item before attaching its handler.
        /// </summary>
        private ConfirmationTypeEnum currentConfirmationType = ConfirmationTypeEnum.ALL;
        /// <summary>
        /// Set in InitQsoGrid's finally block even if initialisation throws; LoadData initialises
        /// only while this is false.
        /// </summary>
        private bool gridInitialized;

        /// <summary>
        /// Mirrors the property, which toggles the combo box visibility; Load also sets that
        /// visibility from AllowSelection.
        /// </summary>
        private bool allowConfirmationSelection;
        private bool allowUserToRefresh = true;
        #endregion declarations

        /// <summary>
        /// Wires the grid's action and selection events and the ProgramStorage data-change event,
        /// then forces handle creation. This lets the IsHandleCreated checks pass and lets Invoke
        /// marshal to this control before it is shown. Failures are logged, not thrown.
        /// </summary>
        public UCQsoConfGrid()
        {
            InitializeComponent();
            try
            {
                dataGrid.CustomRowActionEvent += DataGrid_CustomRowAction;
                dataGrid.CustomActionEvent += DataGrid_CustomAction;
                dataGrid.SelectionChanged += DataGrid_SelectionChanged;
                // ProgramStorage's event is static, so this subscription keeps the control
                // reachable until OnHandleDestroyed removes it.
                ProgramStorage.DataChangedEvent += ProgramStorage_DataChanged;
                CreateHandle();

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X002, "NORDABEX_NETLib", 134);
            }
        }

        #region Thread Safe
        /// <summary>
        /// Static, so one search runs at a time across every instance of this control. SearchAsync
        /// holds it while it stores the parameters and awaits the reload.
        /// </summary>
        private static readonly SemaphoreSlim searchLock = new(1, 1);
        #endregion
        #region Accessors
        /// <summary>
        /// Accessors over the filter and search fields; LoadData, MapButton_Click and
        /// FilterButton_Click read the state through them.
        /// </summary>
        private QueryParameters GetFilterParameters()
        {
            return filterParameters;
        }
        private void SetFilterParameters(QueryParameters value)
        {
            filterParameters = value;
        }
        private SortParameters GetFilterSortParameters()
        {
            return filterSortParameters;
        }
        private void SetFilterSortParameters(SortParameters value)
        {
            filterSortParameters = value;
        }
        private QueryParameters GetSearchParameters()
        {
            return searchParameters;
        }
        private void SetSearchParameters(QueryParameters value)
        {
            searchParameters = value;
        }
        private SortParameters GetSearchSortParameters()
        {
            return searchSortParameters;
        }
        private void SetSearchSortParameters(SortParameters value)
        {
            searchSortParameters = value;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Name used for the inner grid and, through dataGrid.GridName, for matching the map
        /// window.
        /// </summary>
        public string GridName
        {
            get => currentGridName;
            set => currentGridName = value;
        }
        public bool AutonomousGrid
        {
            get => autonomousGrid;
            set
            {
                autonomousGrid = value;
                filterButton.Visible = value;
            }
        }
        public bool AllowSelection
        {
            get => allowSelection;
            set
            {
                allowSelection = value;
            }
        }
        private ConfirmationTypeEnum GetConfirmationType()
        {
            return currentConfirmationType;
        }
        private void SetConfirmationTypeValue(ConfirmationTypeEnum value)
        {
            currentConfirmationType = value;
        }
        /// <summary>
        /// Forwards to the inner grid and shows the delete lock button only when deletion is
        /// allowed. DataGrid_CustomRowAction also requires that button to be checked before it
        /// deletes.
        /// </summary>
        public bool AllowUserToDeleteRows
        {
            get => dataGrid.AllowUserToDeleteRows;
            set
            {
                dataGrid.AllowUserToDeleteRows = value;
                deleteLockButton.Visible = value;
            }
        }
        public bool AllowUserToRefresh
        {
            get => allowUserToRefresh;
            set
            {
                allowUserToRefresh = value;
                refreshButton.Visible = value;
            }
        }
        public bool AllowConfirmationSelection
        {
            get => allowConfirmationSelection;
            set
            {
                allowConfirmationSelection = value;
                confirmationTypeComboBox.Visible = value;
            }
        }
        #endregion

        /// <summary>
        /// Unhooks every handler the constructor attached, including the static ProgramStorage
        /// event, before the base class destroys the handle.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                dataGrid.CustomRowActionEvent -= DataGrid_CustomRowAction;
                dataGrid.CustomActionEvent -= DataGrid_CustomAction;
                dataGrid.SelectionChanged -= DataGrid_SelectionChanged;
                ProgramStorage.DataChangedEvent -= ProgramStorage_DataChanged;

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X005, "NORDABEX_NETLib", 153);
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Sets the row-limit box, fills the confirmation combo and hooks double-click editing.
        /// </summary>
        private void UCQsoConfGrid_Load(object? sender, EventArgs e)
        {
            try
            {
                dataGrid.DoubleBufferedGrid(true);
                // A positive ProgramConfig.DefaultRowLimit wins; otherwise a config key is read
                // and parsed as an integer.
                if (ProgramStorage.ProgramConfig != null && ProgramStorage.ProgramConfig.DefaultRowLimit > 0)
                {
                    rowLimitTextBox.Text = ProgramStorage.ProgramConfig.DefaultRowLimit.ToString();
                }
                else
                {
                    // int.Parse throws if the key is not an integer. The catch below then logs it
                    // and skips the rest of Load, leaving the combo box and the double-click
                    // handler unset.
                    rowLimitTextBox.Text = int.Parse(Functions.GetConfigKey(Constants.X009, Constants.X010)).ToString();
                }


                if (AllowSelection)
                {
                    confirmationTypeComboBox.Visible = true;
                    confirmationTypeComboBox.Items.Clear();
                    // Every enum value except ALL, NONE and SERVICEALL is offered, in declaration
                    // order.
                    foreach (ConfirmationTypeEnum type in (ConfirmationTypeEnum[])Enum.GetValues(typeof(ConfirmationTypeEnum)))
                    {
                        if (type != ConfirmationTypeEnum.ALL && type != ConfirmationTypeEnum.NONE && type != ConfirmationTypeEnum.SERVICEALL)
                            confirmationTypeComboBox.Items.Add(type);
                    }
                    // Selecting index 0 before subscribing means this initial choice fires no
                    // reload and currentConfirmationType is left at ALL.
                    confirmationTypeComboBox.SelectedIndex = 0;
                    confirmationTypeComboBox.SelectedIndexChanged += ConfirmationTypeComboBox_SelectedIndexChanged;
                }
                else
                {
                    confirmationTypeComboBox.Visible = false;
                }


                dataGrid.CellDoubleClick += DataGrid_CellDoubleClick;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X011, "NORDABEX_NETLib", 198);
            }
        }
        /// <summary>
        /// Removes the combo handler under the same AllowSelection condition Load used to add it,
        /// then disposes the designer components and the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {

                if (AllowSelection)
                {
                    confirmationTypeComboBox.SelectedIndexChanged -= ConfirmationTypeComboBox_SelectedIndexChanged;
                }
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X012, "NORDABEX_NETLib", 222);
            }
        }
        #region DataGrid Stuff
        /// <summary>
        /// Ignores header row and column clicks (index -1). Otherwise it reads the row's X013 cell
        /// as a long id and raises the QSO edit event with it.
        /// </summary>
        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1 || e.ColumnIndex == -1)
                    return;

                ProgramStorage.RaiseQsoEditEvent(long.Parse(dataGrid.Rows[e.RowIndex].Cells[Constants.X013].Value.ToString()));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X014, "NORDABEX_NETLib", 243);
            }
        }

        /// <summary>
        /// Configures the inner grid with its name, the toolbar-level actions and the per-row menu
        /// actions, running on the UI thread when called from another thread, then appends the
        /// default sort. The dictionary values are the same constants that DataGrid_CustomAction
        /// and DataGrid_CustomRowAction switch on.
        /// </summary>
        public void InitQsoGrid(string gridName)
        {
            try
            {
                dataGrid.GridName = gridName;
                Dictionary<string, string> gridActions = new()
                {
                    { Constants.X003, Constants.X015 },
                    { Constants.CALLSIGN, Constants.X016 },
                    { Constants.X017, Constants.X018 }
                };
                Dictionary<string, string> rowActions = new()
                {
                    { string.Empty, Constants.X019 },
                    { Constants.X076, Constants.X020 },
                    { Constants.X077, Constants.X021 },
                    { Constants.X078, Constants.X015 },
                    { Constants.X079, Constants.X081 },
                    { Constants.X023, Constants.X016 },
                    { Constants.X080, Constants.X025 },
                    { Constants.X026, Constants.X018 },
                };
                if (InvokeRequired)
                {
                    Invoke(new EventHandler(delegate
                    {
                        dataGrid.InitDataGridView(gridName, gridActions, rowActions);
                    }));
                }
                else
                {
                    dataGrid.InitDataGridView(gridName, gridActions, rowActions);
                }
                // Each call appends one more sort entry; through LoadData this happens once,
                // because gridInitialized is set in finally.
                SortParameter sortParameter = new() { OrderBy = Constants.X027, OrderType = Constants.X028 };
                GetFilterSortParameters().Add(sortParameter);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X029, "NORDABEX_NETLib", 297);
            }
            finally
            {
                gridInitialized = true;
            }
        }

        /// <summary>
        /// Empties the grid and resets the search parameters and sort. The filter parameters and
        /// the last-query clones are kept, so a later reload still applies the filter.
        /// </summary>
        public void Clear()
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            try
            {
                dataGrid.Clear();
                SetSearchParameters(new());
                SetSearchSortParameters(new());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X030, "NORDABEX_NETLib", 329);
            }

        }

        public void SelectAll()
        {
            try
            {
                dataGrid.SelectAll();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X031, "NORDABEX_NETLib", 344);
            }
        }

        public void ClearSelection()
        {
            try
            {
                dataGrid.ClearSelection();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X032, "NORDABEX_NETLib", 359);
            }
        }

        /// <summary>
        /// Stores the type and, only when AllowSelection is true, queues a reload without awaiting
        /// it; otherwise the new type takes effect on the next load.
        /// </summary>
        public void SetConfirmationType(ConfirmationTypeEnum confirmationType)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            try

            {
                SetConfirmationTypeValue(confirmationType);

                if (AllowSelection)
                {
                    Task.Run(delegate
                    {
                        LoadDataAfterConfirmationTypeSet();
                    }, Constants.ShutdownTokenSource.Token);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X033, "NORDABEX_NETLib", 399);
            }
        }

        /// <summary>
        /// Waits for the shared lock and stores clones of the arguments, or empty instances for
        /// null, so later changes by the caller cannot alter them; then it awaits a reload. For
        /// example, SearchAsync(null, null) clears the search criteria and reloads with the filter
        /// alone.
        /// </summary>
        public async Task SearchAsync(QueryParameters queryParameters = null, SortParameters sortParameters = null)
        {
            if (IsDisposed || !IsHandleCreated)
                return;

            try
            {
                await UCQsoConfGrid.searchLock.WaitAsync();
                if (queryParameters != null)
                    SetSearchParameters((QueryParameters)queryParameters.Clone());
                else
                    SetSearchParameters(new());
                if (sortParameters != null)
                    SetSearchSortParameters((SortParameters)sortParameters.Clone());
                else
                    SetSearchSortParameters(new());

                // LoadDataAfterSearch uses Invoke, so LoadData runs on the UI thread, and this
                // await keeps the lock until it finishes.
                await Task.Run(delegate
                {
                    LoadDataAfterSearch();
                }, Constants.ShutdownTokenSource.Token);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X034, "NORDABEX_NETLib", 455);
            }
            finally
            {
                UCQsoConfGrid.searchLock.Release();
            }
        }

        /// <summary>
        /// Converts the grid's selected item strings to ids, skipping any that do not parse as
        /// long, and fetches those QSOs from the current database. Shows the wait cursor meanwhile,
        /// and returns an empty Log when the control is disposed or an error occurs.
        /// </summary>
        public Log GetSelectedQso()
        {
            if (IsDisposed || !IsHandleCreated)
                return new();
            Cursor = Cursors.WaitCursor;
            Log selectedLog = new();
            try
            {

                IList selectedItems = dataGrid.GetSelectedItems();
                List<long> ids = new();
                foreach (object item in selectedItems)
                {
                    if (long.TryParse((string)item, out long id))
                    {
                        ids.Add(id);
                    }
                }
                selectedLog = DatabaseManagement.CurrentDatabase.GetQsoById(ids);

                return selectedLog;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X035, "NORDABEX_NETLib", 494);
                return selectedLog;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Works like GetSelectedQso but over every item the grid reports, so it returns the rows
        /// currently loaded. Export-everything instead re-queries the database with
        /// lastQueryParameters.
        /// </summary>
        public Log GetAllQso()
        {
            if (IsDisposed || !IsHandleCreated)
                return new();
            Cursor = Cursors.WaitCursor;
            Log allLog = new();
            try
            {

                IList allItems = dataGrid.GetAllItems();
                List<long> ids = new();
                foreach (object item in allItems)
                {
                    if (long.TryParse((string)item, out long id))
                    {
                        ids.Add(id);
                    }
                }
                allLog = DatabaseManagement.CurrentDatabase.GetQsoById(ids);

                return allLog;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X036, "NORDABEX_NETLib", 534);
                return allLog;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// exportingLabel doubles as the busy flag for both ADIF and KML export, so a second export
        /// started while one runs returns false at once. After a file is chosen, it builds the log
        /// from lastQueryParameters (exportAll) or from the selected ids and writes ADIF. It
        /// returns false for a cancelled dialog, an empty log or an exception.
        /// </summary>
        public async Task<bool> ExportADIF(bool exportAll)
        {
            if (exportingLabel.Visible)
                return false;
            try
            {
                // The default file name is the X084 prefix, the current UTC time in the X040
                // format and the X085 suffix.
                SaveFileDialog sf = new SaveFileDialog() { Filter = Constants.X083, FileName = Constants.X084 + DateTime.UtcNow.ToString(Constants.X040) + Constants.X085, };
                if (sf.ShowDialog() != DialogResult.OK)
                    return false;
                try
                {
                    exportingLabel.Visible = true;
                    // DoEvents lets the label paint before the export work starts.
                    System.Windows.Forms.Application.DoEvents();
                    return await Task.Run(delegate
                    {
                        Log exportLog = new Log();
                        if (exportAll)
                        {
                            // Only the query parameters are passed, not the row limit or the sort
                            // used for the grid.
                            exportLog = DatabaseManagement.CurrentDatabase.GetLog(lastQueryParameters);
                        }
                        else
                        {
                            List<string> selectedItems = new List<string>();
                            // The selected items are taken as a list of id strings; ids that fail
                            // to parse are skipped.
                            selectedItems = dataGrid.GetSelectedItems() as List<string>;
                            if (selectedItems.Count > 0)
                            {
                                List<long> ids = new List<long>();
                                foreach (string item in selectedItems)
                                {
                                    if (long.TryParse(item, out long Id))
                                        ids.Add(Id);
                                }

                                exportLog = DatabaseManagement.CurrentDatabase.GetQsoById(ids);
                            }
                        }
                        // An empty result, including an empty selection, returns false without
                        // writing anything.
                        if (exportLog.Count == 0)
                            return false;
                        AdifManagement adifManagement = new AdifManagement();
                        adifManagement.WriteToAdif(exportLog, sf.FileName, false, null);
                        return true;
                    });
                }
                finally
                {
                    // Runs after the awaited export finishes or fails, so the busy flag clears in
                    // both cases.
                    exportingLabel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X037, "NORDABEX_NETLib", 609);
                return false;
            }
        }

        /// <summary>
        /// Same flow and busy flag as ExportADIF. KmlStarsOnly picks GenerateQsoStar; otherwise
        /// GenerateQsoLocatorMap runs and also takes the Show3DGrids setting. Both use the running
        /// config's ConfirmationView and StatisticGridLength.
        /// </summary>
        public async Task<bool> ExportKML(bool exportAll, bool KmlStarsOnly = false)
        {
            if (exportingLabel.Visible)
                return false;
            try
            {
                SaveFileDialog sf = new SaveFileDialog() { Filter = Constants.X038, FileName = Constants.X039 + DateTime.UtcNow.ToString(Constants.X040) + Constants.X041, };
                if (sf.ShowDialog() != DialogResult.OK)
                    return false;
                try
                {
                    exportingLabel.Visible = true;
                    System.Windows.Forms.Application.DoEvents();
                    return await Task.Run(delegate
                    {
                        Log exportLog = new Log();
                        if (exportAll)
                        {
                            exportLog = DatabaseManagement.CurrentDatabase.GetLog(lastQueryParameters);
                        }
                        else
                        {
                            List<string> selectedItems = new List<string>();
                            selectedItems = dataGrid.GetSelectedItems() as List<string>;
                            if (selectedItems.Count > 0)
                            {
                                List<long> ids = new List<long>();
                                foreach (string item in selectedItems)
                                {
                                    if (long.TryParse(item, out long Id))
                                        ids.Add(Id);
                                }

                                exportLog = DatabaseManagement.CurrentDatabase.GetQsoById(ids);
                            }
                        }

                        if (exportLog.Count == 0)
                            return false;
                        KMLManagement kmlManagement = new KMLManagement();
                        if (KmlStarsOnly)
                        {
                            kmlManagement.GenerateQsoStar(exportLog, ProgramStorage.RunningConfig.ConfirmationView, ProgramStorage.RunningConfig.StatisticGridLength, sf.FileName);
                        }
                        else
                        {
                            kmlManagement.GenerateQsoLocatorMap(exportLog, ProgramStorage.RunningConfig.Show3DGrids, ProgramStorage.RunningConfig.ConfirmationView, ProgramStorage.RunningConfig.StatisticGridLength, sf.FileName);
                        }
                        return true;
                    });
                }
                finally
                {
                    exportingLabel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X042, "NORDABEX_NETLib", 690);
                return false;
            }
        }

        /// <summary>
        /// Keeps the selected-count label in step with the grid's full-row selection.
        /// </summary>
        private void DataGrid_SelectionChanged(object? sender, EventArgs e)
        {
            try
            {
                selectedCountLabel.Text = dataGrid.SelectedRows.Count.ToString();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X043, "NORDABEX_NETLib", 711);
            }
        }

        /// <summary>
        /// Reloads when the database is connected and the grid is autonomous; otherwise it empties
        /// the grid through Clear, which returns early if the handle is gone. Exceptions are caught
        /// here because this is an async void handler.
        /// </summary>
        private async void ProgramStorage_DataChanged(DataChangedEnum dataChanged, bool flag)
        {
            try
            {
                if (ProgramStorage.DbConnected && AutonomousGrid)
                {
                    await Task.Run(delegate
                    {
                        LoadDataAfterDataChanged();
                    }, Constants.ShutdownTokenSource.Token);
                }
                else
                {
                    Clear();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X044, "NORDABEX_NETLib", 746);
            }
        }

        /// <summary>
        /// Dispatches toolbar-level grid actions, each of which exports everything: X015 writes
        /// ADIF, X016 the KML locator map and X018 KML stars only.
        /// </summary>
        private async void DataGrid_CustomAction(string action)
        {
            try
            {
                switch (action)
                {

                    case Constants.X015:
                        await ExportADIF(true);
                        break;
                    case Constants.X016:
                        await ExportKML(true);
                        break;
                    case Constants.X018:
                        await ExportKML(true, true);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X082, "NORDABEX_NETLib", 780);
            }
        }

        /// <summary>
        /// Dispatches per-row menu actions. value is the row's id as a string and is parsed with
        /// long.Parse where needed, so a non-numeric value is logged by the catch.
        /// </summary>
        private async void DataGrid_CustomRowAction(string action, string value)
        {
            try
            {
                switch (action)
                {
                    case Constants.X019:
                        ProgramStorage.RaiseQsoEditEvent(long.Parse(value));
                        break;
                    // Deletion needs a connected database, deletion allowed on the control and the
                    // lock button checked; otherwise the action is ignored.
                    case Constants.X047:
                        if (ProgramStorage.DbConnected && AllowUserToDeleteRows && deleteLockButton.Checked)
                        {
                            DatabaseManagement.CurrentDatabase.DeleteQso(long.Parse(value));
                        }
                        break;
                    case Constants.X020:
                        {

                            // Opens an external lookup page by appending the callsign to a base
                            // address read from config. A QSO that is not Valid does nothing.
                            QSO qso = DatabaseManagement.CurrentDatabase.GetQsoById(long.Parse(value));
                            if (qso.Valid)
                            {
                                switch (ProgramStorage.RunningConfig.PreferredLookupSource)
                                {
                                    // With no preferred source, it falls back to
                                    // PrimaryExternalSource, and any primary value not listed uses
                                    // the X049 key, the same key as HAMQTH.
                                    case ExternalSourcesEnum.NONE:
                                        switch (ProgramStorage.RunningConfig.PrimaryExternalSource)
                                        {
                                            case ExternalSourcesEnum.HAMQTH:
                                                System.Diagnostics.Process.Start(Functions.GetConfigKey(Constants.X049, Constants.X051) + qso.Callsign);
                                                break;
                                            case ExternalSourcesEnum.QRZCOM:
                                                System.Diagnostics.Process.Start(Functions.GetConfigKey(Constants.X050, Constants.X051) + qso.Callsign);
                                                break;
                                            case ExternalSourcesEnum.QRZRU:
                                                System.Diagnostics.Process.Start(Functions.GetConfigKey(Constants.X052, Constants.X051) + qso.Callsign);
                                                break;
                                            default:
                                                System.Diagnostics.Process.Start(Functions.GetConfigKey(Constants.X049, Constants.X051) + qso.Callsign);
                                                break;
                                        }
                                        break;
                                    case ExternalSourcesEnum.HAMQTH:
                                        System.Diagnostics.Process.Start(Functions.GetConfigKey(Constants.X049, Constants.X051) + qso.Callsign);
                                        break;
                                    case ExternalSourcesEnum.QRZCOM:
                                        System.Diagnostics.Process.Start(Functions.GetConfigKey(Constants.X050, Constants.X051) + qso.Callsign);
                                        break;
                                    case ExternalSourcesEnum.QRZRU:
                                        System.Diagnostics.Process.Start(Functions.GetConfigKey(Constants.X052, Constants.X051) + qso.Callsign);
                                        break;
                                }
                            }
                        }
                        break;
                    // X021, X081 and X025 export the selection; X015, X016 and X018 export
                    // everything. In this menu, X016 and X018 both produce the locator map, not
                    // stars.
                    case Constants.X021:
                        await ExportADIF(false);
                        break;
                    case Constants.X015:
                        await ExportADIF(true);
                        break;
                    case Constants.X081:
                        await ExportKML(false);
                        break;
                    case Constants.X016:
                        await ExportKML(true, false);
                        break;
                    case Constants.X025:
                        await ExportKML(false, false);
                        break;
                    case Constants.X018:
                        await ExportKML(true, false);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X057, "NORDABEX_NETLib", 904);
            }
        }



        /// <summary>
        /// Main reload, run on the UI thread. It initialises the grid on first use, merges the
        /// filter then the search parameters and their sorts, and queries at most the row-limit
        /// count of QSOs. It then records the query in the last-* fields, formats the reference
        /// columns and colours, and fills the grid. It returns early when the control is disposed
        /// or handle-less, the database is disconnected, or shutdown is in progress.
        /// </summary>
        private void LoadData()
        {
            if (IsDisposed || !IsHandleCreated || !ProgramStorage.DbConnected || Constants.ShutdownInProgress)
                return;
            try
            {
                loadingLabel.Visible = true;
                Cursor = Cursors.WaitCursor;
                // DoEvents paints the loading label and the cursor before the blocking database
                // call.
                System.Windows.Forms.Application.DoEvents();
                QueryParameters queryParameters = new();
                SortParameters sortParameters = new();
                SuspendLayout();
                if (!gridInitialized)
                {
                    if (!string.IsNullOrEmpty(GridName))
                        InitQsoGrid(GridName);
                    else
                        InitQsoGrid(Name);
                }
                if (GetFilterParameters() != null && GetFilterParameters().Valid)
                    queryParameters.MergeParameters(GetFilterParameters());
                if (GetSearchParameters() != null && GetSearchParameters().Valid)
                    queryParameters.MergeParameters(GetSearchParameters());

                if (GetFilterSortParameters() != null && GetFilterSortParameters().Count > 0)
                    sortParameters.MergeParameters(GetFilterSortParameters());
                if (GetSearchSortParameters() != null && GetSearchSortParameters().Count > 0)
                    sortParameters.MergeParameters(GetSearchSortParameters());


                // The row-limit text is parsed here. The KeyPress and TextChanged handlers keep it
                // to accepted characters and non-blank, but a value too large for int throws and
                // is logged, leaving the grid unchanged.
                Log log = DatabaseManagement.CurrentDatabase.GetLog(queryParameters, int.Parse(rowLimitTextBox.Text), sortParameters);
                lastQueryParameters = (QueryParameters)queryParameters.Clone();
                lastSortParameters = (SortParameters)sortParameters.Clone();
                // Wraps the log for the current confirmation type; the grid is filled from this
                // wrapper, while the map receives the plain log.
                ExtendedLog extendedLog = new ExtendedLog(GetConfirmationType(), log);
                foreach (ExtendedQSO qso in extendedLog)
                {

                    // With a contact-reference search, only references under the searched award
                    // code are listed, each followed by Constants.COMMA, and the X058 cell is
                    // highlighted. For example, matches A and B give A, COMMA, B, COMMA. Without
                    // such a search, every reference is listed through ToSimpleString.
                    if (queryParameters.SearchContactReference != null)
                    {
                        foreach (QsoReference item in qso.ContactReferenceList[queryParameters.SearchContactReference.AwardCode])
                        {
                            qso.ContactReferences += item.ToString() + Constants.COMMA;
                            qso.RowCellColor.Add(Constants.X058, Color.GreenYellow, Color.Black);
                        }
                    }
                    else
                    {
                        qso.ContactReferences = qso.ContactReferenceList.ToSimpleString();
                    }
                    // Same rule for MyReferenceList, the searched my-reference award code and the
                    // X059 cell.
                    if (queryParameters != null && queryParameters.SearchMyReference != null)
                    {
                        foreach (QsoReference item in qso.MyReferenceList[queryParameters.SearchMyReference.AwardCode])
                        {
                            qso.MyReferences += item.ToString() + Constants.COMMA;
                            qso.RowCellColor.Add(Constants.X059, Color.GreenYellow, Color.Black);
                        }
                    }
                    else
                    {
                        qso.MyReferences = qso.MyReferenceList.ToSimpleString();
                    }
                    // A sent or received status colours its own cell light green.
                    if (qso.Sent == SentStatusEnum.SENT)
                        qso.RowCellColor.Add(Constants.X060, Color.LightGreen, Color.Black);
                    if (qso.Received == ReceivedStatusEnum.RECEIVED)
                        qso.RowCellColor.Add(Constants.X061, Color.LightGreen, Color.Black);
                }
                dataGrid.AddListToDataTable(extendedLog, 0, false);

                // Keeps an open map window in step with each reload.
                if (formMapOpen && formMap != null)
                {
                    formMap.SetMap(log);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X062, "NORDABEX_NETLib", 1032);
            }
            finally
            {
                // Resumes layout and resets the indicators even when the load fails, then shows
                // the grid's row count, which after a failure is whatever the grid still holds.
                ResumeLayout();
                loadingLabel.Visible = false;
                Cursor = Cursors.Default;
                rowCountLabel.Text = dataGrid.RowCount.ToString();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Queues a reload on the thread pool; it marshals back to the UI thread before touching
        /// the grid.
        /// </summary>
        private async void RefreshButton_Click(object? sender, EventArgs e)
        {
            try
            {
                await Task.Run(delegate
               {
                   LoadDataAfterRefresh();
               }, Constants.ShutdownTokenSource.Token);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X086, "NORDABEX_NETLib", 1074);
            }
        }

        /// <summary>
        /// Runs LoadData on the UI thread. Invoke blocks the calling pool thread until LoadData
        /// returns, so the awaiting caller resumes only after the grid is filled. The other
        /// LoadDataAfter methods below follow the same pattern.
        /// </summary>
        private void LoadDataAfterConfirmationTypeSet()
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(delegate
            {
                LoadData();
            }));
            }
            else
            {
                LoadData();
            }
        }

        private void LoadDataAfterSearch()
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(delegate
            {
                LoadData();
            }));
            }
            else
            {
                LoadData();
            }
        }

        private void LoadDataAfterDataChanged()
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(delegate
            {
                LoadData();
            }));
            }
            else
            {
                LoadData();
            }
        }

        private void LoadDataAfterRefresh()
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(delegate
            {
                LoadData();
            }));
            }
            else
            {
                LoadData();
            }
        }


        /// <summary>
        /// Reads the chosen enum from the combo box, which Load fills only with
        /// ConfirmationTypeEnum values, then reloads.
        /// </summary>
        private async void ConfirmationTypeComboBox_SelectedIndexChanged(object? sender, EventArgs e)
        {
            try
            {
                SetConfirmationTypeValue((ConfirmationTypeEnum)confirmationTypeComboBox.SelectedItem);
                await Task.Run(delegate
               {
                   LoadDataAfterConfirmationTypeChanged();
               }, Constants.ShutdownTokenSource.Token);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X063, "NORDABEX_NETLib", 1105);
            }
        }

        private void LoadDataAfterConfirmationTypeChanged()
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(delegate
            {
                LoadData();
            }));
            }
            else
            {
                LoadData();
            }
        }

        /// <summary>
        /// Reuses an open filter form if one exists. Otherwise it opens a modal one at the mouse
        /// pointer, loaded with the current filter, and keeps a clone of what it returns. The
        /// finally block runs on every path, including the early return, so the button colour is
        /// updated and the grid reloads each time.
        /// </summary>
        private async void FilterButton_Click(object? sender, EventArgs e)
        {
            try
            {
                try
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.GetType() == typeof(UCQsoGrid_Filters))
                        {
                            form.Show();
                            form.Activate();
                            return;
                        }
                    }
                    UCQsoGrid_Filters filtersForm = new UCQsoGrid_Filters();
                    filtersForm.SetDesktopLocation(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
                    await filtersForm.SetParameters(GetFilterParameters());
                    // ShowDialog blocks until the form closes, so ReturningParameters is read only
                    // after the user is done.
                    filtersForm.ShowDialog();
                    SetFilterParameters((QueryParameters)filtersForm.ReturningParameters.Clone());
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X087, "NORDABEX_NETLib", 1136);
                }
            }
            finally
            {
                // Orange marks an active, Valid filter; otherwise the button uses the normal
                // control colour.
                filterButton.BackColor = GetFilterParameters() != null && GetFilterParameters().Valid ? Color.Orange : SystemColors.Control;
                await Task.Run(delegate
                {
                    LoadDataAfterFilter();
                }, Constants.ShutdownTokenSource.Token);
            }
        }

        private void LoadDataAfterFilter()
        {
            if (InvokeRequired)
            {
                Invoke(new EventHandler(delegate
            {
                LoadData();
            }));
            }
            else
            {
                LoadData();
            }
        }

        /// <summary>
        /// Control keys such as Backspace pass through; any other key not matching the X065 pattern
        /// is swallowed by setting Handled. Shortcuts are disabled on the box in the designer.
        /// </summary>
        private void RowLimitTextBox_KeyPress(object? sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                Regex digitRegex = new Regex(Constants.X065, RegexOptions.IgnoreCase);
                if (!digitRegex.IsMatch(e.KeyChar.ToString()))
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Refills a blank or whitespace-only box with a positive ProgramConfig.DefaultRowLimit,
        /// else with the config key value, or with 1000 if reading that throws. Writing Text raises
        /// TextChanged again, but the new text is not blank, so it stops there.
        /// </summary>
        private void RowLimitTextBox_TextChanged(object? sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(rowLimitTextBox.Text))
            {
                int rowLimit = 1000;
                try
                {
                    if (ProgramStorage.ProgramConfig != null && ProgramStorage.ProgramConfig.DefaultRowLimit > 0)
                    {
                        rowLimit = ProgramStorage.ProgramConfig.DefaultRowLimit;
                    }
                    else
                    {
                        rowLimit = int.Parse(Functions.GetConfigKey(Constants.X009, Constants.X010));
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X066, "NORDABEX_NETLib", 1199);
                }
                finally
                {
                    rowLimitTextBox.Text = rowLimit.ToString();
                }
            }
        }

        private void SelectAllButton_Click(object? sender, EventArgs e)
        {
            try
            {
                dataGrid.SelectDeselectAll();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X067, "NORDABEX_NETLib", 1223);
            }
        }

        /// <summary>
        /// CheckOnClick has already flipped the state when Click fires, so the icon shows locked
        /// while the button is checked. Checked is also the state in which row deletion is carried
        /// out.
        /// </summary>
        private void DeleteLockButton_Click(object? sender, EventArgs e)
        {
            try
            {
                if (deleteLockButton.CheckState == CheckState.Checked)
                {
                    deleteLockButton.Image = IconsStuff.Locked16x16;
                }
                else
                {
                    deleteLockButton.Image = IconsStuff.UnLocked16x16;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X068, "NORDABEX_NETLib", 1243);
            }
        }

        /// <summary>
        /// Builds the same filter-plus-search parameters as LoadData, without sort or row limit,
        /// and hands them to the map. An open FormMap whose FormId equals the grid name plus X069
        /// is reused; otherwise a new one is created, stored in formMap and watched for closing.
        /// The map is populated only when the grid has rows.
        /// </summary>
        private void MapButton_Click(object? sender, EventArgs e)
        {
            try
            {
                QueryParameters queryParameters = new();
                if (GetFilterParameters() != null && GetFilterParameters().Valid)
                    queryParameters.MergeParameters(GetFilterParameters());
                if (GetSearchParameters() != null && GetSearchParameters().Valid)
                    queryParameters.MergeParameters(GetSearchParameters());
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType() == typeof(FormMap) && ((FormMap)form).FormId == dataGrid.GridName + Constants.X069)
                    {
                        form.Show();
                        form.Activate();
                        if (dataGrid.Rows.Count > 0)
                            ((FormMap)form).SetMap(queryParameters);
                        return;
                    }
                }

                formMap = new FormMap(dataGrid.GridName);
                formMapOpen = true;
                formMap.FormClosing += FormMap_FormClosing;
                formMap.Show();
                if (dataGrid.Rows.Count > 0)
                    formMap.SetMap(queryParameters);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X070, "NORDABEX_NETLib", 1293);
                // A failure while opening clears formMapOpen, so LoadData does not push logs to
                // that window.
                formMapOpen = false;
            }
        }

        /// <summary>
        /// Unhooks itself and clears formMapOpen in finally, so later reloads stop updating the
        /// closed map.
        /// </summary>
        private void FormMap_FormClosing(object? sender, FormClosingEventArgs e)
        {
            try
            {
                if (formMap != null)
                    formMap.FormClosing -= FormMap_FormClosing;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X071, "NORDABEX_NETLib", 1314);
            }
            finally
            {
                formMapOpen = false;
            }
        }

        /// <summary>
        /// More than one selected row exports the selection; zero or one selected row exports
        /// everything. For example, a single selected row still exports every row of the last
        /// query.
        /// </summary>
        private async void ExportKmlLocatorMenuItem_Click(object? sender, EventArgs e)
        {
            try
            {
                if (dataGrid.SelectedRows.Count > 1)
                {
                    await ExportKML(false, false);
                }
                else
                {
                    await ExportKML(true, false);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X064, "NORDABEX_NETLib", 1342);
            }
        }

        /// <summary>
        /// Same selection rule as the locator export, but writes KML stars only.
        /// </summary>
        private async void ExportKmlStarsMenuItem_Click(object? sender, EventArgs e)
        {
            try
            {
                if (dataGrid.SelectedRows.Count > 1)
                {
                    await ExportKML(false, true);
                }
                else
                {
                    await ExportKML(true, true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X072, "NORDABEX_NETLib", 1366);
            }
        }

        /// <summary>
        /// The file name is the X073 prefix plus the current UTC time in the X040 format; the inner
        /// grid performs the export.
        /// </summary>
        private void ExportExcelButton_Click(object? sender, EventArgs e)
        {
            try
            {
                dataGrid.ExportToExcel(Constants.X073 + DateTime.UtcNow.ToString(Constants.X040));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.X075, "NORDABEX_NETLib", 1383);
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Builds the designer layout: the grid fills the control above a bottom-docked toolbar,
        /// and most toolbar items are right-aligned. The delete lock button, the loading and
        /// exporting labels and the confirmation combo start hidden. It wires the toolbar click,
        /// key and text handlers and the Load handler; the confirmation combo's handler is attached
        /// later in Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            dataGrid = new DataGridControl.UCDataGrid();
            toolStrip = new ToolStrip();
            refreshButton = new ToolStripButton();
            selectAllButton = new ToolStripButton();
            filterButton = new ToolStripButton();
            mapButton = new ToolStripButton();
            deleteLockButton = new ToolStripButton();
            rowLimitTextBox = new ToolStripTextBox();
            rowLimitLabel = new ToolStripLabel();
            rowCountLabel = new ToolStripLabel();
            countSeparatorLabel = new ToolStripLabel();
            selectedCountLabel = new ToolStripLabel();
            selectedCaptionLabel = new ToolStripLabel();
            loadingLabel = new ToolStripLabel();
            exportDropDownButton = new ToolStripDropDownButton();
            exportKmlStarsMenuItem = new ToolStripMenuItem();
            exportKmlLocatorMenuItem = new ToolStripMenuItem();
            exportExcelButton = new ToolStripButton();
            confirmationTypeComboBox = new ToolStripComboBox();
            exportingLabel = new ToolStripLabel();
            ((ISupportInitialize)dataGrid).BeginInit();
            toolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // dataGrid
            // 
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToOrderColumns = true;
            alternatingRowsStyle.BackColor = Color.FromArgb(224, 224, 224);
            dataGrid.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            dataGrid.Dock = DockStyle.Fill;
            dataGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            dataGrid.GridName = string.Empty;
            dataGrid.Location = new Point(0, 0);
            dataGrid.Name = Constants.X088;
            dataGrid.RowHeadersVisible = false;
            rowsStyle.BackColor = Color.FromArgb(240, 240, 240);
            dataGrid.RowsDefaultCellStyle = rowsStyle;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.Size = new Size(1060, 390);
            dataGrid.StoreDataObject = false;
            dataGrid.TabIndex = 1;
            // 
            // toolStrip
            // 
            toolStrip.Dock = DockStyle.Bottom;
            toolStrip.ImageScalingSize = new Size(24, 24);
            toolStrip.Items.AddRange(new ToolStripItem[] {
                refreshButton,
                selectAllButton,
                filterButton,
                mapButton,
                deleteLockButton,
                rowLimitTextBox,
                rowLimitLabel,
                rowCountLabel,
                countSeparatorLabel,
                selectedCountLabel,
                selectedCaptionLabel,
                loadingLabel,
                exportDropDownButton,
                exportExcelButton,
                confirmationTypeComboBox,
                exportingLabel});
            toolStrip.Location = new Point(0, 390);
            toolStrip.Name = Constants.X089;
            toolStrip.RenderMode = ToolStripRenderMode.System;
            toolStrip.Size = new Size(1060, 31);
            toolStrip.TabIndex = 2;
            toolStrip.Text = Constants.X089;
            // 
            // refreshButton
            // 
            refreshButton.Image = IconsStuff.Refresh;
            refreshButton.ImageTransparentColor = Color.Magenta;
            refreshButton.Name = Constants.X090;
            refreshButton.Size = new Size(28, 28);
            refreshButton.Click += RefreshButton_Click;
            // 
            // selectAllButton
            // 
            selectAllButton.Image = IconsStuff.SelectAll;
            selectAllButton.ImageTransparentColor = Color.Magenta;
            selectAllButton.Name = Constants.X091;
            selectAllButton.Size = new Size(114, 28);
            selectAllButton.Text = Constants.X092;
            selectAllButton.ToolTipText = Constants.X093;
            selectAllButton.Click += SelectAllButton_Click;
            // 
            // filterButton
            // 
            filterButton.Image = IconsStuff.Filter;
            filterButton.ImageTransparentColor = Color.Magenta;
            filterButton.Name = Constants.X094;
            filterButton.Size = new Size(66, 28);
            filterButton.Text = Constants.X095;
            filterButton.Click += FilterButton_Click;
            // 
            // mapButton
            // 
            mapButton.Image = IconsStuff.Map;
            mapButton.ImageTransparentColor = Color.Magenta;
            mapButton.Name = Constants.X096;
            mapButton.Size = new Size(86, 28);
            mapButton.Text = Constants.X097;
            mapButton.Click += MapButton_Click;
            // 
            // deleteLockButton
            // 
            deleteLockButton.Alignment = ToolStripItemAlignment.Right;
            deleteLockButton.CheckOnClick = true;
            deleteLockButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deleteLockButton.Image = IconsStuff.UnLocked16x16;
            deleteLockButton.ImageTransparentColor = Color.Magenta;
            deleteLockButton.Name = Constants.X098;
            deleteLockButton.Size = new Size(28, 28);
            deleteLockButton.ToolTipText = Constants.X099;
            deleteLockButton.Visible = false;
            deleteLockButton.Click += DeleteLockButton_Click;
            // 
            // rowLimitTextBox
            // 
            rowLimitTextBox.Alignment = ToolStripItemAlignment.Right;
            rowLimitTextBox.AutoSize = false;
            rowLimitTextBox.BackColor = Color.WhiteSmoke;
            rowLimitTextBox.Name = Constants.X100;
            rowLimitTextBox.ShortcutsEnabled = false;
            rowLimitTextBox.Size = new Size(58, 23);
            rowLimitTextBox.Text = Constants.X101;
            rowLimitTextBox.TextBoxTextAlign = HorizontalAlignment.Center;
            rowLimitTextBox.KeyPress += RowLimitTextBox_KeyPress;
            rowLimitTextBox.TextChanged += RowLimitTextBox_TextChanged;
            // 
            // rowLimitLabel
            // 
            rowLimitLabel.Alignment = ToolStripItemAlignment.Right;
            rowLimitLabel.Name = Constants.X102;
            rowLimitLabel.Size = new Size(33, 28);
            rowLimitLabel.Text = Constants.X103;
            // 
            // rowCountLabel
            // 
            rowCountLabel.Alignment = ToolStripItemAlignment.Right;
            rowCountLabel.Font = new Font(Constants.X104, 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            rowCountLabel.Margin = new Padding(0, 1, 10, 2);
            rowCountLabel.Name = Constants.X105;
            rowCountLabel.Size = new Size(12, 28);
            rowCountLabel.Text = Constants.X106;
            // 
            // countSeparatorLabel
            // 
            countSeparatorLabel.Alignment = ToolStripItemAlignment.Right;
            countSeparatorLabel.Name = Constants.X107;
            countSeparatorLabel.Size = new Size(18, 28);
            countSeparatorLabel.Text = Constants.X108;
            // 
            // selectedCountLabel
            // 
            selectedCountLabel.Alignment = ToolStripItemAlignment.Right;
            selectedCountLabel.Font = new Font(Constants.X104, 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            selectedCountLabel.Name = Constants.X109;
            selectedCountLabel.Size = new Size(12, 28);
            selectedCountLabel.Text = Constants.X106;
            // 
            // selectedCaptionLabel
            // 
            selectedCaptionLabel.Alignment = ToolStripItemAlignment.Right;
            selectedCaptionLabel.Name = Constants.X110;
            selectedCaptionLabel.Size = new Size(51, 28);
            selectedCaptionLabel.Text = Constants.X111;
            // 
            // loadingLabel
            // 
            loadingLabel.Alignment = ToolStripItemAlignment.Right;
            loadingLabel.AutoSize = false;
            loadingLabel.BackColor = Color.Red;
            loadingLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            loadingLabel.DoubleClickEnabled = true;
            loadingLabel.ForeColor = Color.White;
            loadingLabel.Name = Constants.X112;
            loadingLabel.Size = new Size(83, 16);
            loadingLabel.Text = Constants.X113;
            loadingLabel.Visible = false;
            // 
            // exportDropDownButton
            // 
            exportDropDownButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            exportDropDownButton.DropDownItems.AddRange(new ToolStripItem[] {
                exportKmlStarsMenuItem,
                exportKmlLocatorMenuItem});
            exportDropDownButton.Image = IconsStuff.Export;
            exportDropDownButton.ImageTransparentColor = Color.Magenta;
            exportDropDownButton.Name = Constants.X114;
            exportDropDownButton.Size = new Size(37, 28);
            exportDropDownButton.ToolTipText = Constants.X115;
            // 
            // exportKmlStarsMenuItem
            // 
            exportKmlStarsMenuItem.Name = Constants.X116;
            exportKmlStarsMenuItem.Size = new Size(187, 22);
            exportKmlStarsMenuItem.Text = Constants.X117;
            exportKmlStarsMenuItem.Click += ExportKmlStarsMenuItem_Click;
            // 
            // exportKmlLocatorMenuItem
            // 
            exportKmlLocatorMenuItem.Name = Constants.X118;
            exportKmlLocatorMenuItem.Size = new Size(187, 22);
            exportKmlLocatorMenuItem.Text = Constants.X119;
            exportKmlLocatorMenuItem.Click += ExportKmlLocatorMenuItem_Click;
            // 
            // exportExcelButton
            // 
            exportExcelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            exportExcelButton.Image = IconsStuff.Excel;
            exportExcelButton.ImageTransparentColor = Color.Magenta;
            exportExcelButton.Name = Constants.X120;
            exportExcelButton.Size = new Size(28, 28);
            exportExcelButton.ToolTipText = Constants.X121;
            exportExcelButton.Click += ExportExcelButton_Click;
            // 
            // confirmationTypeComboBox
            // 
            confirmationTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            confirmationTypeComboBox.Name = Constants.X122;
            confirmationTypeComboBox.Size = new Size(140, 31);
            confirmationTypeComboBox.Visible = false;
            // 
            // exportingLabel
            // 
            exportingLabel.Alignment = ToolStripItemAlignment.Right;
            exportingLabel.AutoSize = false;
            exportingLabel.BackColor = Color.Red;
            exportingLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            exportingLabel.DoubleClickEnabled = true;
            exportingLabel.ForeColor = Color.White;
            exportingLabel.Name = Constants.X123;
            exportingLabel.Size = new Size(83, 16);
            exportingLabel.Text = Constants.X124;
            exportingLabel.Visible = false;
            // 
            // UCQsoConfGrid
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dataGrid);
            Controls.Add(toolStrip);
            Name = Constants.X125;
            Size = new Size(1060, 421);
            Load += UCQsoConfGrid_Load;
            ((ISupportInitialize)dataGrid).EndInit();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
