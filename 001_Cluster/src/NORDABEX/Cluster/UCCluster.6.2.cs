/*
 * Refreshes the cluster view by copying the control's current filter settings into a
 * ClusterItemFilter and taking a snapshot of the shared cluster list under its lock. It then runs
 * the filter's RefreshClusterItems on a thread-pool task. The suppressEvents flag is set before
 * the await and cleared in finally, so no second refresh starts while one is running.
 * ClusterItemFilters provides compass-sector tests on the short-path and long-path bearings of a
 * cluster item, plus a spot-time accessor.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;
using NORDABEX.Common;
using NORDABEX.BE;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : Controls.NORDABEXControlBase
    {

        public async Task Cluster()
        {
            // A refresh is skipped entirely while events are suppressed, which includes the time a
            // previous refresh is still awaiting its background task, or while the control is
            // waiting.
            if (!this.suppressEvents && !this.IsWaiting)
            {
				ClusterRefreshContext context = new ClusterRefreshContext();
				context.Owner = this;
				context.FilterText = string.Empty;

				// The short-path radio only enables filtering when contest country statistics are
				// loaded; otherwise ApplyFilter is false even if the radio is checked.
				context.ApplyFilter = shortPathRadio.Checked && (ProgramStorage.ContestCountryStatistics != null);

				// With no cluster data the view is cleared and a status message is shown, and the
				// method returns before suppressEvents or the busy image is touched.
				if (ProgramStorage.TheCluster == null || ProgramStorage.TheCluster.Count == 0)
				{
					this.Clear();
					connectionLabel.Text = "尚無成績資料，請先進行「新增」動作或下載銀魚收單管理系統成績資料。";
					return;
				}

				try
				{
					this.suppressEvents = true;
					this.activityLabel.Image = (Image)LoadingImages.Busy();

					ClusterItemFilter BGWORKs = new ClusterItemFilter();
					BGWORKs.Context = context;
					// Context is the same object as context, so this value replaces the empty
					// FilterText and is what the catch block writes to the log for any failure
					// after this point.
					BGWORKs.Context.FilterText = "GpsCourseName";
					BGWORKs.SelectedConfirmations = new List<ConfirmationTypeEnum>();

					// When ApplyFilter is set, the list-box selection is ignored and only the None
					// confirmation type is used.
					if (BGWORKs.Context.ApplyFilter)
					{
						BGWORKs.SelectedConfirmations.Add(ConfirmationTypeEnum.None);
					}
					else
					{
						foreach (object item in bandListBox.ListBox.SelectedItems)
						{
							BGWORKs.SelectedConfirmations.Add((ConfirmationTypeEnum)item);
						}
					}


					BGWORKs.ShowPlanned = mapCheckBox.Checked;
					BGWORKs.ShowCompleted = spotCheckBox.Checked;
					BGWORKs.ShowCancelled = modeCheckBox.Checked;
					BGWORKs.ShowPending = bandCheckBox.Checked;
					BGWORKs.altitudeChk = dupeCheckBox.Checked;
					BGWORKs.ShowHidden = chkSensor.Checked;

					// The selected interval is used only if it is a KeyValue<string, int>; a null
					// selection or any other item type gives 0.
					BGWORKs.MinimumDistance = cmbTimeInterval.SelectedItem != null && cmbTimeInterval.SelectedItem.GetType() == typeof(KeyValue<string, int>) ? ((KeyValue<string, int>)cmbTimeInterval.SelectedItem).Value : 0;
					BGWORKs.SelectedCodes = new List<string>();
					foreach (object item in modeListBox.ListBox.SelectedItems)
					{
						BGWORKs.SelectedCodes.Add((string)item);
					}

					BGWORKs.apaSidebarByCourse = chkSideByCourse.Checked;
					BGWORKs.ShowRemarks = newOnlyCheckBox.Checked;
					BGWORKs.HighlightOld = alertCheckBox.Checked;

					BGWORKs.Continent = bandComboBox.Text.Trim();
					BGWORKs.SearchText = searchText.Text.Trim().ToUpper();

					// The clone is taken under lockCluster so the background task works on a
					// stable copy rather than the shared ProgramStorage list.
					lock (LockObjects.lockCluster)
					{
						BGWORKs.theClusterClone = (ClusterItems)ProgramStorage.TheCluster.Clone();
					}

					BGWORKs.Filtered = new ClusterItems();

					// Awaiting here keeps the UI thread free while the filtering runs; exceptions
					// from the task surface at this await and reach the catch below.
					await System.Threading.Tasks.Task.Run(BGWORKs.RefreshClusterItems);
				}
				catch (Exception ex)
				{
					LogWriter.Write("Cluster refresh failed: " + context.FilterText, ex);
				}
				finally
				{
					// Reset in finally so a failed refresh does not leave later refreshes blocked
					// or the busy image showing.
					this.suppressEvents = false;
					this.activityLabel.Image = (Image)LoadingImages.Idle();
				}
			}
		}

		private sealed partial class ClusterItemFilters
		{
			/// <summary>
			/// North wraps through zero: bearing 350 passes via the first test, and bearing 20
			/// passes because it is not above 45.
			/// </summary>
			internal bool IsLongNorth(ClusterItem item)
			{
				return item.BearingLongPath >= 315 || !(item.BearingLongPath > 45);
			}

			/// <summary>
			/// Each sector is 90 degrees wide with inclusive bounds, and neighbouring sectors
			/// overlap by 45 degrees. For example, bearing 60 passes both IsShortNorthEast (0 to
			/// 90) and IsShortEast (45 to 135).
			/// </summary>
			internal bool IsShortNorthEast(ClusterItem item)
			{
				return item.BearingShortPath >= 0 && !(item.BearingShortPath > 90);
			}

			internal bool IsLongNorthEast(ClusterItem item)
			{
				return item.BearingLongPath >= 0 && !(item.BearingLongPath > 90);
			}

			internal bool IsShortEast(ClusterItem item)
			{
				return item.BearingShortPath >= 45 && !(item.BearingShortPath > 135);
			}

			internal bool IsLongEast(ClusterItem item)
			{
				return item.BearingLongPath >= 45 && !(item.BearingLongPath > 135);
			}

			internal bool IsShortSouthEast(ClusterItem item)
			{
				return item.BearingShortPath >= 90 && !(item.BearingShortPath > 180);
			}

			internal bool IsLongSouthEast(ClusterItem item)
			{
				return item.BearingLongPath >= 90 && !(item.BearingLongPath > 180);
			}

			internal bool IsShortSouth(ClusterItem item)
			{
				return item.BearingShortPath >= 135 && !(item.BearingShortPath > 225);
			}

			internal bool IsLongSouth(ClusterItem item)
			{
				return item.BearingLongPath >= 135 && !(item.BearingLongPath > 225);
			}

			internal bool IsShortSouthWest(ClusterItem item)
			{
				return item.BearingShortPath >= 180 && !(item.BearingShortPath > 270);
			}

			internal bool IsLongSouthWest(ClusterItem item)
			{
				return item.BearingLongPath >= 180 && !(item.BearingLongPath > 270);
			}

			internal bool IsShortWest(ClusterItem item)
			{
				return item.BearingShortPath >= 225 && !(item.BearingShortPath > 315);
			}

			internal bool IsLongWest(ClusterItem item)
			{
				return item.BearingLongPath >= 225 && !(item.BearingLongPath > 315);
			}

			/// <summary>
			/// The upper bound here is 359, so the sector covers 270 through 359 inclusive.
			/// </summary>
			internal bool IsShortNorthWest(ClusterItem item)
			{
				return item.BearingShortPath >= 270 && !(item.BearingShortPath > 359);
			}

			internal bool IsLongNorthWest(ClusterItem item)
			{
				return item.BearingLongPath >= 270 && !(item.BearingLongPath > 359);
			}

			internal DateTime GetSpotTime(ClusterItem item)
			{
				return item.SpotTime;
			}
		}

		private sealed partial class ClusterItemFilter
		{
			/// <summary>
			/// These fields carry the UI settings captured in Cluster, together with the cloned
			/// items and an empty Filtered collection, into the background task.
			/// </summary>
			public string SearchText;
			public ClusterItems Filtered;
			public ClusterItems theClusterClone;
			public bool ShowHidden;
			public int MinimumDistance;
			public string Continent;
			public bool ShowPlanned;
			public bool ShowCancelled;
			public bool ShowPending;
			public bool altitudeChk;
			public bool ShowCompleted;
			public List<string> SelectedCodes;
			public bool apaSidebarByCourse;
			public List<ConfirmationTypeEnum> SelectedConfirmations;
			public bool HighlightOld;
			public bool ShowRemarks;
			public ClusterRefreshContext Context;
			public Predicate<ClusterItem> ShortPathFilter;
			public Predicate<ClusterItem> LongPathFilter;
			public Predicate<ClusterItem> SpotTimeFilter;
		}
    }
}
