/*
 * Event handlers for a cluster management form cover three areas: an editor panel for cluster
 * entries kept in ProgramStorage.AvailableClusters, buttons that act on the running cluster list
 * in ProgramStorage.RunningConfig, and controls that send commands, spots and text through
 * ClusterStorage.ClusterInstance. The editor works on editingCluster as a working copy. OnNewClick
 * creates a fresh SingleCluster and OnClusterSelected clones the selected item, so no stored entry
 * changes until SaveCluster fills the copy and swaps a further clone into the list by ClusterKey.
 * ClearEditor and OnCancelClick drop the copy and reset the controls. Many handlers log exceptions
 * through LogWriter, and the list-changing ones redraw the affected list in a finally block.
 */
using NORDABEX.BE.Configuration;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.BL.Cluster;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Cluster
{
    public partial class FormClusterManagement : NORDABEXFormBase
    {
        /// <summary>
        /// Resets the editor controls and drops editingCluster. The panel is disabled only when
        /// disablePanel is true. The port resets to zero here, unlike OnNewClick, which uses 80. If
        /// a control throws, the exception is logged and the resets after it are skipped.
        /// </summary>
        private void ClearEditor(bool disablePanel)
        {
            try
            {
                if (disablePanel)
                {
                    detailsPanel.Enabled = false;
                }
                editingCluster = null;
                clusterNameText.Text = string.Empty;
                hostAddressText.Text = string.Empty;
                // Undoes the Gold highlight that the save handlers set when the host address is
                // blank.
                hostAddressText.BackColor = SystemColors.Window;
                portNumeric.Value = decimal.Zero;
                keepAliveCheckBox.Checked = true;
                callsignText.Text = string.Empty;
                dje_zT4STBJHAY94URX2_ejd.Text = string.Empty;
                dje_z99ECG8G4DGW3NZXK7THNA_ejd.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Checks the host address first. A blank or whitespace-only value (e.g. "   " trims to
        /// empty) turns the box Gold, focuses it and returns with the panel still enabled, so the
        /// user can correct it. Otherwise the panel is disabled in finally, whether SaveCluster
        /// succeeds or throws.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(hostAddressText.Text.Trim()))
            {
                hostAddressText.BackColor = Color.Gold;
                hostAddressText.Focus();
                return;
            }
            try
            {
                SaveCluster();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                detailsPanel.Enabled = false;
            }
        }

        /// <summary>
        /// Does nothing without a working copy, so a save before any New or selection is ignored.
        /// It repeats the host check, copies the editor fields into editingCluster, removes every
        /// stored entry with the same ClusterKey, then adds one clone. This leaves a single entry
        /// for that key.
        /// </summary>
        private void SaveCluster()
        {
            if (editingCluster == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(hostAddressText.Text.Trim()))
            {
                hostAddressText.BackColor = Color.Gold;
                hostAddressText.Focus();
                return;
            }
            try
            {
                // Logs the host and port at Info level before any field is applied.
                LogWriter.Write(StringTable.GetString(-19421180) + hostAddressText.Text.Trim() + StringTable.GetString(-19420198) + portNumeric.Value.ToString(), LogWriter.Level.Info, false, string.Empty);
                editingCluster.ClusterName = clusterNameText.Text.Trim();
                editingCluster.HostAddress = hostAddressText.Text.Trim();
                // The int cast drops any fractional part of the decimal, e.g. 8080.0 becomes 8080.
                editingCluster.Port = (int)portNumeric.Value;
                editingCluster.KeepAlive = keepAliveCheckBox.Checked;
                // The emailText box holds the command list. It is split on the same StringTable
                // separator that OnNewClick, OnDefaultCommandsClick and OnClusterSelected use to
                // join it, so a load and save round trip keeps the entries.
                editingCluster.Commands = FwStrings.StringToListOfString(emailText.Text, StringTable.GetString(-19420206));
                // Every saved entry starts as Disconnected, whatever status the copy had before.
                editingCluster.ClusterStatus = ClusterStatusEnum.Disconnected;
                editingCluster.Callsign = callsignText.Text.Trim();
                editingCluster.Password = dje_zT4STBJHAY94URX2_ejd.Text.Trim();
                // Stores the combo's displayed text, which OnClusterSelected later looks up with
                // FindStringExact.
                editingCluster.Ssid = dje_z99ECG8G4DGW3NZXK7THNA_ejd.Text;
                // Walks backwards so that RemoveAt never shifts an index still to be visited. For
                // example, with matches at 1 and 3, removing 3 first leaves index 1 valid.
                for (int i = ProgramStorage.AvailableClusters.Count - 1; i >= 0; i--)
                {
                    if (ProgramStorage.AvailableClusters[i].ClusterKey == editingCluster.ClusterKey)
                    {
                        ProgramStorage.AvailableClusters.RemoveAt(i);
                    }
                }
                // Storing a clone keeps later changes to the editor copy out of the stored list.
                ProgramStorage.AvailableClusters.Add((SingleCluster)editingCluster.Clone());
                ClearEditor(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs even after an exception, so a half-filled copy is dropped and the list is
                // redrawn from storage.
                editingCluster = null;
                RefreshAvailableClusters();
            }
        }

        /// <summary>
        /// Discards the working copy without touching stored clusters and disables the panel.
        /// </summary>
        private void OnCancelClick(object sender, EventArgs e)
        {
            editingCluster = null;
            ClearEditor(true);
        }

        /// <summary>
        /// Refills the commands box with ClusterInstance.DefaultInitCommands joined by the shared
        /// separator, but only while that box is enabled.
        /// </summary>
        private void OnDefaultCommandsClick(object sender, EventArgs e)
        {
            try
            {
                if (emailText.Enabled)
                {
                    emailText.Text = FwStrings.ListToString(ClusterStorage.ClusterInstance.DefaultInitCommands, StringTable.GetString(-19420206));
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void OnNewClick(object sender, EventArgs e)
        {
            try
            {
                // A new SingleCluster becomes the working copy. SaveCluster later matches stored
                // entries against whatever ClusterKey this object carries.
                editingCluster = new SingleCluster();
                detailsPanel.Enabled = true;
                clusterNameText.Text = string.Empty;
                hostAddressText.Text = string.Empty;
                // New entries default to port 80.
                portNumeric.Value = new decimal(80);
                keepAliveCheckBox.Checked = true;
                dje_z99ECG8G4DGW3NZXK7THNA_ejd.SelectedIndex = 0;
                callsignText.Text = string.Empty;
                dje_zT4STBJHAY94URX2_ejd.Text = string.Empty;
                emailText.Text = FwStrings.ListToString(ClusterStorage.ClusterInstance.DefaultInitCommands, StringTable.GetString(-19420206));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Loads a clone of the selected available cluster into the editor. A null selection, or an
        /// item whose exact runtime type is not SingleCluster (GetType equality, so subclasses
        /// fail), clears and disables the editor instead.
        /// </summary>
        private void OnClusterSelected(object sender, EventArgs e)
        {
            try
            {
                if (dje_z7M83RTHEQ3L4DW54Q8WNZUZ8RPKQ_ejd.ListBox.SelectedItem != null && dje_z7M83RTHEQ3L4DW54Q8WNZUZ8RPKQ_ejd.ListBox.SelectedItem.GetType() == typeof(SingleCluster))
                {
                    detailsPanel.Enabled = true;
                    // Cloning means edits stay out of the listed object until SaveCluster stores
                    // them.
                    editingCluster = (SingleCluster)((SingleCluster)dje_z7M83RTHEQ3L4DW54Q8WNZUZ8RPKQ_ejd.ListBox.SelectedItem).Clone();
                    clusterNameText.Text = editingCluster.ClusterName;
                    hostAddressText.Text = editingCluster.HostAddress;
                    portNumeric.Value = editingCluster.Port;
                    keepAliveCheckBox.Checked = editingCluster.KeepAlive;
                    callsignText.Text = editingCluster.Callsign;
                    dje_zT4STBJHAY94URX2_ejd.Text = editingCluster.Password;
                    // FindStringExact returns -1 when the stored Ssid is not an item, e.g. an
                    // empty or unknown value. The finally maps -1 to index 0, and the inner catch
                    // handles a throw from the assignment itself.
                    try
                    {
                        try
                        {
                            dje_z99ECG8G4DGW3NZXK7THNA_ejd.SelectedIndex = dje_z99ECG8G4DGW3NZXK7THNA_ejd.FindStringExact(editingCluster.Ssid);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex);
                            dje_z99ECG8G4DGW3NZXK7THNA_ejd.SelectedIndex = 0;
                        }
                    }
                    finally
                    {
                        if (dje_z99ECG8G4DGW3NZXK7THNA_ejd.SelectedIndex == -1)
                        {
                            dje_z99ECG8G4DGW3NZXK7THNA_ejd.SelectedIndex = 0;
                        }
                    }
                    // With an empty command list, the box keeps whatever text it already had from
                    // an earlier selection or New.
                    if (editingCluster.Commands.Count > 0)
                    {
                        emailText.Text = FwStrings.ListToString(editingCluster.Commands, StringTable.GetString(-19420206));
                    }
                }
                else
                {
                    ClearEditor(true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Makes the selected running cluster primary through RunningConfig's cluster collection.
        /// The finally redraws the running list even when nothing was selected or the call threw.
        /// </summary>
        private void OnMakePrimaryClick(object sender, EventArgs e)
        {
            try
            {
                if (runningClustersList.ListBox.SelectedItem != null && runningClustersList.ListBox.SelectedItem.GetType() == typeof(SingleCluster))
                {
                    ProgramStorage.RunningConfig.ClusterConfig.Clusters.MakePrimary((SingleCluster)runningClustersList.ListBox.SelectedItem);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                UpdateConnectedClusterList();
            }
        }

        /// <summary>
        /// Logs the selected running cluster's key, then removes it from RunningConfig by that key.
        /// The list is redrawn in finally.
        /// </summary>
        private void OnRemoveRunningClick(object sender, EventArgs e)
        {
            try
            {
                if (runningClustersList.ListBox.SelectedItem != null && runningClustersList.ListBox.SelectedItem.GetType() == typeof(SingleCluster))
                {
                    LogWriter.Write(StringTable.GetString(-19420215) + ((SingleCluster)runningClustersList.ListBox.SelectedItem).ClusterKey, LogWriter.Level.Info, false, string.Empty);
                    ProgramStorage.RunningConfig.ClusterConfig.Clusters.RemoveCluster(((SingleCluster)runningClustersList.ListBox.SelectedItem).ClusterKey);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                UpdateConnectedClusterList();
            }
        }

        /// <summary>
        /// Removes the first available cluster whose key matches the selection. Returning right
        /// after Remove ends the foreach before it goes on over the changed collection. Entries
        /// later in the list with the same key stay. The finally still redraws the list after that
        /// return.
        /// </summary>
        private void OnRemoveAvailableClick(object sender, EventArgs e)
        {
            try
            {
                if (dje_z7M83RTHEQ3L4DW54Q8WNZUZ8RPKQ_ejd.ListBox.SelectedItem != null && dje_z7M83RTHEQ3L4DW54Q8WNZUZ8RPKQ_ejd.ListBox.SelectedItem.GetType() == typeof(SingleCluster))
                {
                    string clusterKey = ((SingleCluster)dje_z7M83RTHEQ3L4DW54Q8WNZUZ8RPKQ_ejd.ListBox.SelectedItem).ClusterKey;
                    foreach (SingleCluster cluster in ProgramStorage.AvailableClusters)
                    {
                        if (cluster.ClusterKey == clusterKey)
                        {
                            ProgramStorage.AvailableClusters.Remove(cluster);
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                RefreshAvailableClusters();
            }
        }

        /// <summary>
        /// Blank input is ignored. The text is trimmed and upper-cased before it is compared with
        /// four StringTable entries, so " abc " is compared as "ABC". A match disconnects
        /// ClusterInstance instead of sending, and the box keeps its text.
        /// </summary>
        private void OnSendCommandClick(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(clusterTypeCombo.Text))
            {
                return;
            }
            try
            {
                // autoStartCheck widens the target from the primary cluster to all clusters. The
                // spot and text handlers use the same rule.
                TargetClusterEnum target = TargetClusterEnum.Primary;
                if (autoStartCheck.Checked)
                {
                    target = TargetClusterEnum.All;
                }
                string command = clusterTypeCombo.Text.Trim().ToUpper();
                if (command == StringTable.GetString(-19420175) || command == StringTable.GetString(-19420177) || command == StringTable.GetString(-19420258) || command == StringTable.GetString(-19420277))
                {
                    ClusterStorage.ClusterInstance.Disconnect();
                    return;
                }
                // Sends the untrimmed text as typed, not the upper-cased form, then clears the box
                // only after the send returns.
                ClusterStorage.ClusterInstance.SendMessage(clusterTypeCombo.Text, target, null);
                clusterTypeCombo.Text = string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringTable.GetString(-19420288), ex);
            }
        }

        /// <summary>
        /// Needs a non-blank callsign and a nonzero frequency. It logs the values and target at
        /// Debug, then sends the trimmed fields. The inputs are cleared only after SendSpot
        /// returns, so a throw leaves them in place for another try.
        /// </summary>
        private void OnSendSpotClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(spotCallsignText.Text) || frequencyControl.Value == decimal.Zero)
                {
                    return;
                }
                TargetClusterEnum target = TargetClusterEnum.Primary;
                if (autoStartCheck.Checked)
                {
                    target = TargetClusterEnum.All;
                }
                LogWriter.Write(StringTable.GetString(-19420329) + spotCallsignText.Text.Trim() + StringTable.GetString(-19421100) + frequencyControl.Value.ToString() + StringTable.GetString(-19421100) + ownerText.Text.Trim() + StringTable.GetString(-19421100) + target.ToString(), LogWriter.Level.Debug, false, string.Empty);
                ClusterStorage.ClusterInstance.SendSpot(spotCallsignText.Text.Trim(), frequencyControl.Value, ownerText.Text.Trim(), target);
                ownerText.Text = string.Empty;
                spotCallsignText.Text = string.Empty;
                frequencyControl.Value = decimal.Zero;
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringTable.GetString(-19420346), ex);
            }
        }

        /// <summary>
        /// Ignores blank text. enableLoggingCheck chooses which of two StringTable prefixes goes
        /// before the text. Either message goes to the primary cluster or to all, following
        /// autoStartCheck.
        /// </summary>
        private void OnSendTextClick(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(locationText.Text))
            {
                return;
            }
            TargetClusterEnum target = TargetClusterEnum.Primary;
            if (autoStartCheck.Checked)
            {
                target = TargetClusterEnum.All;
            }
            if (enableLoggingCheck.Checked)
            {
                ClusterStorage.ClusterInstance.SendMessage(StringTable.GetString(-19420307) + locationText.Text, target, null);
                return;
            }
            ClusterStorage.ClusterInstance.SendMessage(StringTable.GetString(-19420400) + locationText.Text, target, null);
        }

        /// <summary>
        /// Sends one fixed StringTable message to the primary cluster only.
        /// </summary>
        private void OnSendStatusClick(object sender, EventArgs e)
        {
            ClusterStorage.ClusterInstance.SendMessage(StringTable.GetString(-19420416), TargetClusterEnum.Primary, null);
        }

        /// <summary>
        /// Sends a different fixed StringTable message, again only to the primary cluster.
        /// </summary>
        private void OnSendQueryClick(object sender, EventArgs e)
        {
            ClusterStorage.ClusterInstance.SendMessage(StringTable.GetString(-19420368), TargetClusterEnum.Primary, null);
        }

        /// <summary>
        /// Empty handler; any event wired to it has no effect.
        /// </summary>
        private void OnNoOpEvent(object sender, EventArgs e)
        {
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each tick calls ConnectFromList. Any exception is logged and the tick ends.
        /// </summary>
        private void OnStatusTimerTick(object sender, EventArgs e)
        {
            try
            {
                ConnectFromList();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Each tick calls DisconnectCluster, with exceptions logged the same way.
        /// </summary>
        private void OnUpdateTimerTick(object sender, EventArgs e)
        {
            try
            {
                DisconnectCluster();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Calls StartServer only while ProgramStorage.ClusterSrvConnectionStatus reads
        /// Disconnected. Ticks in any other state do nothing.
        /// </summary>
        private void OnDisconnectedTick(object sender, EventArgs e)
        {
            try
            {
                if (ProgramStorage.ClusterSrvConnectionStatus == ConnectionStatusEnum.Disconnected)
                {
                    StartServer();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Calls StopServer only while the server status reads Connected, the mirror of
        /// OnDisconnectedTick.
        /// </summary>
        private void OnConnectedTick(object sender, EventArgs e)
        {
            try
            {
                if (ProgramStorage.ClusterSrvConnectionStatus == ConnectionStatusEnum.Connected)
                {
                    StopServer();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose (disposing true) and when
        /// it exists. Then the base form releases its own resources.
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
