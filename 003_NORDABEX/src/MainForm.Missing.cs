using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

// The members of the main window that its own files call or wire and no file holds. Each one runs
// the nested handler class or state machine that MainForm.5.2.cs / MainForm.6.2.cs wrote for it,
// on the UI thread as the other ProgramStorage handlers here do.
public sealed partial class MainForm : NORDABEXFormBase
{
    /// <summary>
    /// Closing: the shutdown sequence of ShutdownStateMachine (MainForm.5.2.cs).
    /// </summary>
    private Task ShutdownAsync()
    {
        ShutdownStateMachine stateMachine = default(ShutdownStateMachine);
        stateMachine.Builder = AsyncTaskMethodBuilder.Create();
        stateMachine.Owner = this;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
        return stateMachine.Builder.Task;
    }

    private partial struct ShutdownStateMachine
    {
        public int State;

        public AsyncTaskMethodBuilder Builder;

        public MainForm Owner;

        private TaskAwaiter Awaiter;
    }

    /// <summary>
    /// Fills the window from the opened logbook: the title and the QSO list. Runs when the
    /// database connects and when the data is reloaded.
    /// </summary>
    private async Task InitializeAsync()
    {
        UpdateTitle();
        // The QSO list gets its columns and sort once, as the grid's other hosts do with
        // InitQsoGrid, which also starts its first search; from then on it follows the data
        // changes itself, and a reload searches again.
        if (!qsoGridInitialized)
        {
            qsoGridInitialized = true;
            qsoGrid.InitQsoGrid(qsoGrid.GridName);
        }
        else
        {
            await qsoGrid.SearchAsync();
        }
    }

    private bool qsoGridInitialized;

    /// <summary>
    /// ProgramStorage.ClusterConnectionStatusEvent: colours the cluster status and its connect button.
    /// </summary>
    private void OnConnectionStatusChanged(ConnectionStatusEnum status)
    {
        ConnectionErrorCallback callback = new ConnectionErrorCallback();
        callback.Status = status;
        callback.Owner = this;
        InvokeOnUi(new EventHandler(callback.ApplyStatusColors));
    }

    /// <summary>
    /// ProgramStorage.CatRunningEvent: colours the CAT status and switches its start and stop items.
    /// </summary>
    private void SetRigStatus(bool running)
    {
        RigStatusCallback callback = new RigStatusCallback();
        callback.IsActive = running;
        callback.Owner = this;
        InvokeOnUi(new EventHandler(callback.OnToggleChanged));
    }

    /// <summary>
    /// ProgramStorage.FLDigiConnectionStatusEvent: colours the FLDigi status and switches its start
    /// and stop items.
    /// </summary>
    private void SetStatusIndicator(bool connected)
    {
        ActiveStateHandler handler = new ActiveStateHandler();
        handler.IsActive = connected;
        handler.Owner = this;
        InvokeOnUi(new EventHandler(handler.ApplyActiveColors));
    }

    /// <summary>
    /// ProgramStorage.UserInitEvent: enables the profile's menu items once a profile is open.
    /// </summary>
    private void SetBusyState(bool initialized)
    {
        InvokeOnUi(CreateLogLevelSelectionHandler(initialized));
    }

    /// <summary>
    /// The toolbar's save: the entry panel's save, as Enter does (BackgroundActionRunner).
    /// </summary>
    private void RunBackgroundJob(object sender, EventArgs e)
    {
        BackgroundActionRunner runner = default(BackgroundActionRunner);
        runner.Builder = AsyncVoidMethodBuilder.Create();
        runner.Owner = this;
        runner.State = -1;
        runner.Builder.Start(ref runner);
    }

    /// <summary>
    /// Opens the document that RunBackgroundAction opens silently, this time not silently
    /// (AsyncLogStateMachine).
    /// </summary>
    private void RunDeferredAction(object sender, EventArgs e)
    {
        AsyncLogStateMachine stateMachine = default(AsyncLogStateMachine);
        stateMachine.Builder = AsyncVoidMethodBuilder.Create();
        stateMachine.Owner = this;
        stateMachine.State = -1;
        stateMachine.Builder.Start(ref stateMachine);
    }

    /// <summary>
    /// "Run Background Task": runs the scheduler's start-up entries (AppCommands.ScheduleRunTask).
    /// </summary>
    private async void RunBackgroundTask_Click(object sender, EventArgs e)
    {
        try
        {
            await Task.Run(AppCommands.ScheduleRunTask ?? (AppCommands.ScheduleRunTask = AppCommands.Instance.RunSchedulerAsync));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// "Synchronize": checks the published version (AppCommands.ExternalSyncTask).
    /// </summary>
    private async void SyncAsync_Click(object sender, EventArgs e)
    {
        try
        {
            await Task.Run(AppCommands.ExternalSyncTask ?? (AppCommands.ExternalSyncTask = AppCommands.Instance.CheckVersionAsync));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Logs the contact in the entry panel (GridSquareRouteContext passes the panel's own
    /// frequency and callsign): the entry panel's save.
    /// </summary>
    private async Task LogQsoAsync(string source, decimal frequency, string callsign, NORDABEX.BE.Country dxcc)
    {
        await StationData.ValidateEntryAsync();
    }

    /// <summary>
    /// ProgramStorage.GeomagUpdatedEvent carries no values (as 017's UCMainChron reads them too): the
    /// planetary K index of the program's geomagnetic series goes to the status text.
    /// </summary>
    private void ShowGeomagStatus()
    {
        ShowStatusMessage(ProgramStorage.TheGeomagData.GetActualPlanetaryK().ToString(), Color.White, Color.Black);
    }

    private void InvokeOnUi(EventHandler handler)
    {
        if (IsDisposed || !IsHandleCreated) return;

        try
        {
            Invoke(handler);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>The "Submit Listener" menu item that MainForm.16.cs lays out (declared nowhere).</summary>
    private ToolStripMenuItem all;

    private Label backupLabel;

    /// <summary>The backup-running notice that MainForm.2.3.cs shows over the window (declared nowhere).</summary>
    private Label bakProgressLabel
    {
        get
        {
            if (backupLabel == null)
            {
                backupLabel = new Label { AutoSize = true, Visible = false, BackColor = Color.Gold, Text = "Backup", Location = new Point(4, 4) };
                Controls.Add(backupLabel);
            }
            return backupLabel;
        }
    }

    /// <summary>Program settings changed: the tool buttons shown are worked out again.</summary>
    private void ShowHideElements() => UpdateToolButtonVisibility(this, EventArgs.Empty);

    private ZoomLevelHelper zoomHelper;

    /// <summary>MainForm.3.2.cs sets the map's zoom after drawing a route (declared nowhere).</summary>
    private ZoomLevelHelper zoomLevelHelper => zoomHelper ??= new ZoomLevelHelper(this);

    /// <summary>Zooms the map so that the route just drawn, from the station to the map's grid square, fits.</summary>
    private sealed class ZoomLevelHelper
    {
        private readonly MainForm owner;

        public ZoomLevelHelper(MainForm owner) => this.owner = owner;

        public Task SetIndex()
        {
            owner.InvokeOnUi((s, e) =>
            {
                double km = Math.Max(1, GridSquare.Distance(ProgramStorage.RunningConfig.StationLocator, owner.MapControl.GridSquare));
                int zoom = (int)Math.Floor(Math.Log(40000 / (2 * km), 2));
                owner.MapControl.SetZoom(Math.Max(owner.MapControl.MinZoom, Math.Min(owner.MapControl.MaxZoom, zoom)));
            });
            return Task.CompletedTask;
        }
    }
}
