/*
 * Reacts to grid resizing and selection, band-filter changes, cluster updates, the post-filter
 * apply button and CAT text changes by redrawing the preview through the shared DrawPreview. Some
 * of these handlers catch exceptions and write them to the log file only. Selecting a grid row
 * sends a clone of the bound item to ProgramStorage for ClusterTarget and fills the country
 * statistics box according to the confirmation modes chosen in lstFilterMode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        #region Grid Events

        private async void GridClusterView_Resize(object sender, EventArgs e)
        {
            await DrawPreview();
        }

        private async void GridClusterView_SelectionChanged(object sender, EventArgs e)
        {
            await DrawPreview();
        }

        #endregion

        #region Drawing functions

        private async void BandFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                await DrawPreview();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFileOnly, "Couldn't change the band filter", "Catch reached on textBox TextChange", 1035);
            }
        }

        #endregion

        private async void OCluster_Updated(object sender, EventArgs e)
        {
            // The update time is shown in UTC, formatted by the default DateTime.ToString for the
            // current culture.
            lblClusterUpdatedTimestamp.Text = DateTime.UtcNow.ToString();
            await DrawPreview();
        }

        private async void PostApply_Click(object sender, EventArgs e)
        {
            try
            {
                // The post-filter group is usable only while the pre-filter-on-cluster group is
                // unchecked, and this is set before the redraw.
                groupBoxPostPostFilter.Enabled = !groupBoxPreFilterOnCluster.Checked;
                await DrawPreview();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFileOnly, "Couldn't apply the post filter", "Catch reached on textBox TextChange", 646);
            }
        }

        private void DataTable_SelectionChanged(object sender, EventArgs e)
        {
            // Reads the first selected row and casts its bound object to ClusterItem.
            ClusterItem routingItem = (ClusterItem)gridClusterView.SelectedRows[0].DataBoundItem;
            ClusterItem selectedItem = (ClusterItem)routingItem.Clone();
            // The clone, not the routing item, has its CallsignLocator emptied before being passed
            // to storage.
            selectedItem.CallsignLocator = String.Empty;
            ProgramStorage.ClusterItemSelected(selectedItem, ClusterTarget);

            // A missing country or a Dxcc of zero or less clears the statistics box instead.
            if (routingItem.Country != null && routingItem.Country.Dxcc > 0)
            {
                // One selected mode is parsed from the list's text into ConfirmationTypeEnum,
                // while several are cast item by item; with none selected, neither branch runs and
                // the box keeps its old value.
                if (lstFilterMode.ListBox.SelectedItems.Count == 1)
                {
                    txtCountryStatistics.SetValue((ProgramStorage.CountryStats[routingItem.Country.Dxcc].GetShortStatistics(ProgramStorage.RunningConfig.PreferredBands, (ConfirmationTypeEnum)Enum.Parse(typeof(ConfirmationTypeEnum), lstFilterMode.ListBox.Text))), routingItem.Band, routingItem.EmissionType);
                }
                if (lstFilterMode.ListBox.SelectedItems.Count > 1)
                {
                    List<ConfirmationTypeEnum> checks = new List<ConfirmationTypeEnum>();
                    foreach (var item in lstFilterMode.ListBox.SelectedItems)
                    {
                        checks.Add((ConfirmationTypeEnum)item);
                    }

                    txtCountryStatistics.SetValue(ProgramStorage.CountryStats[routingItem.Country.Dxcc].GetShortStatistics(ProgramStorage.RunningConfig.PreferredBands, checks), routingItem.Band, routingItem.EmissionType);
                }
            }
            else
            {
                txtCountryStatistics.Clear();
            }
        }

        private async void CatInterpreter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A redraw happens only while webClusterEmbedded holds blank or whitespace-only
                // text.
                if (string.IsNullOrWhiteSpace(webClusterEmbedded.Text))
                    await DrawPreview();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFileOnly, Strings.BogusCATFormatData, "Catch reached on textBox TextChange", 1018);
            }
        }
    }
}
