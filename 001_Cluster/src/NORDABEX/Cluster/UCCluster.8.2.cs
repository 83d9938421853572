/*
 * Handles the cluster control's UI events. Several handlers only persist the layout through
 * SaveLayoutAsync. Grid clicks and context-menu clicks pass a ClusterItem to ProcessItemAsync,
 * which tunes the radio through ClusterFunctions.SetRadioToSpotData. Small filter classes test an
 * item's callsign, distance, continent or band, and closure classes carry the owner control and a
 * flag into callbacks. The handlers are async void, and some catch their exceptions and log them
 * through LogWriter.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Cluster
{ 
    public sealed partial class UCCluster : NORDABEXControlBase
    {
	private sealed partial class ClusterItemFilter
	{
		internal bool MatchesCallsign(ClusterItem item)
		{
			// This is an ordinal, case-sensitive substring test, so an empty SearchText matches
			// every callsign.
			return item.Callsign.Contains(SearchText);
		}

		internal bool MatchesDistance(ClusterItem item)
		{
			// The bound is inclusive: an item at exactly MinimumDistance passes.
			return item.Distance >= MinimumDistance;
		}

		internal bool MatchesContinent(ClusterItem item)
		{
			// An item with no reporter continent passes whatever Continent is selected.
			return item.ReporterContinent == Continent || string.IsNullOrEmpty(item.ReporterContinent);
		}
	}

	private sealed class BandFilter
	{
		public string Band;

		internal bool MatchesBand(ClusterItem item)
		{
			return item.Band == Band;
		}
	}

	private sealed class SetControlsEnabledClosure
	{
		public UCCluster Owner;
		public bool Value;

		/// <summary>
		/// The label's visibility follows Value. The map is cleared only when Value is true and the
		/// config disables map updates while throttling.
		/// </summary>
		internal void OnThrottleChanged(object sender, EventArgs e)
		{
			Owner.modeStatusLabel.Visible = Value;
			if (Value && ProgramStorage.ProgramConfig.DisableMapUpdateOnThrottling)
			{
				Owner.mapImage.Clear();
			}
		}
	}

	private sealed partial class ActivityClosure
	{
		public ActivityEnum Activity;
		public UCCluster Owner;
		public bool Value;
	}

	private async void OnRefresh(object sender, EventArgs e)
	{
		connectionLabel.Text = DateTime.UtcNow.ToString();
		await SaveLayoutAsync();
	}

	private async void OnBandListReload(object sender, EventArgs e)
	{
		await SaveLayoutAsync();
	}

	private async void OnContextMenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
	{
		// The check needs the exact type, so a Tag of a subclass of ClusterItem is ignored.
		if (e.ClickedItem?.Tag == null || e.ClickedItem.Tag.GetType() != typeof(ClusterItem))
		{
			return;
		}
		try
		{
			// The object returned by Clone, not the tagged object, is used for tuning and is then
			// handed to RunItemInBackground.
			ClusterItem item = (ClusterItem)((ClusterItem)e.ClickedItem.Tag).Clone();
			await ProcessItemAsync(item);
			RunItemInBackground(item);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private async void OnClusterGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		// An index of -1 means a header row or column, which holds no item.
		if (e == null || e.RowIndex == -1 || e.ColumnIndex == -1)
		{
			return;
		}
		try
		{
			ClusterItem item = (ClusterItem)clusterGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-19418643)].Value;
			await ProcessItemAsync(item);
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private async void OnStatusTextChanged(object sender, EventArgs e)
	{
		await SaveLayoutAsync();
	}

	private async void OnEmissionTypeChanged(object sender, EventArgs e)
	{
		await SaveLayoutAsync();
	}

	private async void OnEnabled(object sender, EventArgs e)
	{
		try
		{
			await SaveLayoutAsync();
		}
		catch (Exception ex)
		{
			LogWriter.Write(ex);
		}
	}

	private async void OnBandStatusClick(object sender, EventArgs e)
	{
		try
		{
			bandToggleActive = !bandToggleActive;
			// Turning the toggle on returns early, so the layout is saved only when it is turned
			// off.
			if (bandToggleActive)
			{
				bandStatusLabel.BackgroundImage = Resources2.ToggleOnImage();
				return;
			}
			bandStatusLabel.BackgroundImage = Resources2.ToggleOffImage();
			await SaveLayoutAsync();
		}
		catch (Exception ex)
		{
			LogWriter.Write(StringTable.GetString(-19418787), ex);
		}
	}

	internal async Task ProcessItemAsync(ClusterItem item)
	{
        await ClusterFunctions.SetRadioToSpotData(item);
    }
}
}
