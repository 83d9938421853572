/*
 * Saves the layout on every timer tick, and logs any exception instead of letting it escape the
 * async void handler.
 */
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;

namespace NORDABEX.Cluster
{
    public partial class UCCluster
    {
        private async void TmrClusterSpan_Tick(object sender, EventArgs e)
        {
            try
            {
                await SaveLayoutAsync();
            }
            catch (Exception ex)
            { LogWriter.Write(ex); }
            finally
            { }
        }
    }
}
