/*
 * Manages the cluster list and simulated spots for a partial form. On form load and on a button
 * click, the cluster list is rebuilt on a worker thread, but only while both cluster connection
 * statuses are Disconnected. Afterwards the available clusters are always shown again on the UI
 * thread. A separate button sends a simulated spot built from the form's text fields.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Cluster
{
    public partial class FormClusterManagement : NORDABEXFormBase
    {
        private async void FormClusterManagement_Load(object sender, EventArgs e)
        {
            await RefreshClustersAsync();
        }

        private async void ButtonSendSimulatedSpot_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank frequency text or a zero receive frequency ends the handler silently, so
                // nothing is sent and nothing is logged.
                if (string.IsNullOrWhiteSpace(frequencyText.Text) == true || rxFrequency.Value == 0) return;
                await ClusterStorage.ClusterInstance.SendSimulatedSpotAsync(frequencyText.Text.Trim(),
                    rxFrequency.Value,
                    gridSquareText.Text.Trim(),
                    titleText.Text.Trim());
            }
            catch (Exception ex)
            {
                LogWriter.Write(MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        #region Thread functions

        private async Task RefreshClustersAsync()
        {
            try
            {
                // This early return still runs the finally block, so the displayed clusters are
                // refreshed even when the list update is skipped.
                if (ProgramStorage.ClusterConnectionStatus != ConnectionStatusEnum.Disconnected) return;
                if (ProgramStorage.ClusterSrvConnectionStatus != ConnectionStatusEnum.Disconnected) return;

                // The update runs off the UI thread. If the shutdown token is already cancelled,
                // the await throws a cancellation exception, which the catch below logs.
                await Task.Run(
                    () =>
                    {
                        var ccl = new ClusterConfigurationLogic();
                        ccl.UpdateClusterList();
                    },
                    Constants.ShutdownTokenSource.Token);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // This runs on the UI thread after the await, whether the update succeeded, failed
                // or was skipped.
                RefreshAvailableClusters();
            }
        }

        #endregion

        #region Temp

        private async void RegisterContactButton_Click(object sender, EventArgs e)
        {
            try
            {
                // RefreshClustersAsync catches its own errors. This catch covers anything thrown
                // from its finally block.
                await RefreshClustersAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion
    }
}
