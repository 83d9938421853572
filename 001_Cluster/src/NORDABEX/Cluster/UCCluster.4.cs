/*
 * Sets up the cluster view's spot grid, combo lists, map, connection status, spot-delay choices
 * and voice playback button, and attaches its event handlers only once setup has finished or
 * failed. The beam buttons and the long-path checkbox set CurrentBeam or LongPath and then always
 * call GetStates to refresh. A double-click on a grid cell passes that row's ClusterItem to
 * HandleCellDoubleClick. Every handler here catches its exceptions and writes them to the file
 * log, so no error reaches the caller.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.MapControl;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Windows.Forms;
using Constants = NORDABEX.Common.Constants;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        /// <summary>
        /// Each call adds another subscription for each handler attached in finally, so a second
        /// call would make those handlers run twice per event.
        /// </summary>
        public async void CreateData()
        {
            try
            {
                dgvCluster.DoubleBufferedGrid(true);
                tpLocker.Awake(0);

                // With no Table name, the grid is neither initialised nor bound, but the rest of
                // the setup still runs.
                if (!string.IsNullOrEmpty(base.Table))
                {
                    dgvCluster.InitDataGridView("[" + Constants.CommonLanguageSchemaName + "." + Table);

                    InitDataBindings();
                }

                #region ComboBox Lists
                // NotAvailable is added first, so it is always the top entry ahead of the award
                // confirmation types.
                cboConfirmation.ListBox.Items.Clear();
                cboConfirmation.ListBox.Items.Add(ConfirmationTypeEnum.NotAvailable);
                foreach (var confType in Constants.AwardConfirmationList)
                    cboConfirmation.ListBox.Items.Add(confType);

                cboBand.ListBox.Items.Clear();
                foreach (var band in ProgramStorage.RunningConfig.PreferredBands)
                    cboBand.ListBox.Items.Add(band);
                #endregion

                // The states are loaded before the map is redrawn; both steps are awaited in that
                // order.
                await GetStates();
                await rtMap.UpdateMap();

                // The comm context menu is shown only while cluster throttling is on.
                cmsComm.Visible = ProgramStorage.ClusterThrottling;

                UpdateSocketConnectionStatus(ProgramStorage.ClusterConnectionStatus);
                UpdateSuperSocketConnectionStatus(ProgramStorage.SuperClusterConnectionStatus);

                // Each entry pairs its display text with the delay in milliseconds; for example,
                // "2.5 Seconds" carries 2500.
                cboSpotDelayClusterTime.Items.Clear();
                cboSpotDelayClusterTime.Items.Add(new KeyValue<string, int>("No Delay", 0));
                cboSpotDelayClusterTime.Items.Add(new KeyValue<string, int>("500 Milliseconds", 500));
                cboSpotDelayClusterTime.Items.Add(new KeyValue<string, int>("1 Second", 1000));
                cboSpotDelayClusterTime.Items.Add(new KeyValue<string, int>("2.5 Seconds", 2500));
                cboSpotDelayClusterTime.Items.Add(new KeyValue<string, int>("5 Seconds", 5000));
                cboSpotDelayClusterTime.Items.Add(new KeyValue<string, int>("7.5 Seconds", 7500));
                cboSpotDelayClusterTime.Items.Add(new KeyValue<string, int>("10 Seconds", 10000));
                // Index 0 starts the control on "No Delay", which is 0 ms.
                cboSpotDelayClusterTime.SelectedIndex = 0;

                //VoiceKeyer
                btnInitVoicePlayback.Enabled = ProgramStorage.ContestMode;
                
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {

                // Because these subscriptions sit in finally, the handlers are attached even when
                // an earlier step throws.
                cboConfirmation.ListBox.SelectedIndexChanged += new EventHandler(cboConfirmation_SelectedIndexChanged);
                rtMap.MapClickEvent += new UCMapImage.MapClickHandler(RTMap_MapClickEvent);
                dgvCluster.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvCluster_CellMouseClick);
                dgvCluster.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgvCluster_CellMouseDoubleClick);
                cboBand.ListBox.SelectedIndexChanged += new EventHandler(cboBand_SelectedIndexChanged);
            }
        }

        private async void btnBeam_Click(object sender, EventArgs e)
        {
            try
            {
                // The clicked button's Tag picks the beam direction, and any unlisted tag gives
                // NA. A null Tag throws at ToString, and the catch then also sets NA.
                switch (((Button)sender).Tag.ToString())
                {
                    case "N":
                        CurrentBeam = ClusterBeamEnum.N;
                        break;
                    case "NE":
                        CurrentBeam = ClusterBeamEnum.NE;
                        break;
                    case "E":
                        CurrentBeam = ClusterBeamEnum.E;
                        break;
                    case "SE":
                        CurrentBeam = ClusterBeamEnum.SE;
                        break;
                    case "S":
                        CurrentBeam = ClusterBeamEnum.S;
                        break;
                    case "SW":
                        CurrentBeam = ClusterBeamEnum.SW;
                        break;
                    case "W":
                        CurrentBeam = ClusterBeamEnum.W;
                        break;
                    case "NW":
                        CurrentBeam = ClusterBeamEnum.NW;
                        break;
                    default:
                        CurrentBeam = ClusterBeamEnum.NA;
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                CurrentBeam = ClusterBeamEnum.NA;
            }
            finally
            {
                // The refresh runs whether the mapping succeeded or failed.
                await GetStates();
            }
        }

        private async void dgvCluster_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // An index of -1 marks the column header row or the row header column, so clicks there
            // are ignored.
            if (e != null && e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                try
                {
                    // The cell in the Item column holds the spot object itself; if it holds
                    // another type, the cast throws and the error is logged.
                    ClusterItem oClusterItem = (ClusterItem)dgvCluster.Rows[e.RowIndex].Cells[Constants.DataColumns.Item].Value;

                    await HandleCellDoubleClick(oClusterItem);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.File);
                }
            }
        }

        private async void chkLongPath_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Long path follows the checkbox state, and the finally block then refreshes the
                // states with the new value.
                LongPath = chkLongPath.Checked;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                await GetStates();
            }
        }

        /// <summary>
        /// Refreshes the states through GetStates and logs any failure to the file.
        /// </summary>
        public async void UpdateStates(string value)
        {
            try
            {
                if (string.IsNullOrEmpty(value) || value.Length < 2)
                    await GetStates();
                else
                    await GetStates();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }
    }
}
