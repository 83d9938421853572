/*
 * Event handlers and small closure classes for the cluster control. Each closure holds the owner
 * control plus captured state (selected item, band, filter) for a delegate. Selecting an item
 * sends a copy to ProgramStorage and fills the bands grid with country statistics for the chosen
 * confirmation types. A refresh rebuilds the spot grid newest-first and may redraw the map. Filter
 * handlers save the layout, and ResetFilters restores defaults behind the suppressEvents flag,
 * then saves once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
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
        private sealed partial class ActivityClosure
        {
            internal void UpdateActivityImage(object sender, EventArgs e)
            {
                // The picture changes only for the Down activity, and Value chooses between the
                // active and inactive images.
                if (Activity == ActivityEnum.Down)
                {
                    Owner.picListening.Image = (Image)(Value ? LocalizedResources.GetActivityActiveImage() : LocalizedResources.GetActivityInactiveImage());
                }
            }
        }

        private sealed class ClusterItemSelectionClosure
        {
            public UCCluster Owner;

            public ClusterItem Item;

            public EventHandler SelectHandler;

            /// <summary>
            /// Invoke runs the handler on the control's UI thread. The delegate is built on the
            /// first call and cached in SelectHandler for later calls.
            /// </summary>
            internal void InvokeOnUiThread()
            {
                ((Control)Owner).Invoke(SelectHandler ?? (SelectHandler = new EventHandler(OnItemSelected)));
            }

            internal void OnItemSelected(object sender, EventArgs e)
            {
                ClusterItem cloned = (ClusterItem)Item.Clone();
                // The locator is blanked on the clone handed to storage, not on Item, which is
                // still read below.
                cloned.CallsignLocator = string.Empty;
                ProgramStorage.ClusterItemSelected(cloned, Owner.ClusterTarget);
                // Statistics need a known country with a positive Dxcc. Any other item clears the
                // bands grid.
                if (Item.Country != null && Item.Country.Dxcc > 0)
                {
                    // With one selection, the list's text is parsed as a ConfirmationTypeEnum
                    // member name. With none selected, neither branch runs and the grid is left
                    // unchanged.
                    if (Owner.bandListBox.ListBox.SelectedItems.Count == 1)
                    {
                        Owner.bandsGrid.SetValue(ProgramStorage.CountryStats[Item.Country.Dxcc].GetShortStatistics((List<string>)ProgramStorage.RunningConfig.PreferredBands, (ConfirmationTypeEnum)Enum.Parse(typeof(ConfirmationTypeEnum), Owner.bandListBox.ListBox.Text)), Item.Band, Item.EmissionType);
                    }
                    if (Owner.bandListBox.ListBox.SelectedItems.Count > 1)
                    {
                        List<ConfirmationTypeEnum> selectedConfirmations = new List<ConfirmationTypeEnum>();
                        // With several selections, each selected object is cast straight to
                        // ConfirmationTypeEnum and gathered for the multi-type statistics
                        // overload.
                        foreach (object selectedItem in Owner.bandListBox.ListBox.SelectedItems)
                        {
                            selectedConfirmations.Add((ConfirmationTypeEnum)selectedItem);
                        }
                        Owner.bandsGrid.SetValue(ProgramStorage.CountryStats[Item.Country.Dxcc].GetShortStatistics((List<string>)ProgramStorage.RunningConfig.PreferredBands, selectedConfirmations), Item.Band, Item.EmissionType);
                    }
                }
                else
                {
                    Owner.bandsGrid.Clear();
                }
            }
        }

        private sealed class BandFilterClosure
        {
            public string Band;

            internal bool MatchesBand(ClusterItem item)
            {
                // Plain string equality, so the match is case-sensitive and exact.
                return item.Band == Band;
            }
        }

        private sealed class ClusterRefreshContext
        {
            public bool ApplyFilter;

            public string FilterText;

            // The refresh reads the contest filter and writes its stage under these names.
            public bool IsContestMode => ApplyFilter;

            /// <summary>
            /// This is a setter only, so a status message overwrites FilterText. The two share one
            /// field.
            /// </summary>
            public string StatusMessage { set => FilterText = value; }

            public UCCluster Owner;

            public Predicate<ClusterItem> ReliabilityPredicate;

            public EventHandler ReliabilityHandler;

            internal bool MeetsReliability(ClusterItem item)
            {
                // An item passes if its reliability is at least pageIndex, and -1 always passes.
                // For example, with pageIndex 2, reliabilities 2, 3 and -1 are kept and 1 is
                // dropped.
                return item.Reliability >= Owner.pageIndex || item.Reliability == -1;
            }

            internal async void RefreshMapAsync(object sender, EventArgs e)
            {
                // The grid is refilled from clusterItems ordered by spot time, newest first.
                Owner.clusterGrid.AddListToDataTable(Owner.clusterItems.OrderByDescending(ClusterItemFilters.Instance.GetSpotTime), 0, false);
                // This reduces to "not throttling, or map updates not disabled on throttling". The
                // map is skipped only when both throttling and DisableMapUpdateOnThrottling are
                // set.
                if (!ProgramStorage.ClusterThrottling || (ProgramStorage.ClusterThrottling && !ProgramStorage.ProgramConfig.DisableMapUpdateOnThrottling))
                {
                    await Owner.mapImage.DrawClusterImage(Owner.clusterItems);
                }
            }
        }

        private async void OnSpotCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            // The mode list is usable only while the spot checkbox is unchecked.
            try
            {
                ((Control)modeListBox).Enabled = !spotCheckBox.Checked;
                await SaveLayoutAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void OnSearchTextChanged(object sender, EventArgs e)
        {
            try
            {
                // The layout is saved only once the search box is empty or whitespace, not on
                // every keystroke.
                if (string.IsNullOrWhiteSpace(((Control)searchText).Text))
                {
                    await SaveLayoutAsync();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void OnEnableNewOnlyCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The new-only checkbox can be used only while the logo filter is enabled.
                newOnlyCheckBox.Enabled = chkEnableLogoFilter.Checked;
                await SaveLayoutAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void ResetFilters(object sender, EventArgs e)
        {
            // Setting the controls below can raise this handler again. The flag makes those nested
            // calls return at once.
            if (suppressEvents)
            {
                return;
            }
            try
            {
                suppressEvents = true;
                mapCheckBox.Checked = false;
                spotCheckBox.Checked = false;
                cbiMapMode.SelectedIndex = 0;
                modeListBox.ListBox.ClearSelected();
                CurrentBeam = ClusterBeamEnum.None;
                autoScrollCheckBox.Checked = false;
                modeCheckBox.Checked = true;
                dupeCheckBox.Checked = true;
                bandCheckBox.Checked = true;
                alertCheckBox.Checked = false;
                newOnlyCheckBox.Checked = false;
                chkEnableLogoFilter.Checked = false;
                intensityTrackBar.Value = 0;
                bandComboBox.SelectedIndex = 0;
                ((Control)searchText).Text = string.Empty;
                chkHeatMapAccuracy.Checked = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The finally block clears the flag and saves the layout once, even if a control
                // assignment threw partway through.
                suppressEvents = false;
                await SaveLayoutAsync();
            }
        }
    }
}
