/*
 * Event handlers for a cluster user control. A context-menu click copies the ClusterItem stored in
 * the clicked entry's Tag, applies the copy asynchronously, then shows it. The retrieve checkbox
 * switches the control's colour and tool panel before reloading, and the reload menu item just
 * reloads. Exceptions are logged to file.
 */
using NORDABEX.BE;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using BL = NORDABEX.BL.Cluster;
using NORDABEX.Controls;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        #region Private Methods
        /// <summary>
        /// Passes the item straight to the business-layer call and awaits it.
        /// </summary>
        private static async Task SendRadioToSpotDataAsync(ClusterItem item)
        {
            await BL.ClusterFunctions.SetRadioToSpotData(item);
        }
        private async void mnu_Reload_Click(object sender, EventArgs e)
        {
            await this.RefreshData();
        }
        private async void CMS_Item_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The exact type comparison means Tags of a type derived from ClusterItem are ignored.
            if (e.ClickedItem?.Tag != null && e.ClickedItem.Tag.GetType() == typeof(ClusterItem))
            {
                try
                {
                    // The item is cloned so that applying and displaying it work on a copy, not on
                    // the object held by the menu entry.
                    ClusterItem item = (ClusterItem)((ClusterItem)e.ClickedItem.Tag).Clone();
                    await this.ApplyItemAsync(item);
                    // The view is updated only after the apply step has finished.
                    this.UpdateView(item);
                }
                catch (Exception ex)
                {
                    Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, this, ".CMS_Item_ItemClicked()", 439);
                }
            }
        }
        private async void chkRetrieve_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // While retrieval is on, the tool panel stays disabled and the background is
                // green; turning retrieval off restores both.
                if (this.chkRetrieve.Checked)
                {
                    this.BackColor = Color.LightGreen;
                    this.pnlTools.Enabled = false;
                }
                else
                {
                    this.BackColor = SystemColors.Control;
                    this.pnlTools.Enabled = true;
                }
                await this.RefreshData();
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File, this.GetType().Name, ".mnu_Reload_Click()", 182);
            }
        }
        #endregion Private Methods
    }
}
