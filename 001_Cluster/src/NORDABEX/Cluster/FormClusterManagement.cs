/*
 * Drives the cluster management window: it loads the saved cluster list and a command list, shows
 * client and telnet-server connection states, and logs incoming rows from the cluster client and
 * server. On load it subscribes to status events on ProgramStorage and to row and telnet events on
 * ClusterStorage.ClusterInstance, and on closing it removes those same handlers. Connect,
 * disconnect and server start/stop are passed on to ClusterStorage.ClusterInstance, and the form
 * reacts only through the status events it raises. Every UI update triggered by those events goes
 * through Control.Invoke, so the handlers can be raised from threads other than the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Cluster
{
    public partial class FormClusterManagement : NORDABEX.Controls.NORDABEXFormBase
    {
        /// <summary>
        /// Cluster passed to ClusterInstance.Connect and whose ClusterName is appended to the
        /// status label; when null the label shows only the status description.
        /// </summary>
        private SingleCluster mAssociatedCluster;
        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabelServerStatus;
        private ToolStripStatusLabel toolStripStatusLabelInfo;
        private TabControl tabControlMain;
        private TabPage tabPageClient;
        private TabPage tabPageServer;
        private TabPage tabPageConfiguration;
        private UCListBoxSearch ucListBoxSearchClusters;
        private Button buttonConnect;
        private UCListBox ucListBoxClusters;
        private Button buttonDisconnect;
        private Button buttonStartTelnetServer;
        private Panel panelClusterDetails;
        private UCText ucTextClusterHost;
        private NumericUpDown numericUpDownClusterPort;
        private Button buttonSaveCluster;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TabControl tabControlSettings;
        private TabPage tabPageOptions;
        private CheckBox checkBoxAutoConnect;
        private CheckBox checkBoxAutoStartServer;
        private Button buttonAddCluster;
        private Button buttonRemoveCluster;
        private Button buttonNewCluster;
        private TabPage tabPageTest;
        private Button buttonTestSpot;
        private UCText ucTextTestResult;
        private ToolTip toolTip;
        private Label label6;
        /// <summary>
        /// Receives one timestamped line per row raised by ClusterRowEvent, and only while the form
        /// is visible.
        /// </summary>
        private UCAdvancedListbox ucAdvancedListboxClientRows;
        private Button buttonSendCommand;
        private Button buttonSendSpot;
        private Button buttonClear;
        private UCText ucTextCommand;
        private UCText ucTextSpotFrequency;
        private UCText ucTextSpotCallsign;
        private UCText ucTextStationCallsign;
        private UCText ucTextSpotComment;
        private UCText ucTextClusterLoginCommand;
        private UCText ucTextClusterName;
        private UCText ucTextClusterUser;
        private Label label7;
        private UCText ucTextClusterPassword;
        private Label label8;
        /// <summary>
        /// Filled once on load from a file whose name comes from FwFile.ComposeFilename("Default",
        /// ActionEnum.Static).
        /// </summary>
        private ComboBox comboBoxCommands;
        private MenuStrip menuStrip;
        private ToolStripMenuItem toolStripMenuItemFile;
        private ToolStripMenuItem toolStripMenuItemClose;
        private Label labelClusterStatus;
        private ComboBox comboBoxBand;
        private Button buttonStopTelnetServer;
        private Button buttonServerSend;
        private Button buttonEditCluster;
        private Button buttonDeleteCluster;
        private CheckBox checkBoxAutoScroll;
        private ToolStripMenuItem toolStripMenuItemImport;
        private ToolStripMenuItem toolStripMenuItemExport;
        private TabPage tabPageSpots;
        private UCCluster ucCluster;
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButtonConnect;
        private ToolStripButton toolStripButtonDisconnect;
        private ToolStripButton toolStripButtonStartServer;
        private ToolStripButton toolStripButtonStopServer;
        /// <summary>
        /// Receives one timestamped line per row raised by ClusterServerRowEvent, whether or not
        /// the form is visible.
        /// </summary>
        private UCAdvancedListbox ucAdvancedListboxServerRows;
        private UCFrequency ucFrequencyFrom;
        private UCFrequency ucFrequencyTo;
        private TableLayoutPanel tableLayoutPanel;
        private Button buttonFilter;
        private UCText ucTextFilter;
        private Button buttonApplyFilter;

        public FormClusterManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the setup steps in a fixed order: fill the command combo, show the current states,
        /// load and display the cluster list, subscribe to events, then pick the starting tab. Any
        /// exception stops the remaining steps and is logged, so a failure partway can leave later
        /// handlers unsubscribed.
        /// </summary>
        private void FormClusterManagement_Load(object sender, EventArgs e)
        {
            try
            {
                LogWriter.Write("Load cluster management", LogWriter.Level.Trace, false, string.Empty,
                    LogWriter.LogTarget.ClassicConsole, "Load_cluster_m_ejd", "FormClusterManagement", 38);

                // LoadFileAsArray's result goes straight into AddRange, so a missing or unreadable
                // file throws here and skips every step below.
                comboBoxCommands.Items.AddRange(FwFile.LoadFileAsArray(FwFile.ComposeFilename("Default",
                        ActionEnum.Static), string.Empty));

                // Shows the connection states once before the cluster list is loaded, so the
                // status controls are set even if loading the list throws.
                this.ShowClusterConnectionStatus(ProgramStorage.ClusterConnectionStatus);
                this.ShowClusterServerConnectionStatus(ProgramStorage.ClusterSrvConnectionStatus);

                // We load the list of cluster
                ProgramStorage.AvailableClusters = new ClusterConfigurationLogic().LoadClusterList();

                // We populate the cluster management
                this.PopulateClusterList();
                this.PopulateClusterSearch();

                // Shows the states again and then subscribes; a status change between the display
                // and the subscription is not seen until the next event.
                this.ShowClusterConnectionStatus(ProgramStorage.ClusterConnectionStatus);
                ProgramStorage.ClusterConnectionStatusEvent += this.OnClusterConnectionStatusChanged;
                this.ShowClusterServerConnectionStatus(ProgramStorage.ClusterSrvConnectionStatus);
                ProgramStorage.ClusterSrvConnectionStatusEvent += this.OnClusterServerConnectionStatusChanged;

                // ClusterInstance is reached through a type-level member and outlives this form,
                // so these subscriptions must be undone in FormClusterManagement_FormClosing or
                // closed forms keep receiving rows.
                ClusterStorage.ClusterInstance.ClusterRowEvent += this.OnClusterRow;
                ClusterStorage.ClusterInstance.TelnetConnectedEvent += this.OnTelnetConnected;
                ClusterStorage.ClusterInstance.ClusterServerRowEvent += this.OnClusterServerRow;

                this.ucListBoxSearchClusters.ItemSelectedEvent += this.OnClusterItemSelected;

                ucTextStationCallsign.Text = ProgramStorage.RunningConfig.StationCallsign;

                // An empty cluster list opens tab index 3, otherwise tab index 0; the indexes
                // depend on the tab order set in the designer.
                if (ucListBoxClusters.ListBox.Items.Count == 0)
                {

                    tabControlMain.SelectedIndex = 3;
                }
                else
                {
                    tabControlMain.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Load failures are only logged; the form still opens with whatever steps
                // completed.
                LogWriter.Write(ex, LogWriter.LogTarget.ClassicConsole, "Load_cluster_m_ejd", "FormClusterManagement", 91);
            }
            finally
            {
                // Written in finally, so the END trace appears whether the load succeeded or
                // threw.
                LogWriter.Write("Load cluster management. END", LogWriter.Level.Info, false, string.Empty,
                    LogWriter.LogTarget.ClassicConsole, "Load_cluster_m_ejd", "FormClusterManagement", 96);
            }
        }

        private async void SendTestSpot_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the cluster list, then detaches every handler attached in
        /// FormClusterManagement_Load so the shared event sources stop calling into this form once
        /// it is gone. An exception in the save skips all the unsubscriptions, and it is only
        /// logged.
        /// </summary>
        private void FormClusterManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                new ClusterConfigurationLogic().SaveClusterList(null);

                // Remove all delegates
                ProgramStorage.ClusterConnectionStatusEvent -= this.OnClusterConnectionStatusChanged;
                ProgramStorage.ClusterSrvConnectionStatusEvent -= this.OnClusterServerConnectionStatusChanged;

                ClusterStorage.ClusterInstance.ClusterRowEvent -= this.OnClusterRow;
                ClusterStorage.ClusterInstance.TelnetConnectedEvent -= this.OnTelnetConnected;
                ClusterStorage.ClusterInstance.ClusterServerRowEvent -= this.OnClusterServerRow;

                this.ucListBoxSearchClusters.ItemSelectedEvent -= this.OnClusterItemSelected;

                // Disposed explicitly here, after the handlers are detached.
                ucCluster.Dispose();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ClassicConsole, "FormCluste_ejd", "FormClusterManagement", 142);
            }
        }

        /// <summary>
        /// Asks the shared client to disconnect and returns to tab 0; the status controls are
        /// updated later, when the resulting status event arrives.
        /// </summary>
        private void Disconnect()
        {
            try
            {
                // Disconnect from current connection
                ClusterStorage.ClusterInstance.Disconnect();
                tabControlMain.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ClassicConsole, "_btnCancel_C_ejd", "FormClusterManagement", 159);
            }
        }

        /// <summary>
        /// Starts a connection to mAssociatedCluster only when the cluster list has entries;
        /// otherwise it switches to tab index 4 and focuses the list so a cluster can be chosen.
        /// </summary>
        private void Connect()
        {
            try
            {
                if (ucListBoxClusters.ListBox.Items.Count > 0)
                {
                    // The connect runs on a thread-pool task so the UI thread is not blocked; the
                    // try/catch here only covers scheduling the task, and the result comes back
                    // through the connection status events.
                    Task.Run(() =>
                    {
                        ClusterStorage.ClusterInstance.Connect(this.mAssociatedCluster);
                    });

                    // The tab switches as soon as the task is queued, before the connection has
                    // succeeded or failed.
                    tabControlMain.SelectedIndex = 0;
                }
                else
                {
                    tabControlMain.SelectedIndex = 4;
                    ucListBoxClusters.Focus();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ClassicConsole, "_btnConnect_eje_ejd", "FormClusterManagement", 183);
            }
        }

        /// <summary>
        /// Listens on the port stored in
        /// ProgramStorage.RunningConfig.ClusterConfig.ClusterServerPort; the server state is then
        /// shown through ClusterSrvConnectionStatusEvent.
        /// </summary>
        private void StartTelnetServer()
        {
            try
            {
                ClusterStorage.ClusterInstance.StartTelnetServer(ProgramStorage.RunningConfig.ClusterConfig.ClusterServerPort);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ClassicConsole, "_btnStartTelnetS_ejd", "FormClusterManagement", 198);
            }
        }

        /// <summary>
        /// Has no try/catch, so any exception from StopTelnetServer reaches the caller.
        /// </summary>
        private void StopTelnetServer()
        {
            ClusterStorage.ClusterInstance.StopTelnetServer();
        }

        /// <summary>
        /// Event handler that forwards the new client state to ShowClusterConnectionStatus, which
        /// deals with thread marshalling.
        /// </summary>
        private void OnClusterConnectionStatusChanged(NORDABEX.Common.ConnectionStatusEnum status)
        {
            this.ShowClusterConnectionStatus(status);
        }

        /// <summary>
        /// Event handler that forwards the new server state to ShowClusterServerConnectionStatus.
        /// </summary>
        private void OnClusterServerConnectionStatusChanged(NORDABEX.Common.ConnectionStatusEnum status)
        {
            this.ShowClusterServerConnectionStatus(status);
        }

        /// <summary>
        /// Reacts to telnet status reports from the shared client; of all the states, only a
        /// failure leads to an action.
        /// </summary>
        private void OnTelnetConnected(NORDABEX.Common.ConnectionStatusEnum status, string message)
        {
            try
            {
                // We show message state value
                base.Invoke((MethodInvoker)(() =>
                {
                    switch (status)
                    {
                        case ConnectionStatusEnum.Disconnected:
                            break;
                        case ConnectionStatusEnum.Connecting:
                            break;
                        case ConnectionStatusEnum.Connected:
                            break;
                        // A failed connection or a failed command makes the client disconnect, on
                        // the UI thread because this runs inside Invoke.
                        case ConnectionStatusEnum.ConnectionFailed:
                        case ConnectionStatusEnum.CommandFailed:
                            ClusterStorage.ClusterInstance.Disconnect();
                            
                            break;
                    }
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ClassicConsole, "cted_tNdPkBV7Lt_ejd", "FormClusterManagement", 259);
            }
        }

        /// <summary>
        /// Maps a client connection state to control updates on the UI thread. Connected and the
        /// two failure states rewrite the status label, while Disconnected and Connecting leave it
        /// unchanged.
        /// </summary>
        private void ShowClusterConnectionStatus(NORDABEX.Common.ConnectionStatusEnum status)
        {
            try
            {
                // Invoke throws without a window handle, so events that arrive before the form is
                // shown or after it is disposed are ignored here.
                if (base.IsDisposed || this.IsHandleCreated == false)
                {
                    return;
                }


                // We show message state value
                base.Invoke((MethodInvoker)(() =>
                {
                    switch (status)
                    {  
                        // Unlocks the buttons, empties both frequency pickers and refreshes the
                        // tool strip buttons; the spot view keeps its data.
                        case ConnectionStatusEnum.Disconnected:
                            this.SetControlsLocked(false);
                            ucFrequencyFrom.ClearData();
                            ucFrequencyTo.ClearData();
                            this.UpdateToolStripButtons();

                            break;
                        // Empties the spot view so spots from an earlier connection are not shown
                        // while the new one is being set up.
                        case ConnectionStatusEnum.Connecting:
                            ucCluster.ClearData();
                            this.SetControlsLocked(false);
                            break;
                        case ConnectionStatusEnum.Connected:
                            // Example: Connected with a cluster named "ABC" gives the description
                            // followed by " - ABC"; with no associated cluster it is the
                            // description followed by " -".
                            labelClusterStatus.Text =  status.GetDescription() + " -" + ((this.mAssociatedCluster != null) ? " " + this.mAssociatedCluster.ClusterName : string.Empty);

                            ucCluster.ClearData();
                            this.SetControlsLocked(false);
                            ucFrequencyFrom.ClearData();
                            ucFrequencyTo.ClearData();
                            // Each frequency picker is cleared before LoadData so entries are not
                            // added on top of those from an earlier connection.
                            ucFrequencyFrom.LoadData();
                            ucFrequencyTo.LoadData();
                            this.UpdateToolStripButtons();
                            // Runs after the spot view was cleared above, so the reloaded spots
                            // fill an empty view.
                            ClusterStorage.ClusterInstance.ReloadSpots();
                            break;
                        // Both failure states share one branch: the label shows the failure with
                        // the cluster name, the spot view is emptied and the buttons are unlocked.
                        case ConnectionStatusEnum.ConnectionFailed:
                        case ConnectionStatusEnum.CommandFailed:
                            labelClusterStatus.Text = status.GetDescription() + " -" + ((this.mAssociatedCluster != null) ? " " + this.mAssociatedCluster.ClusterName : string.Empty);

                            ucCluster.ClearData();
                            this.SetControlsLocked(false);
                            this.UpdateToolStripButtons();

                            break;
                    }
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ClassicConsole, "cted_lN29T42Zpm_ejd", "FormClusterManagement", 333);
            }
        }

        /// <summary>
        /// Maps the telnet server state to the server status label and the send button, on the UI
        /// thread. It has no handle check, so an event before the handle exists throws inside
        /// Invoke and is logged.
        /// </summary>
        private void ShowClusterServerConnectionStatus(NORDABEX.Common.ConnectionStatusEnum status)
        {
            try
            {
                // We show message state value
                base.Invoke((MethodInvoker)(() =>
                {
                    switch (status)
                    {
                        // Disconnected is the only state that also disables the stop button; other
                        // states leave it as it is.
                        case ConnectionStatusEnum.Disconnected:
                            toolStripStatusLabelServerStatus.Text = status.GetDescription();
                            buttonStopTelnetServer.Enabled = false;
                            buttonServerSend.Enabled = false;
                            break;
                        case ConnectionStatusEnum.Connecting:
                            buttonServerSend.Enabled = false;
                            toolStripStatusLabelServerStatus.Text = status.GetDescription();
                            break;
                        // Sending is enabled only in the Connected state.
                        case ConnectionStatusEnum.Connected:
                            buttonServerSend.Enabled = true;
                            toolStripStatusLabelServerStatus.Text = status.GetDescription();
                            break;
                        case ConnectionStatusEnum.ConnectionFailed:
                        case ConnectionStatusEnum.CommandFailed:
                            buttonServerSend.Enabled = false;
                            toolStripStatusLabelServerStatus.Text = status.GetDescription();
                            break;
                    }
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ClassicConsole, "cted_typ92PaB76_ejd", "FormClusterManagement", 390);
            }
        }

        /// <summary>
        /// Selecting an item in the search list loads the same cluster details as choosing it in
        /// the main list.
        /// </summary>
        private void OnClusterItemSelected(object item)
        {
            this.LoadSelectedCluster();
        }

        /// <summary>
        /// Adds each server row with a UTC timestamp; the debug log in finally records the row even
        /// when adding it fails.
        /// </summary>
        private void OnClusterServerRow(string data, string source)
        {
            try
            {
                // Example: source "S" and data "D" give "<UTC time> - S - D".
                ucAdvancedListboxServerRows.AddRow(DateTime.UtcNow.ToString()
                                               + " - " + source + " - " + data);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ClassicConsole, "xRZ8c6q4U2_ejd", "FormClusterManagement", 440);
            }
            finally 
            {
                LogWriter.Write("TEMPORAL: " + "CLUSTER SERVER RECEIVE DATA -> " + DateTime.UtcNow.ToString() + " - " + source + " - " + data, LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.ClassicConsole, "xRZ8c6q4U2_ejd", "FormClusterManagement", 444);
            }
        }

        /// <summary>
        /// Adds client rows only while the form is visible, so rows received while hidden are not
        /// shown, but the debug log in finally records each row either way.
        /// </summary>
        private void OnClusterRow(string data, string source)
        {
            try
            {
                if (base.Visible)
                {
                    // Uses " -" with no trailing space, so source "S" and data "D" give "<UTC
                    // time> -S -D", which differs from the server row format.
                    ucAdvancedListboxClientRows.AddRow(DateTime.UtcNow.ToString()
                                                   + " -" + source + " -" + data);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.ClassicConsole, "q2AtG88jG7_ejd", "FormClusterManagement", 410);
            }
            finally 
            {
                LogWriter.Write("TEMPORAL: " + "CLUSTER CLIENT RECEIVE DATA -> " + DateTime.UtcNow.ToString() + " - " + source + " - " + data, LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.ClassicConsole, "q2AtG88jG7_ejd", "FormClusterManagement", 414);
            }
        }

        /// <summary>
        /// true disables the six connection and cluster buttons and shows progress; false enables
        /// all six again but does not call ShowProgress, so the progress indicator stays as it was.
        /// </summary>
        private void SetControlsLocked(bool locked)
        {
            if (locked)
            {
                buttonConnect.Enabled = false;
                buttonDisconnect.Enabled = false;
                buttonEditCluster.Enabled = false;
                buttonStopTelnetServer.Enabled = false;
                buttonStartTelnetServer.Enabled = false; //telnet server
                buttonDeleteCluster.Enabled = false;
                this.ShowProgress(true);
            }
            else
            {
                buttonConnect.Enabled = true;
                buttonDisconnect.Enabled = true;
                buttonEditCluster.Enabled = true;
                buttonStopTelnetServer.Enabled = true;
                buttonStartTelnetServer.Enabled = true; //telnet server
                buttonDeleteCluster.Enabled = true;
            }
        }
       
        /// <summary>
        /// Reloads the cluster details on every selection change, so moving through the list with
        /// the keyboard loads each cluster in turn.
        /// </summary>
        private void ClusterList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadSelectedCluster();
        }

        /// <summary>
        /// Double-click repeats the load already done by the selection change, so a cluster may be
        /// loaded twice.
        /// </summary>
        private void ClusterList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.LoadSelectedCluster();
        }
    }
}
