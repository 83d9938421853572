/*
 * Copies the check box state into LongPath when it changes, then saves the layout in finally, so
 * the save runs even if the copy throws.
 */
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;

namespace NORDABEX.Cluster
{
    public partial class UCCluster
    {
        private async void ChkAntiClockWise_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                LongPath = autoScrollCheckBox.Checked;
            }
            catch (Exception ex)
            { LogWriter.Write(ex); }
            finally
            { await SaveLayoutAsync(); }
        }
    }
}
