using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Cluster
{
    // The members of the cluster control that its pieces call and no file holds: the handlers of the
    // program's events, the layout save that refreshes the spots, the closures of the status labels
    // and the spot predicates of the filter.
    public sealed partial class UCCluster
    {
        #region Names
        // Controls and values that the pieces name in more than one way: each name below is the
        // control or value that the others set and read (the layout file and the reset name them).
        private CheckBox chkSensor => chkLotw;
        private CheckBox chkHeatMapAccuracy => chkLotw;
        private CheckBox chkSideByCourse => chkHideAll;
        private CheckBox chkEnableLogoFilter => chkHideAll;
        private ComboBox cmbTimeInterval => cmbTimer;
        private ComboBox cbiMapMode => cmbTimer;
        private bool bandToggleActive;

        /// <summary>True while a refresh runs on the worker thread.</summary>
        private bool IsWaiting => busy;
        #endregion

        #region Program events
        /// <summary>A spot came in: the spots are filtered and shown again.</summary>
        private void OnNewClusterItem()
        {
            RefreshView();
        }

        /// <summary>The statistics changed: the worked/confirmed colours are drawn again.</summary>
        private void OnStatisticsUpdated()
        {
            RefreshView();
        }

        /// <summary>The cluster connection received data: the activity image shows it.</summary>
        private void OnClusterActivity()
        {
            ClusterDataProvider_PushActivity(ActivityEnum.Down, true);
        }

        /// <summary>Contest mode turned on or off: the contest filter follows it and the spots are shown again.</summary>
        private void OnContestConfigChanged(bool contestMode)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            try
            {
                Invoke(new EventHandler((sender, e) => shortPathRadio.Enabled = contestMode));
                RefreshView();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion

        #region Filter changes
        /// <summary>The confirmation types (or the alert option) changed.</summary>
        private async void OnLoadAsync(object sender, EventArgs e)
        {
            try
            {
                await SaveLayoutAsync();
            }
            catch (Exception ex) { LogWriter.Write(ex); }
        }

        /// <summary>The selected bands changed.</summary>
        private async void OnResizeAsync(object sender, EventArgs e)
        {
            try
            {
                await SaveLayoutAsync();
            }
            catch (Exception ex) { LogWriter.Write(ex); }
        }

        /// <summary>Saves the filter layout and shows the spots again through the changed filters.</summary>
        private async Task SaveLayoutAsync()
        {
            SaveLayout();
            await Cluster();
        }
        #endregion

        /// <summary>Hands the clicked spot to the program (entry panel, band grid) off the UI thread.</summary>
        private void RunItemInBackground(ClusterItem item)
        {
            var closure = new ClusterItemSelectionClosure();
            closure.Owner = this;
            closure.Item = item;
            Task.Run(new Action(closure.InvokeOnUiThread));
        }

        private sealed class StatusClosure
        {
            public UCCluster Owner;
            public ConnectionStatusEnum Status;

            internal void OnStatusChanged(object sender, EventArgs e)
            {
                Owner.ApplyStatusToLabel(Status);
            }
        }

        private sealed class ConnectionStatusClosure
        {
            public UCCluster Owner;
            public ConnectionStatusEnum Status;

            internal void HandleStatusChanged(object sender, EventArgs e)
            {
                Owner.ApplyStatusToSecondaryLabel(Status);
            }
        }

        private sealed partial class ClusterItemFilter
        {
            // The snapshot, the callsign text and the options under the names RefreshClusterItems reads.
            private ClusterItems AllItems => theClusterClone;
            private string CallsignFilter => SearchText;
            private bool ShowCW => altitudeChk;
            private bool ShowNotWorked => apaSidebarByCourse;
        }

        private sealed partial class ClusterItemFilters
        {
            internal static readonly ClusterItemFilters Instance = new ClusterItemFilters();

            /// <summary>The LoTW filter: keeps the spots of LoTW users.</summary>
            internal bool IsWorkedBefore(ClusterItem item)
            {
                return item.LotwUser;
            }

            internal bool IsPreferredBand(ClusterItem item)
            {
                return ProgramStorage.RunningConfig.PreferredBands.Contains(item.Band);
            }

            // The radio's mode: phone, CW or digital spots on the preferred bands.
            internal bool IsPreferredType1Band(ClusterItem item)
            {
                return IsPreferredBand(item) && item.EmissionType == EmissionTypeEnum.PHONE;
            }

            internal bool IsPreferredType2Band(ClusterItem item)
            {
                return IsPreferredBand(item) && item.EmissionType == EmissionTypeEnum.CW;
            }

            internal bool IsPreferredType3Band(ClusterItem item)
            {
                return IsPreferredBand(item) && item.EmissionType == EmissionTypeEnum.DIGITAL;
            }

            // The mode boxes: CW (modeCheckBox), digital (dupeCheckBox) and phone (bandCheckBox) spots on the preferred bands.
            internal bool IsPreferredType1BandAlt(ClusterItem item) => IsPreferredType2Band(item);

            internal bool IsPreferredType2BandAlt(ClusterItem item) => IsPreferredType3Band(item);

            internal bool IsPreferredType3BandAlt(ClusterItem item) => IsPreferredType1Band(item);

            internal bool IsBearingOutsideNorthSector(ClusterItem item)
            {
                return item.BearingShortPath > 45 && item.BearingShortPath < 315;
            }
        }
    }
}

/// <summary>The busy and idle images of the cluster refresh. No image ships with the part: each is a blank placeholder.</summary>
internal static class LoadingImages
{
    internal static Bitmap Busy() => new Bitmap(16, 16);

    internal static Bitmap Idle() => new Bitmap(16, 16);
}
