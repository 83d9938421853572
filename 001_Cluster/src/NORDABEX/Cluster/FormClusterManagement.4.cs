/*
 * Part of the cluster management form that reacts to the cluster manager control's events. It
 * reloads the cluster list on a background task, and only while both the cluster connection and
 * the server connection are disconnected. It sends simulated spots built from the form's text
 * boxes. It repaints the status labels and enables or disables buttons to match connection state.
 * Neither status handler uses its event arguments; each reads the current status from
 * ProgramStorage, so the screen shows whatever ProgramStorage holds when the event fires.
 */
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using static NORDABEX.BL.Cluster.ClusterStorage;

namespace NORDABEX.Cluster
{
    public partial class FormClusterManagement : NORDABEXFormBase
    {
        /// <summary>
        /// Passes get and set straight to the base form and adds no behavior of its own.
        /// </summary>
        public override System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
            }
        }

        /// <summary>
        /// Updates the cluster list while both cluster connections are disconnected.
        /// </summary>
        private async Task UpdateClusterListAsync()
        {
            try
            {
                // Both statuses must be Disconnected; in any other combination nothing is
                // reloaded, but the finally block still runs.
                if (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Disconnected && ProgramStorage.ClusterSrvConnectionStatus == ConnectionStatusEnum.Disconnected)
                {
                    // The reload runs on the thread pool so the UI thread stays free. If the
                    // shutdown token is already cancelled, Task.Run returns a cancelled task and
                    // the await throws, which the catch below logs.
                    await System.Threading.Tasks.Task.Run(() => new ClusterConfigurationLogic().UpdateClusterList(), Constants.ShutdownTokenSource.Token);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so callers cannot tell whether the list
                // was actually updated.
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs after every path, whether the reload ran, was skipped or failed.
                CatchMessageHandlerSubscribeEventManager();
            }
        }

        /// <summary>
        /// Handles the ConnectClusterService event of the cluster manager control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private async void clusterManager_ConnectClusterService(object sender, EventArgs e)
        {
            try
            {
                // UpdateClusterListAsync already logs its own errors; this catch handles anything
                // that still escapes, such as an exception from its finally step, so it does not
                // leave this async void handler.
                await UpdateClusterListAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Reloads the cluster list.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private async void ReloadClusterList(object sender, EventArgs e)
        {
            // Uses the same reload path as clusterManager_ConnectClusterService, so the same
            // both-disconnected rule applies.
            await UpdateClusterListAsync();
        }

        /// <summary>
        /// Handles the SendSimulatedSpot event of the cluster manager control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private async void clusterManager_SendSimulatedSpot(object sender, EventArgs e)
        {
            try
            {
                // Returns silently when the source is blank or whitespace-only, or when the amount
                // is exactly zero. For example, a source of "   " or an amount of 0 sends nothing.
                // Group and level are not checked.
                if (String.IsNullOrWhiteSpace(textBoxSpotSource.Text) || numericSpotAmount.Value == 0)
                    return;

                // Every text value is trimmed before sending, so " ABC " goes out as "ABC". Group
                // and level may end up as empty strings.
                await ClusterInstance.SendSimulatedSpotAsync(textBoxSpotSource.Text.Trim(), numericSpotAmount.Value, textBoxSpotGroup.Text.Trim(), textBoxSpotLevel.Text.Trim());
            }
            catch (Exception ex)
            {
                // Send failures are only logged; the user gets no message.
                LogWriter.Write("Clust error", ex);
            }
        }

        /// <summary>
        /// Handles the SendSimulatedSpotString event of the cluster manager control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private async void clusterManager_SendSimulatedSpotString(object sender, EventArgs e)
        {
            try
            {
                // Whitespace-only input is ignored in the same way as empty input.
                if (String.IsNullOrWhiteSpace(textBoxSpotString.Text))
                    return;

                // Only the trimmed text is sent; inner spacing is left unchanged.
                await ClusterInstance.SendSimulatedSpotStringAsync(textBoxSpotString.Text.Trim());
            }
            catch (Exception ex)
            {
                LogWriter.Write("Clust error", ex);
            }
        }

        /// <summary>
        /// Handles the SrvConnectionStatusChanged event of the Class cluster control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void clusterManager_SrvConnectionStatusChanged(object sender, EventArgs e)
        {
            // The status comes from ProgramStorage, not from sender or e.
            ConnectionStatusEnum itrConnectionStatus = ProgramStorage.ClusterSrvConnectionStatus;

            // A value outside the four cases below leaves the label and buttons unchanged.
            switch (itrConnectionStatus)
            {
                case ConnectionStatusEnum.Connected:
                    {
                        labelServerStatus.BackColor = System.Drawing.Color.DarkGreen;
                        labelServerStatus.ForeColor = System.Drawing.Color.White;

                        // Across the four states, Connect is enabled only when Disconnected, and
                        // Disconnect is enabled in every other state.
                        buttonServerConnect.Enabled = false;
                        buttonServerDisconnect.Enabled = true;
                    }
                    break;

                case ConnectionStatusEnum.Disconnected:
                    {
                        labelServerStatus.BackColor = System.Drawing.SystemColors.Control;
                        labelServerStatus.ForeColor = System.Drawing.Color.Black;

                        buttonServerConnect.Enabled = true;
                        buttonServerDisconnect.Enabled = false;
                    }
                    break;

                // ReConnecting and Connecting differ from Connected only in label colour, gold or
                // orange instead of dark green.
                case ConnectionStatusEnum.ReConnecting:
                    {
                        labelServerStatus.BackColor = System.Drawing.Color.Gold;
                        labelServerStatus.ForeColor = System.Drawing.Color.Black;

                        buttonServerConnect.Enabled = false;
                        buttonServerDisconnect.Enabled = true;
                    }
                    break;

                case ConnectionStatusEnum.Connecting:
                    {
                        labelServerStatus.BackColor = System.Drawing.Color.Orange;
                        labelServerStatus.ForeColor = System.Drawing.Color.Black;

                        buttonServerConnect.Enabled = false;
                        buttonServerDisconnect.Enabled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles the ConnectionStatusChanged event of the Class cluster control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void clusterManager_ConnectionStatusChanged(object sender, EventArgs e)
        {
            // Same pattern as the server handler, but for the cluster connection, and it also
            // drives the command list, the cluster lists and the connected-only controls.
            ConnectionStatusEnum itrConnectionStatus = ProgramStorage.ClusterConnectionStatus;

            switch (itrConnectionStatus)
            {
                case ConnectionStatusEnum.Connected:
                    {
                        labelClusterStatus.BackColor = System.Drawing.Color.DarkGreen;
                        labelClusterStatus.ForeColor = System.Drawing.Color.White;

                        // The connected-only controls are enabled in every listed state except
                        // Disconnected.
                        SetConnectedControlsEnabled(true);

                        buttonClusterConnect.Enabled = false;
                        buttonClusterDisconnect.Enabled = true;

                        // The cluster lists are locked whenever the connection is not
                        // Disconnected, which matches UpdateClusterListAsync reloading only while
                        // disconnected.
                        clusterListLocal.Enabled = false;
                        clusterListFull.Enabled = false;
                    }
                    break;

                case ConnectionStatusEnum.Disconnected:
                    {
                        // The command list is cleared only on Disconnected, so its text survives
                        // Connecting and ReConnecting.
                        textBoxCommandList.Clear();

                        labelClusterStatus.BackColor = System.Drawing.SystemColors.Control;
                        labelClusterStatus.ForeColor = System.Drawing.Color.Black;

                        SetConnectedControlsEnabled(false);

                        buttonClusterConnect.Enabled = true;
                        buttonClusterDisconnect.Enabled = false;

                        clusterListLocal.Enabled = true;
                        clusterListFull.Enabled = true;
                    }
                    break;

                // Same control states as Connected; only the label turns gold.
                case ConnectionStatusEnum.ReConnecting:
                    {
                        labelClusterStatus.BackColor = System.Drawing.Color.Gold;
                        labelClusterStatus.ForeColor = System.Drawing.Color.Black;

                        SetConnectedControlsEnabled(true);

                        buttonClusterConnect.Enabled = false;
                        buttonClusterDisconnect.Enabled = true;

                        clusterListLocal.Enabled = false;
                        clusterListFull.Enabled = false;
                    }
                    break;

                // Same control states as Connected; only the label turns orange.
                case ConnectionStatusEnum.Connecting:
                    {
                        labelClusterStatus.BackColor = System.Drawing.Color.Orange;
                        labelClusterStatus.ForeColor = System.Drawing.Color.Black;

                        SetConnectedControlsEnabled(true);

                        buttonClusterConnect.Enabled = false;
                        buttonClusterDisconnect.Enabled = true;

                        clusterListLocal.Enabled = false;
                        clusterListFull.Enabled = false;
                    }
                    break;
            }
        }
    }
}
