/*
 * Lets the user choose saved cluster definitions for the running configuration, connect or
 * disconnect them, run a telnet server, and watch incoming rows in two logs. Loading the form
 * fills the profile combo, reloads the shared available-cluster list, fills both list boxes and
 * subscribes to status and row events from ProgramStorage and ClusterStorage.ClusterInstance.
 * Closing the form removes those same subscriptions. Status handlers marshal onto the UI thread
 * with Invoke. Adding a cluster rebuilds the running list, and the available list shows only
 * clusters not in the running configuration.
 */
using NORDABEX.BE.Configuration;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.Cluster
{
    /// <summary>
    /// Form to manage cluster connections and the telnet server.
    /// </summary>
    public partial class FormClusterManagement : NORDABEXFormBase
    {
        #region Declarations

        /// <summary>
        /// Cluster Connection Definition.
        /// </summary>
        private SingleCluster editingCluster;

        /// <summary>
        /// Designer container for components created by InitializeComponent.
        /// </summary>
        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabelPrimary;
        private ToolStripStatusLabel statusLabelSecondary;
        private TabControl mainTabs;
        private TabPage tabPageClusterList;
        private TabPage tabPageSettings;
        private TabPage tabPageLog;
        /// <summary>
        /// Saved cluster definitions that are not in the running configuration; selecting,
        /// double-clicking or refreshing here adds the selected one through AddSelectedCluster.
        /// </summary>
        private UCListBoxSearch lstClusters;
        private Button addButton;
        /// <summary>
        /// Mirrors ProgramStorage.RunningConfig.ClusterConfig.Clusters; its item count decides
        /// which tab opens, whether Connect does anything and which connect icon is shown.
        /// </summary>
        private UCListBox runningClustersList;
        private Button startButton;
        private Button saveButton;
        private Panel detailsPanel;
        private UCText hostAddressText;
        private NumericUpDown portNumeric;
        private Button refreshButton;
        private Label labelName;
        private Label labelPort;
        private Label labelHost;
        private Label labelTimeout;
        private Label labelDescription;
        private TabControl detailTabs;
        private TabPage tabPageGeneral;
        private CheckBox autoStartCheck;
        private CheckBox enableLoggingCheck;
        private Button moveUpButton;
        private Button moveDownButton;
        private Button testButton;
        private TabPage tabPageAdvanced;
        private Button removeButton;
        private UCText clusterNameText;
        private ToolTip toolTip;
        private Label labelTitle;
        /// <summary>
        /// Receives a row per cluster spot from AppendClusterRow, but only while the form is
        /// visible.
        /// </summary>
        private UCAdvancedListbox eventLog;
        private Button clearLogButton;
        private Button copyLogButton;
        private Button saveLogButton;
        private UCText spotCallsignText;
        private UCText ownerText;
        private UCText locationText;
        private UCText titleText;
        private UCText gridSquareText;
        private UCText frequencyText;
        private UCText emailText;
        private UCText loginText;
        private Label labelLocation;
        private UCText callsignText;
        private Label labelType;
        private ComboBox clusterTypeCombo;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileMenuItem;
        private ToolStripMenuItem importMenuItem;
        private Label labelSearch;
        private ComboBox searchCombo;
        private Button connectButton;
        private Button disconnectButton;
        private Button startServerButton;
        private Button stopServerButton;
        private CheckBox keepAliveCheckBox;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripMenuItem settingsMenuItem;
        private TabPage tabPageMonitor;
        private UCCluster clusterControl;
        private ToolStrip toolStrip;
        /// <summary>
        /// ImageIndex shows the cluster state: 0 disconnected or nothing running, 1 connecting, 2
        /// connected with running clusters, 3 error.
        /// </summary>
        private ToolStripButton toolConnectButton;
        private ToolStripButton toolDisconnectButton;
        private ToolStripButton toolStartServerButton;
        private ToolStripButton toolStopServerButton;
        /// <summary>
        /// Receives a row per telnet client from AppendClusterServerRow, whether or not the form is
        /// visible.
        /// </summary>
        private UCAdvancedListbox telnetLog;
        private UCFrequency frequencyControl;
        private UCFrequency rxFrequency;
        private TableLayoutPanel layoutPanel;
        private Button closeButton;
        #endregion

        #region Constructors

        /// <summary>
        /// Public constructor.
        /// </summary>
        public FormClusterManagement()
        {
            // Creates every designer field above, so it must run before any handler touches a
            // control.
            InitializeComponent();
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Run load events for this form.
        /// </summary>
        /// <param name="sender">The object the called this event.</param>
        /// <param name="e">Any supplemental arguments.</param>
        private void LoadClusterForm(object sender, EventArgs e)
        {
            try
            {
                // Entry is logged at Debug level and the matching exit in finally at Info level.
                LogWriter.Write(NORDABEX.Cluster.My.Resources.Resources.MethodEnter, LogWriter.Level.Debug, false, string.Empty);
                //device profiles
                clusterTypeCombo.Items.AddRange(FwFile.LoadFileAsArray(FwFile.ComposeFilename($"{FormatNameForFile.DeviceProfile()}.{Constants.XML}")));

                // Shows the current client and server states at once, before the cluster lists are
                // loaded.
                UpdateClusterStatus(ProgramStorage.ClusterConnectionStatus);
                UpdateClusterServerStatus(ProgramStorage.ClusterSrvConnectionStatus);

                // Replaces the shared available list with the stored one; RefreshAvailableClusters
                // reads it, so this has to come first.
                ProgramStorage.AvailableClusters = new ClusterConfigurationLogic().LoadClusterList();

                // The available list is filtered against the running configuration, so both lists
                // must be filled before the tab choice below reads the running list count.
                RefreshAvailableClusters();
                UpdateConnectedClusterList();

                // The state is read again just before subscribing, so the labels show the latest
                // value and later changes arrive through the handler.
                UpdateClusterStatus(ProgramStorage.ClusterConnectionStatus);
                // Each subscription here has a matching removal in HandleFormClosing; without it
                // the shared sources would keep calling into a closed form.
                ProgramStorage.ClusterConnectionStatusEvent += OnClusterConnectionStatusChanged;
                UpdateClusterServerStatus(ProgramStorage.ClusterSrvConnectionStatus);
                ProgramStorage.ClusterSrvConnectionStatusEvent += OnClusterServerConnectionStatusChanged;

                // Row and telnet events come from the single ClusterInstance and are removed again
                // when the form closes.
                ClusterStorage.ClusterInstance.ClusterRowEvent += AppendClusterRow;
                ClusterStorage.ClusterInstance.TelnetConnectedEvent += OnTelnetConnected;
                ClusterStorage.ClusterInstance.ClusterServerRowEvent += AppendClusterServerRow;

                lstClusters.ItemSelectedEvent += OnClusterItemSelected;

                // The title field is filled with the station callsign from the running
                // configuration.
                titleText.Text = ProgramStorage.RunningConfig.StationCallsign;

                //NOTE: Pre-select status tab based on connected clusters, if any.
                if (runningClustersList.ListBox.Items.Count == 0)
                {
                    // With no running clusters the form opens on tab 3; with one or more it opens
                    // on tab 0.
                    mainTabs.SelectedIndex = 3;
                }
                else
                {
                    mainTabs.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the form stays open with whatever was filled before
                // the exception; later subscriptions are then skipped.
                LogWriter.Write(ex);
            }
            finally
            {
                LogWriter.Write(NORDABEX.Cluster.My.Resources.Resources.MethodExit, LogWriter.Level.Info, false, string.Empty);
            }
        }

        /// <summary>
        /// Run close events for this form.
        /// </summary>
        /// <param name="sender">The object the called this event.</param>
        /// <param name="e">Any supplemental arguments.</param>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The null is cast to ClusterList so the compiler picks the SaveClusterList
                // overload that takes a ClusterList.
                new ClusterConfigurationLogic().SaveClusterList(null as ClusterList);

                // Removes the same handlers that LoadClusterForm added. If saving throws, these
                // lines are skipped and the exception is only logged.
                ProgramStorage.ClusterConnectionStatusEvent -= OnClusterConnectionStatusChanged;
                ProgramStorage.ClusterSrvConnectionStatusEvent -= OnClusterServerConnectionStatusChanged;

                ClusterStorage.ClusterInstance.ClusterRowEvent -= AppendClusterRow;
                ClusterStorage.ClusterInstance.TelnetConnectedEvent -= OnTelnetConnected;
                ClusterStorage.ClusterInstance.ClusterServerRowEvent -= AppendClusterServerRow;

                lstClusters.ItemSelectedEvent -= OnClusterItemSelected;

                // The monitor control is disposed here, while the form is closing.
                clusterControl.Dispose();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion

        #region Connect and Disconnect
        /// <summary>
        /// Disconnect Cluster.
        /// </summary>
        private void DisconnectCluster()
        {
            try
            {
                // Disconnects through the shared instance; the status change comes back through
                // OnClusterConnectionStatusChanged.
                ClusterStorage.ClusterInstance.Disconnect();
                mainTabs.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Connect Cluster.
        /// </summary>
        private void ConnectFromList()
        {
            try
            {
                // Connecting is attempted only when the running list holds at least one cluster.
                if(runningClustersList.ListBox.Items.Count > 0)
                {
                    // Connect runs on a thread-pool task so the UI does not block; the task is
                    // discarded, so ConnectAsync catches and logs its own exceptions.
                    _ = Task.Run(ConnectAsync);
                    mainTabs.SelectedIndex = 0;
                }
                else
                {
                    // With nothing to connect, the form switches to tab 4 and focuses the running
                    // list so the user can add a cluster.
                    mainTabs.SelectedIndex = 4;
                    runningClustersList.Focus();
                    return;
                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Connect to all configured Clusters.
        /// </summary>
        private static void ConnectAsync()
        {
            try
            {
                // Connects every configured cluster; progress reaches the form only through the
                // status events.
                ClusterStorage.ClusterInstance.Connect();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion Connect and Disconnect

        #region Telnet Server Connect and Disconnect
        /// <summary>
        /// Start this Ctoc instance as a telnet server/listen for connections.
        /// </summary>
        private void StartServer()
        {
            try
            {
                // The listen port is taken from the running configuration each time the server
                // starts.
                ClusterStorage.ClusterInstance.StartTelnetServer(ProgramStorage.RunningConfig.ClusterConfig.ClusterServerPort);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Stop the telnet server.
        /// </summary>
        private void StopServer()
        {
            // No try block here, so an exception from StopTelnetServer reaches the caller.
            ClusterStorage.ClusterInstance.StopTelnetServer();
        }
        #endregion Telnet Server Connect and Disconnect

        #region Events

        /// <summary>
        /// Raised when connection to the cluster changes.
        /// </summary>
        /// <param name="status">The current connection status.</param>
        private void OnClusterConnectionStatusChanged(ConnectionStatusEnum status)
        {
            UpdateClusterStatus(status);
        }

        /// <summary>
        /// Raised when connection to/from the telnet server changes.
        /// </summary>
        /// <param name="status">The current connection status.</param>
        private void OnClusterServerConnectionStatusChanged(ConnectionStatusEnum status)
        {
            UpdateClusterServerStatus(status);
        }

        /// <summary>
        /// Raised when connection to/from the remote telnet client is made.
        /// </summary>
        /// <param name="status">The current connection status.</param>
        /// <param name="ipAddress">The remote telnet client's IP address.</param>
        private void OnTelnetConnected(ConnectionStatusEnum status, string ipAddress)
        {
            try
            {
                // Invoke runs the delegate on the UI thread and blocks the raising thread until it
                // finishes.
                Invoke(new EventHandler(delegate
                {
                    // Uses the same icon rule as the Connected case in UpdateClusterStatus: 2 when
                    // running clusters exist, otherwise 0.
                    toolConnectButton.ImageIndex = runningClustersList.ListBox.Items.Count > 0 ? 2 : 0;
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Raised when connection to the cluster changes.
        /// </summary>
        /// <param name="status">The current connection status.</param>
        private void UpdateClusterStatus(ConnectionStatusEnum status)
        {
            try
            {
                // Invoke needs a window handle, so events raised before the handle exists or after
                // disposal are dropped here.
                if (IsDisposed || !IsHandleCreated) { return; }

                Invoke(new EventHandler(delegate
                {
                    // A status value not listed below leaves the icon, label and buttons
                    // unchanged.
                    switch (status)
                    {
                        case ConnectionStatusEnum.Disconnected:
                            toolConnectButton.ImageIndex = 0;
                            statusLabelPrimary.Text = My.Resources.Resources.Disconnected;
                            // Passing false re-enables the add, start, connect, save and server
                            // buttons once the link is down.
                            SetControlsEnabled(false);
                            break;

                        case ConnectionStatusEnum.Connecting:
                            toolConnectButton.ImageIndex = 1;
                            statusLabelPrimary.Text = My.Resources.Resources.ConnectingEllipsis;
                            // Passing true disables the editing buttons and clears the editor
                            // while a connection is in progress.
                            SetControlsEnabled(true);
                            break;

                        case ConnectionStatusEnum.Connected:
                            // Connected with an empty running list still shows icon 0, the same as
                            // disconnected.
                            toolConnectButton.ImageIndex = runningClustersList.ListBox.Items.Count > 0 ? 2 : 0;
                            statusLabelPrimary.Text = NORDABEX.Cluster.My.Resources.Resources.Connected;
                            SetControlsEnabled(true);
                            break;

                        case ConnectionStatusEnum.Error:
                            // Error shows icon 3 and, like Disconnected, re-enables the buttons.
                            toolConnectButton.ImageIndex = 3;
                            statusLabelPrimary.Text = NORDABEX.Cluster.My.Resources.Resources.Error;
                            SetControlsEnabled(false);
                            break;
                    }
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }                
        }

        /// <summary>
        /// Raised when the telnet server status changes.
        /// </summary>
        /// <param name="status">The current connection status.</param>
        private void UpdateClusterServerStatus(ConnectionStatusEnum status)
        {
            try
            {
                // There is no handle check here, unlike UpdateClusterStatus; a call made before
                // the handle exists ends in the catch below and is logged.
                Invoke(new EventHandler(delegate
                {
                    switch (status)
                    {
                        case ConnectionStatusEnum.Disconnected:
                            statusLabelSecondary.Text = My.Resources.Resources.Disconnected;
                            break;

                        case ConnectionStatusEnum.Connecting:
                            statusLabelSecondary.Text = My.Resources.Resources.ConnectingEllipsis;
                            break;

                        case ConnectionStatusEnum.Connected:
                            // A Connected server is shown as Listening.
                            statusLabelSecondary.Text = NORDABEX.Cluster.My.Resources.Resources.Listening;
                            break;

                        case ConnectionStatusEnum.Error:
                            statusLabelSecondary.Text = NORDABEX.Cluster.My.Resources.Resources.Error;
                            break;
                    }
                }));
            }
            catch(Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Add a single row to the cluster log.
        /// </summary>
        /// <param name="callsign">Spot callsign.</param>
        /// <param name="host">Cluster host.</param>
        private void AppendClusterRow(string callsign, string host)
        {
            try
            {
                // Rows arriving while the form is hidden are not kept in the log; only the trace
                // entry in finally records them.
                if (Visible)
                {
                    // Builds time, host and callsign; for host hostA and callsign K1ABC the row
                    // reads "<long time> | hostA: K1ABC", with the time formatted by the current
                    // culture.
                    eventLog.AddRow(DateTime.UtcNow.ToLongTimeString() + " | " + host + @": " + callsign);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Placed in finally so a trace entry is written for every row, even when AddRow
                // throws or the form is hidden.
                LogWriter.Write($"Adding row {DateTime.UtcNow} | {host}: {callsign}", LogWriter.Level.Trace, false, string.Empty);
            }
        }

        /// <summary>
        /// Disable buttons while connecting/connected.
        /// </summary>
        /// <param name="state">Connect/disconnect state.</param>
        private void SetControlsEnabled(bool state)
        {
            // True means connecting or connected, which disables the editing and server buttons;
            // false enables them all again.
            if (state)
            {
                addButton.Enabled = false;
                startButton.Enabled = false;
                startServerButton.Enabled = false;
                connectButton.Enabled = false;
                saveButton.Enabled = false;
                stopServerButton.Enabled = false;

                // The editor is cleared only on the disabling path.
                ClearEditor(true);
            }
            else
            {
                addButton.Enabled = true;
                startButton.Enabled = true;
                startServerButton.Enabled = true;
                connectButton.Enabled = true;
                saveButton.Enabled = true;
                stopServerButton.Enabled = true;
            }

        }

        /// <summary>
        /// Adds the selected cluster to the running list.
        /// </summary>
        /// <param name="sender">Who called.</param>
        /// <param name="e">Arguments passed.</param>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            // Refresh, double-click and list selection all go through AddSelectedCluster.
            AddSelectedCluster();
        }

        /// <summary>
        /// Adds the double-clicked cluster to the running list.
        /// </summary>
        /// <param name="sender">Who called.</param>
        /// <param name="e">Arguments passed.</param>
        private void OnListMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a saved cluster adds it to the running list.
            AddSelectedCluster();
        }

        #endregion Events

        #region ConnectionList

        #region AddConnection

        /// <summary>
        /// Add a connection to the RF Connections list.
        /// </summary>
        private void AddSelectedCluster()
        {
            try
            {
                // Max clusters reached.
                if (ProgramStorage.ClusterConnectionStatus != ConnectionStatusEnum.Disconnected ||
                    ProgramStorage.RunningConfig.ClusterConfig.Clusters.Count >= Constants.MaximumConcurrentClusters)
                {
                    // Nothing is added unless the client is fully Disconnected and the running
                    // list has fewer than Constants.MaximumConcurrentClusters entries; with the
                    // limit already reached the call returns silently.
                    return;
                }

                // The exact-type check skips an empty selection and any item whose runtime type is
                // not exactly SingleCluster.
                if (lstClusters.ListBox.SelectedItem != null && lstClusters.ListBox.SelectedItem.GetType() == typeof(SingleCluster))
                {
                    // The running configuration gets the result of Clone, not the instance held by
                    // the saved list.
                    SingleCluster tmp = (SingleCluster)((SingleCluster)lstClusters.ListBox.SelectedItem).Clone();
                    ProgramStorage.RunningConfig.ClusterConfig.Clusters.Add(tmp);
                    // FixCluster is called on the new entry after it has been added to the
                    // collection.
                    ProgramStorage.RunningConfig.ClusterConfig.Clusters.FixCluster(tmp);
                    // The running list box is rebuilt so it shows the new entry in sorted order.
                    UpdateConnectedClusterList();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion AddConnection

        /// <summary>
        /// Load Running Configuration management settings to listbox list.
        /// </summary>
        private void UpdateConnectedClusterList()
        {
            try
            {
                // Layout is suspended while the list is cleared and refilled, and the finally
                // block always resumes it.
                runningClustersList.SuspendLayout();
                runningClustersList.ListBox.Items.Clear();
                 // Sort reorders the configuration collection itself, so the stored order changes
                 // as well as the displayed order.
                 ProgramStorage.RunningConfig.ClusterConfig.Clusters.Sort();
                foreach (SingleCluster tmpCluster in ProgramStorage.RunningConfig.ClusterConfig.Clusters)
                {
                    // Each running cluster is added as an object, so the list box shows it through
                    // its own text conversion.
                    _ = runningClustersList.ListBox.Items.Add(tmpCluster);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                runningClustersList.ResumeLayout();
            }
        }

        /// <summary>
        /// Load remembered connection settings to listbox list.
        /// </summary>
        private void RefreshAvailableClusters()
        {
            try
            {
                lstClusters.SuspendLayout();
                // Hides every saved cluster that the running configuration already Contains and
                // orders the rest by ClusterName; the LINQ query is deferred and runs when the
                // control enumerates it.
                lstClusters.ListBoxItems = ProgramStorage.AvailableClusters.Where(cluster => !ProgramStorage.RunningConfig.ClusterConfig.Clusters.Contains(cluster)).OrderBy(cluster => cluster.ClusterName);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                lstClusters.ResumeLayout();
            }
        }

        /// <summary>
        /// Select item within the connections list.
        /// </summary>
        /// <param name="item">Item selected.</param>
        private void OnClusterItemSelected(object item)
        {
            // Selecting an item adds it directly, with the same connection and limit checks as the
            // buttons.
            AddSelectedCluster();
        }

        /// <summary>
        /// Add a single client to the clients log.
        /// </summary>
        /// <param name="callsign">Client callsign.</param>
        /// <param name="host">Client host.</param>
        private void AppendClusterServerRow(string callsign, string host)
        {
            try
            {
                // Uses the full UTC date and time, unlike the time-only cluster log, and writes
                // the row whether or not the form is visible.
                telnetLog.AddRow(DateTime.UtcNow.ToString() + " | " + host + @": " + callsign);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Written in finally, so a trace entry is recorded for every client row even when
                // AddRow throws.
                LogWriter.Write($"Adding row {DateTime.UtcNow} | {host}: {callsign}", LogWriter.Level.Trace, false, string.Empty);
            }
        }
        #endregion ConnectionList

    }
}
