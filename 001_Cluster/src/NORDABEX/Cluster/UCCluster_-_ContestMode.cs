/*
 * Runs on each tick and shows whether short path is selected. When it is, the background turns
 * light green and the band list is disabled. Otherwise the default control colour returns and the
 * list is enabled. The layout is then saved.
 */
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster
    {
        private async void TmrContestMode_TickAsync(object sender, EventArgs e)
        {
            try
            {
                if (shortPathRadio.Checked) 
                {
                    BackColor = System.Drawing.Color.LightGreen;

                    bandListBox.Enabled = false;
                }
                else
                {
                    BackColor = System.Drawing.SystemColors.Control;

                    bandListBox.Enabled = true;
                }

                await SaveLayoutAsync();
            }
            catch (Exception ex)
            { LogWriter.Write(ex); }
        }
    }
}
