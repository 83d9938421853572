/*
 * A WinForms user control that wraps a data grid of logged contacts and a bottom toolbar with
 * refresh, delete, row-limit and counter items. The constructor wires grid and program-storage
 * events, and OnHandleDestroyed unhooks them again; the load handler fills the row-limit box from
 * configuration. InitQsoGrid sets up columns and a default date sort and, for an autonomous grid,
 * starts the first search. SearchAsync stores query and sort parameters in shared fields and runs
 * FillGridView on a pool thread, which reads the row limit and writes results through Invoke on
 * the UI thread, with a one-slot semaphore letting only one fill run at a time. GetSelectedQso and
 * GetAllQso turn row ids into one database lookup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.Controls.QsoControl
{
  public partial class UCQsoGrid : NORDABEXControlBase
  {
    /// <summary>
    /// Current filter and sort read by FillGridView; SearchAsync replaces each only when a non-null
    /// argument is passed, so a search with nulls reruns the last filter and sort.
    /// </summary>
    private BE.Database.QueryParameters FillQueryParameters { get; set; } = new BE.Database.QueryParameters();
    private BE.Database.SortParameters FillSortParameters { get; set; } = new BE.Database.SortParameters();
    private FormQsoDetached _formQsoDetached;
    /// <summary>
    /// Counter parameter sets; Clear swaps the QSO counter pair for fresh empty instances.
    /// </summary>
    private BE.Database.QueryParameters FixedQueryParametersQsoCounter { get; set; } = new BE.Database.QueryParameters();
    private BE.Database.SortParameters FixedSortParametersQsoCounter { get; set; } = new BE.Database.SortParameters();
    private BE.Database.QueryParameters FixedQueryParametersQsoStatusCounter { get; set; } = new BE.Database.QueryParameters();
    private BE.Database.SortParameters FixedSortParametersQsoStatusCounter { get; set; } = new BE.Database.SortParameters();
    /// <summary>
    /// While true, InitQsoGrid skips its automatic first search.
    /// </summary>
    private bool _showingFloatWindow;
    private bool _showMap;
    private Controls.MapControl.FormMap _mapWindow;
    private bool _gridReady;
    private bool _populateGridReady;
    private bool _preserveSelectionOnUpdate;
    /// <summary>
    /// One-slot semaphore: FillGridView waits on it before querying and SearchAsync releases it in
    /// its finally, so fills run one after another and later searches queue behind the current one.
    /// </summary>
    private readonly SemaphoreSlim _searchAsyncSemaphore = new SemaphoreSlim(1, 1);
    private string _gridName = string.Empty;
    /// <summary>
    /// Defaults to true, so a grid searches on its own once InitQsoGrid finishes unless a host
    /// turns this off.
    /// </summary>
    private bool _autonomousGrid = true;
    private bool _allowUserToRefresh = true;
    private bool _allowUpdates = true;

    private System.ComponentModel.IContainer components;
    private Controls.DataGridControl.UCDataGrid dataGrid;
    private ToolStrip TooltStripQsoGrid;
    private ToolStripButton ToolStripButtonRefresh;
    private ToolStripLabel toolStripLabel1;
    private ToolStripButton toolStripButtonConfig;
    private ToolStripTextBox TooltStripQsoGrid_LogbookCombo;
    private ToolStripLabel toolStripLabel2;
    private ToolStripLabel toolStripLabelStatus;
    private ToolStripLabel toolStripLabel3;
    private ToolStripButton ToolStripButtonDelete;
    private Label label1;
    private ToolStripButton ToolStripButtonLegacy;
    private ToolStripButton toolStripButton1;
    private ToolStripButton ToolStripButtonDetach;
    private ToolStripLabel toolStripLabel4;
    private ToolStripLabel toolStripLabelCounter;
    private ToolStripButton toolStripButton2;
    private ToolStripLabel toolStripLabel5;
    private ToolStripDropDownButton toolStripDropDownButton1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripButton toolStripButton3;

    /// <summary>
    /// The gridview control constructor
    /// </summary>
    public UCQsoGrid()
    {
      // Must run first, because the subscriptions below use the designer-created dataGrid.
      InitializeComponent();
      try
      {
        dataGrid.CustomRowActionEvent += OnActionRowAction;
        dataGrid.CustomActionEvent += CustomizedActionRequested;
        dataGrid.SelectionChanged += _dataGrid_SelectionChanged;
        // Balanced by the unsubscription in OnHandleDestroyed, which keeps the storage event from
        // calling into a destroyed control.
        Storage.ProgramStorage.DataChangedEvent += ProgramStorage_DataChangedEvent;
        // Forces the window handle now, so the IsHandleCreated checks in AllowUpdates, Clear and
        // the Get methods pass and Invoke can marshal to this control before it is shown.
        CreateHandle();
      }
      catch (Exception ex)
      {
        // Wiring failures are logged instead of thrown, so the control is still constructed.
        Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, BE.Language.LangTexts.login_language, "UCQsoGrid", 224);
      }
    }

    // Fixed Query Parameters to set up a fixed filter
    public BE.Database.QueryParameters FixedQueryParameters { get; set; }
    // Fixed Sort Parameters to set up a fixed sort order
    public BE.Database.SortParameters FixedSortParameters { get; set; }
    /// <summary>
    /// The name of the Grid
    /// </summary>
    public string GridName { get => _gridName; set => _gridName = value; }
    [System.ComponentModel.Browsable(true), System.ComponentModel.Category("Behavior")]
    public bool PreserveSelectionOnUpdate
    {
      get => _preserveSelectionOnUpdate;
      set
      {
        _preserveSelectionOnUpdate = value;
        // The inner grid gets the same value; the getter returns the local copy, so the two agree
        // only when set through this property.
        dataGrid.PreserveSelectionOnUpdate = _preserveSelectionOnUpdate;
      }
    }
    public bool AutonomousGrid
    {
      get => _autonomousGrid;
      set
      {
        _autonomousGrid = value;
        // The config button is shown only for an autonomous grid.
        toolStripButtonConfig.Visible = _autonomousGrid;
      }
    }

    [System.ComponentModel.Description("The bottom toolbar color"), System.ComponentModel.Category("Data"), System.ComponentModel.Browsable(true), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), System.ComponentModel.Bindable(true)]
    public Color ToolStripBackColor { get => TooltStripQsoGrid.BackColor; set => TooltStripQsoGrid.BackColor = value; }
    [System.ComponentModel.Description("The bottom toolbar fore color"), System.ComponentModel.Category("Data"), System.ComponentModel.Browsable(true), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always), System.ComponentModel.Bindable(true)]
    public Color ToolStripForeColor { get => TooltStripQsoGrid.ForeColor; set => TooltStripQsoGrid.ForeColor = value; }

    
    /// <summary>
    /// Flag to enable or disable the refresh button
    /// </summary>
    public bool AllowUserToRefresh
    {
      get => _allowUserToRefresh;
      set
      {
        _allowUserToRefresh = value;
        ToolStripButtonRefresh.Visible = _allowUserToRefresh;
      }
    }

    public bool StoreDataObject
    {
      get => dataGrid.StoreDataObject;
      set => dataGrid.StoreDataObject = value;
    }

    /// <summary>
    /// Flag to enable or disable the delete button
    /// </summary>
    public bool AllowUserToDeleteRows
    {
      get => dataGrid.AllowUserToDeleteRows;
      set
      {
        dataGrid.AllowUserToDeleteRows = value;
        ToolStripButtonDelete.Visible = value;
      }
    }

    // AllowUpdates property. When set to false the grid becomes read-only and the buttons are hidden
    public bool AllowUpdates
    {
      get => _allowUpdates;
      set
      {
        _allowUpdates = value;
        // The flag is stored even without a handle, but grid and buttons are changed only when a
        // handle exists, because Invoke needs one.
        if (IsDisposed || !IsHandleCreated)
        {
          return;
        }

        try
        {
          // Invoke runs the update synchronously on the UI thread; any exception from it is
          // dropped by the empty catch below.
          this.Invoke(new EventHandler(delegate (object? sender, EventArgs e)
          {
            // False makes the grid read-only and single-select and hides the legacy and delete
            // buttons; true restores all of them, including delete, whatever AllowUserToDeleteRows
            // was set to before.
            if (_allowUpdates == false)
            {
              ToolStripButtonLegacy.Visible = false;
              dataGrid.AllowUserToDeleteRows = false;
              dataGrid.AllowUserToAddRows = false;
              dataGrid.ReadOnly = true;
              dataGrid.MultiSelect = false;
              ToolStripButtonDelete.Visible = false;
            }
            else
            {
              dataGrid.ReadOnly = false;
              dataGrid.MultiSelect = true;
              dataGrid.AllowUserToAddRows = true;
              ToolStripButtonLegacy.Visible = true;
              dataGrid.AllowUserToDeleteRows = true;
              ToolStripButtonDelete.Visible = true;
            }
          }));
        }
        catch { }
      }
    }

    public bool AllowDetach
    {
      get => ToolStripButtonDetach.Visible;
      set => ToolStripButtonDetach.Visible = value;
    }
    /// <summary>
    /// Raises the HandledDestroy Event
    /// </summary>
    /// <param name="e"></param>
    protected override void OnHandleDestroyed(EventArgs e)
    {
      try
      {
        // Removes the four handlers added in the constructor before the base class tears down the
        // handle.
        dataGrid.CustomRowActionEvent -= OnActionRowAction;
        dataGrid.CustomActionEvent -= CustomizedActionRequested;
        dataGrid.SelectionChanged -= _dataGrid_SelectionChanged;
        Storage.ProgramStorage.DataChangedEvent -= ProgramStorage_DataChangedEvent;
      }
      catch (Exception ex)
      {
        Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, BE.Language.LangTexts.login_language, "UCQsoGrid", 243);
      }
      base.OnHandleDestroyed(e);
    }
    /// <summary>
    /// Gets called when the gridview is loaded
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void UserControlLogViewer_Load(object? sender, EventArgs e)
    {
      try
      {
        dataGrid.DoubleBufferedGrid(true);
        dataGrid.CellDoubleClick += dataGrid_CellDoubleClick;
        // A positive DefaultRowLimit wins, e.g. 500 shows "500"; zero, a negative value or no
        // config falls back to the config key, parsed as int so a non-numeric key throws and is
        // logged, leaving the box unchanged.
        if (Storage.ProgramStorage.ProgramConfig != null)
        {
          if (Storage.ProgramStorage.ProgramConfig.DefaultRowLimit > 0)
          {
            TooltStripQsoGrid_LogbookCombo.Text = Storage.ProgramStorage.ProgramConfig.DefaultRowLimit.ToString();
          }
          else
          {
            TooltStripQsoGrid_LogbookCombo.Text = int.Parse(Common.Functions.GetConfigKey(BE.Parameter.DefaultLimit, BE.Parameter.DefaultLimitAmount)).ToString();
          }
        }
        else
        {
          TooltStripQsoGrid_LogbookCombo.Text = int.Parse(Common.Functions.GetConfigKey(BE.Parameter.DefaultLimit, BE.Parameter.DefaultLimitAmount)).ToString();
        }
      }
      catch (Exception ex)
      {
        Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, BE.Language.LangTexts.login_language, "UCQsoGrid", 271);
      }
    }
    /// <summary>
    /// Opens Qso data when clicking on a gridview cell
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void dataGrid_CellDoubleClick(object? sender, DataGridViewCellEventArgs? e)
    {
      // Header row or column clicks report -1 and are ignored; a null e passes this check and
      // fails in the try below, where it is logged.
      if (e?.RowIndex == -1 || e?.ColumnIndex == -1)
      {
        return;
      }

      try
      {
        // Reads the clicked row's Id cell, parses it to long and raises the program-wide edit
        // event; a missing or non-numeric Id throws and is logged.
        Storage.ProgramStorage.RaiseQsoEditEvent(Int64.Parse(dataGrid.Rows[e.RowIndex].Cells["Id"].Value.ToString()));
      }
      catch (Exception ex)
      {
        Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, BE.Language.LangTexts.login_language, "UCQsoGrid", 292);
      }
    }
    /// <summary>
    /// Adds the Gridview columns with the parameters from database
    /// </summary>
    public void InitQsoGrid(string dgvConfigName)
    {
      try
      {
        dataGrid.GridName = dgvConfigName;
        // Maps header text to display position, while the width map below is keyed by position
        // index as a string, e.g. position "2" (Call) gets width 70.
        Dictionary<string, string> _dataGridViewColumnOrder = new Dictionary<string, string>
        {
          {"Id", "0"},
          {"Date/time", "1"},
          {"Call", "2"}
        };
        Dictionary<string, string> _dataGridViewColumnWidth = new Dictionary<string, string>
        {
          {"0", "100" },
          {"1", "110" },
          {"2", "70" },
          {"3", "61" },
          {"4", "137" },
          {"5", "37" },
          {"6", "37" },
          {"7", "37" }
        };
        // InitQsoGrid can be called off the UI thread, so the grid setup is marshalled with Invoke
        // when needed.
        if (InvokeRequired)
        {
          this.Invoke(new EventHandler(delegate (object? sender, EventArgs e)
          {
            dataGrid.InitDataGridView
              (dgvConfigName,
               _dataGridViewColumnOrder,
               _dataGridViewColumnWidth
              );
          }));
        }
        else
        {
          dataGrid.InitDataGridView
              (dgvConfigName,
               _dataGridViewColumnOrder,
               _dataGridViewColumnWidth
              );
        }
        // Newest-first order by QSO_DATE, added to the fill sort and used until a search passes
        // its own sort parameters.
        BE.Database.SortParameter sortParameterDefault = new BE.Database.SortParameter
        {
          OrderBy = "QSO_DATE",
          OrderType = "DESC"
        };

        FillSortParameters.Add(sortParameterDefault);
      }
      catch (Exception ex)
      {
        Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, BE.Language.LangTexts.login_language, "UCQsoGrid", 344);
      }
      finally
      {
        // Set in finally, so the grid counts as ready even if setup failed; the first search runs
        // only for an autonomous, empty grid not showing a float window, and is not awaited, so
        // InitQsoGrid returns before the fill ends.
        _populateGridReady = true;
        if (AutonomousGrid && dataGrid.Rows.Count == 0 && !_showingFloatWindow)
        {
          SearchAsync(null, null);
        }
      }
    }

    public bool HasSelectedRows
    {
      get
      {
        return dataGrid.SelectedRows.Count > 0;
      }
    }

    public void Clear()
    {
      // Without a live handle Invoke cannot run, so Clear does nothing.
      if (IsDisposed || !IsHandleCreated)
      {
        return;
      }
      try
      {
        if (InvokeRequired)
        {
          this.Invoke(new EventHandler(delegate (object? sender, EventArgs e)
          {
            dataGrid.Clear();
            // Resets the counter parameters and both labels to "0"; FillQueryParameters stays as
            // it was, so a later search with nulls reuses the previous filter.
            FixedQueryParametersQsoCounter = new BE.Database.QueryParameters();
            FixedSortParametersQsoCounter = new BE.Database.SortParameters();
            toolStripLabelCounter.Text = "0";
            toolStripLabelStatus.Text = "0";
            
          }));
        }
        else
        {
          dataGrid.Clear();
          FixedQueryParametersQsoCounter = new BE.Database.QueryParameters();
          FixedSortParametersQsoCounter = new BE.Database.SortParameters();
          toolStripLabelCounter.Text = "0";
          toolStripLabelStatus.Text = "0";
        }

      }
      catch (Exception ex)
      {
        Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, BE.Language.LangTexts.login_language, "UCQsoGrid", 398);
      }
    }

    // Make this method async so callers can await the completion of the semaphore-protected, DB-bound work.
    public async Task SearchAsync(BE.Database.QueryParameters queryParameters = null, BE.Database.SortParameters sortParameters = null)
    {
      try
      {
        try
        {
          // Run the fill on a background thread to keep the UI responsive.
          await Task.Run(async () =>
          {
            if (queryParameters != null)
            {
              FillQueryParameters = queryParameters;
            }
            if (sortParameters != null)
            {
              FillSortParameters = sortParameters;
            }
            await FillGridView(true);
          });
        }
        catch (Exception ex)
        {
          // If queryParameters is null, create a new instance to avoid NullReferenceException and use fallback values
          var qp = queryParameters ?? new BE.Database.QueryParameters();
          Logger.LogWriter.Write(
              string.Concat(
                  ex.Message,
                  " - QueryParameters: Q:[" + qp.ColSearchTerm + "] R:[" + qp.RadioSearchTerm + "] F:[" + qp.FromChecked + "|" + qp.FromDate.ToString() + "] T:[" + qp.ToChecked + "|" + qp.ToDate.ToString() + "] L:[" + qp.DateRangeLimit + "] " + BE.Language.LangTexts.service_started + ": [" + qp.OnlyServiceDate.ToString() + "]"
              ),
              Logger.LogWriter.LogTarget.File,
              BE.Language.LangTexts.login_language,
              "UCQsoGrid",
              400
          );
        }
        finally
        {
          // Pairs with the WaitAsync in FillGridView, freeing the slot for the next queued search.
          _searchAsyncSemaphore.Release();
        }
      }
      catch (Exception ex)
      {
        // Logs anything thrown by the release itself.
        Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, BE.Language.LangTexts.login_language);
      }
    }
    /// <summary>
    /// Allows to search QSO without setting filter. 
    /// </summary>
    /// <param name="logId"></param>
    /// <returns></returns>
    public async Task SearchAsync(BE.Contact.Log logId)
    {
      // Only the grid named "dataGridQsoList" is narrowed to the given log's ID; the if covers
      // just the next line.
      if (dataGrid.GridName == "dataGridQsoList") // only when on default querying gridview
      FixedQueryParameters.ExclusiveLogId = logId.ID;
      // Runs the search with the fixed filter and the current fill sort, then resets
      // ExclusiveLogId to 0 once the search has completed.
      await SearchAsync(FixedQueryParameters, FillSortParameters);
      FixedQueryParameters.ExclusiveLogId = 0;
    }

    /// <summary>
    /// Gets the selected QSO sent from the gridview
    /// </summary>
    /// <returns></returns>
    public BE.Contact.Log GetSelectedQso()
    {
      if (IsDisposed || !IsHandleCreated)
      {
        return new BE.Contact.Log();
      }
      BE.Contact.Log qso = new BE.Contact.Log();
      // The wait cursor is restored in the finally on every path, including early failure.
      Cursor = Cursors.WaitCursor;
      try
      {
        List<long> qsoIdsList = new List<long>();
        var qsoIds = dataGrid.GetSelectedItems();
        foreach (var qsoId in qsoIds)
        {
          // Ids that do not parse as long are skipped; the rest are fetched together in one
          // GetQsoById call. A non-string item makes the cast throw, which is logged and yields an
          // empty Log.
          if (Int64.TryParse((string)qsoId, out long logId))
          {
            qsoIdsList.Add(logId);
          }
        }
        qso = DAL.DatabaseManagement.CurrentDatabase.GetQsoById(qsoIdsList);
        return qso;
      }
      catch (Exception ex)
      {
        // On failure the empty Log created above is returned, not null.
        Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, BE.Language.LangTexts.login_language, "UCQsoGrid", 590);
        return qso;
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    public BE.Contact.Log GetAllQso()
    {
      if (IsDisposed || !IsHandleCreated)
      {
        return new BE.Contact.Log();
      }
      BE.Contact.Log qso = new BE.Contact.Log();
      Cursor = Cursors.WaitCursor;
      try
      {
        List<long> qsoIdsList = new List<long>();
        // Same flow as GetSelectedQso, but over every row of the grid instead of the selection.
        var qsoIds = dataGrid.GetAllItems();
        foreach (var qsoId in qsoIds)
        {
          if (Int64.TryParse((string)qsoId, out long logId))
          {
            qsoIdsList.Add(logId);
          }
        }
        qso = DAL.DatabaseManagement.CurrentDatabase.GetQsoById(qsoIdsList);
        return qso;
      }
      catch (Exception ex)
      {
        Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, BE.Language.LangTexts.login_language, "UCQsoGrid", 630);
        return qso;
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Applies the optional filter and executes the search load query
    /// </summary>
    private async Task<bool> FillGridView(bool bClear)
    {
      // Status mode off by default.
      return await FillGridView(bClear, false);
    }
    private async Task<bool> FillGridView(bool bClear, bool bStatus)
    {
      // Taken here and released by SearchAsync, so FillGridView must be reached through
      // SearchAsync.
      await _searchAsyncSemaphore.WaitAsync();
      int rowLimit = 0;
      // The row-limit box is read on the UI thread; non-numeric text leaves rowLimit at 0, which
      // is passed to GetLog as is.
      this.Invoke(new Action(() => int.TryParse(TooltStripQsoGrid_LogbookCombo.Text, out rowLimit)));
      // The database query runs on the calling thread, which under SearchAsync is a pool thread,
      // keeping the UI responsive.
      BE.Contact.Log log = DAL.DatabaseManagement.CurrentDatabase.GetLog(FillQueryParameters, rowLimit, FillSortParameters);
      this.Invoke(new Action(() =>
      {
        // With bClear true the third argument is false; the counter label then shows the grid's
        // row count after the load.
        dataGrid.AddListToDataTable(log, 0, !bClear);
        toolStripLabelCounter.Text = dataGrid.RowCount.ToString();
      }));
      return true;
    }
  }
}
