/*
 * Sets up the cluster control when it loads. It configures the grid and tabs, and restores the
 * saved layout if a cluster key is set. It then fills the two list boxes and the timer combo,
 * saves the layout, and refreshes the map and the connection status labels. The event handlers are
 * attached only after all of that. A separate handler saves the layout each time it is raised.
 */
using NORDABEX.BE;
using NORDABEX.Cluster.Properties;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Windows.Forms;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        private async void FUCCluster_Load(object sender, EventArgs e)
        {
            try
            {
                clusterGrid.DoubleBufferedGrid(true);

                contentTabs.Awake();

                // Without a cluster key, the grid keeps its defaults and no saved layout is
                // loaded. The key is appended to the settings path to pick this grid's own
                // settings.
                if (!String.IsNullOrEmpty(clusterKey))
                {
                    clusterGrid.InitDataGridView(Constants.RutaSetting + clusterKey);

                    LoadLayout();
                }

                bandListBox.ListBox.Items.Clear();
                // Unknown is added first so it sits at index 0, ahead of every award confirmation
                // type.
                bandListBox.ListBox.Items.Add(ConfirmationTypeEnum.Unknown);
                foreach (ConfirmationTypeEnum confirmation in Constants.AwardConfirmationList)
                { bandListBox.ListBox.Items.Add(confirmation); }

                modeListBox.ListBox.Items.Clear();
                foreach (var band in ProgramStorage.RunningConfig.PreferredBands)
                { modeListBox.ListBox.Items.Add(band); }

                await SaveLayoutAsync();

                await mapImage.UpdateMap();

                modeStatusLabel.Visible = ProgramStorage.ClusterThrottling;

                ApplyStatusToLabel(ProgramStorage.ClusterConnectionStatus);

                ApplyStatusToSecondaryLabel(ProgramStorage.SuperClusterConnectionStatus);

                cmbTimer.Items.Clear();
                // Each entry pairs a display label with the integer the code stores. The first
                // entry pairs Res._No with 0 and is the one selected below.
                cmbTimer.Items.Add(new KeyValue<string, int>(Res._No, 0));
                cmbTimer.Items.Add(new KeyValue<string, int>(Res._30seconds, 500));
                cmbTimer.Items.Add(new KeyValue<string, int>(Res._1minute, 1000));
                cmbTimer.Items.Add(new KeyValue<string, int>(Res._2minutes, 2500));
                cmbTimer.Items.Add(new KeyValue<string, int>(Res._5minutes, 5000));
                cmbTimer.Items.Add(new KeyValue<string, int>(Res._7minutes, 7500));
                cmbTimer.Items.Add(new KeyValue<string, int>(Res._10minutes, 10000));
                cmbTimer.SelectedIndex = 0;

                // Short path can only be chosen if contest mode is on when the control loads.
                shortPathRadio.Enabled = ProgramStorage.ContestMode;
            }
            catch (Exception ex)
            { LogWriter.Write(ex); }
            finally
            {
                // Subscribing in finally attaches these handlers even when a step above throws.
                // Doing it last also means filling the lists never reaches them.
                bandListBox.ListBox.SelectedIndexChanged += OnLoadAsync;
                mapImage.MapClickEvent += OnMapClick;
                clusterGrid.CellMouseClick += OnGridCellMouseClick;
                clusterGrid.CellMouseDoubleClick += OnClusterGridCellMouseClick;
                modeListBox.ListBox.SelectedIndexChanged += OnResizeAsync;
            }
        }

        /// <summary>
        /// An exception from this save is not caught here.
        /// </summary>
        private async void OnLayoutChangedAsync(object sender, EventArgs e)
        {
            await SaveLayoutAsync();
        }
    }
}
