/*
 * Part of the main logbook window. Short wrappers hand the scheduler run, the version check, the
 * splash screen and ADIF/QSO sending to shared services, and menu handlers show version messages
 * or start rescans and web page generation. UpdateConnectionState keeps the cluster menus in step
 * with the connection flag: the filter menu works only while disconnected, and the spot menu only
 * while connected.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BL;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX
{
    public sealed partial class MastersLogBook : NORDABEXFormBase
    {
        #region Program Scheduler and version check

        private async Task RunSchedulerAsync()
        {
            // With no scheduler instance the null-conditional gives null, so the completed-task
            // fallback is awaited and the method ends without doing any work.
            await (BL.ServiceStorage.ProgramSchedulerInstance?.InvokeSchedulerExecution(ScheduleEnum.ProgramServiceLevel) ?? Task.CompletedTask);
        }

        private async Task CheckVersionAsync()
        {
            await new VersionCheck().CheckLastVersion();
        }

        private void ShowSplash()
        {
            SplashScreen.ShowSplashScreen();
        }

        #endregion

        #region Envio de ADIF

        private async Task SendAdifAsync()
        {
            await QsoManagement.SendADIFAsync();
        }

        private async Task SendQsoAsync()
        {
            await QsoManagement.SendQSOAsync();
        }

        #endregion

        #region Menu

        private void OpenFormIfNotOpen(object sender, EventArgs e)
        {
            // An open MessagesForm is shown and activated again rather than duplicated. Only when
            // none is found is a new one opened modally, and the call blocks until it is closed.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType() == typeof(MessagesForm))
                {
                    frm.Show();
                    frm.Activate();
                    return;
                }
            }
            MessagesForm dlgMessages = new MessagesForm();
            dlgMessages.BringToFront();
            _ = dlgMessages.ShowDialog();
        }

        private void ShowVersionInfo(object sender, EventArgs e)
        {
            _ = MessageBox.Show(LabelsLanguage.LabelLanguage.Messages.MSG_LATEST_STABLE + ProgramStorage.VersionInfo.VersionNumber + LabelsLanguage.LabelLanguage.Messages.MSG_DONT_MODIFY, NORDABEX.LabelsLanguage.LabelLanguage.Labels.Utility.MSSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mnuUltimaVersionBeta_Click(object sender, EventArgs e)
        {
            _ = MessageBox.Show(LabelsLanguage.LabelLanguage.Messages.MSG_LATEST_BETA + ProgramStorage.VersionInfo.BetaVersionNumber + LabelsLanguage.LabelLanguage.Messages.MSG_DONT_MODIFY, NORDABEX.LabelsLanguage.LabelLanguage.Labels.QSORecord.WARNING, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// No caller can await an async void handler, so the catch logs any failure from the rescan
        /// here.
        /// </summary>
        private async void mnuRescanReferences_Click(object sender, EventArgs e)
        {
            try
            {
                LogWriter.Write("", false, string.Empty);
                await QsoManagement.RescanReferencesAsync(string.Empty);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void mnuGenerateWebPages_Click(object sender, EventArgs e)
        {
            try
            {
                await StaticFunctions.GenerateWebPages();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion

        #region Cluster

        private void ConnectClusters()
        {
            // Passes the full cluster list from the running configuration in a single call.
            ClusterStorage.ClusterInstance.Connect(ProgramStorage.RunningConfig.ClusterConfig.Clusters);
        }

        private void UpdateConnectionState(bool isConnected)
        {
            // A green background with white text marks a live connection. When disconnected, the
            // label goes back to the system default colours.
            statusQsoLabel.BackColor = isConnected ? Color.DarkGreen : SystemColors.Control;
            statusQsoLabel.ForeColor = isConnected ? Color.White : Color.Black;

            clusterFilterMenu.Enabled = !isConnected;
            clusterSpotMenu.Enabled = isConnected;
        }

        #endregion
    }
}
