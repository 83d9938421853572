/*
 * Reloads the control's data when it loads and again when it is activated, awaiting LoadDataAsync
 * in each handler and writing any exception to the file log so that it does not escape.
 */
using System;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BL.Cluster;
using NORDABEX.BL.CAT;
using NORDABEX.Controls;
using NORDABEX.Logger;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        private async void UCCluster_Load(object sender, EventArgs e)
        {
            // The handler is async void, so with no caller to observe it, an uncaught exception
            // would surface on the UI thread's synchronization context.
            try
            {
                await LoadDataAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.Get(2125291712), StringTable.Get(2125292224), 855);
            }
        }

        private async void UCCluster_Activated_1(object sender, EventArgs e)
        {
            // Same guard as the load handler; only the string key and number passed to the log
            // differ.
            try
            {
                await LoadDataAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringTable.Get(2125291828), StringTable.Get(2125292224), 889);
            }
        }
    }
}
