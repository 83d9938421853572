/*
 * Rebuilds the list of cluster spots shown in the owner's grid and sets up each row's cell colors.
 * When a callsign filter of at least two characters is set, matching spots are taken straight from
 * AllItems. Otherwise AllItems goes through a chain of stages: worked-before, distance, continent,
 * CAT emission type or chosen type groups, band, beam sector and reliability. Each stage filters
 * into a fresh list, and an optional pass then drops spots already counted as worked. The result
 * is appended to Filtered, cloned into the owner's clusterItems and colored per column from the
 * running cluster configuration, and then the owner refreshes its map.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Storage;
using NORDABEX.Logger;
using NORDABEX.BE;
using NORDABEX.BE.Stats;
using System.Drawing;
using NORDABEX.Controls;
using System.Drawing.Drawing2D;

namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        private sealed partial class ClusterItemFilter
        {
            /// <summary>
            /// This method refresh the cluster items's grid.
            /// It also adapts the grid to the station preferences usign the current cluster filter.
            /// </summary>
            internal void RefreshClusterItems()
            {
                // Any exception that escapes the per-item handlers below is logged and rethrown,
                // so the caller sees it while Filtered and the status message keep whatever state
                // they had reached.
                try
                {
                    // The clone is chosen by contest mode. It is used in two places: as the gate
                    // for the not-worked pass and for the country lookup in the coloring loop.
                    CountryStatistics currentStatistics = Context.IsContestMode
                        ? (CountryStatistics)ProgramStorage.ContestCountryStatistics.Clone()
                        : (CountryStatistics)ProgramStorage.CountryStats.Clone();

                    // A callsign filter of two or more characters, not all blank, skips every
                    // other stage, so there is no distance, band, beam, reliability or not-worked
                    // filtering. For example, "K" alone falls through to the full chain, while
                    // "K1" takes this branch.
                    if (!String.IsNullOrWhiteSpace(CallsignFilter) && CallsignFilter.Length >= 2)
                    {
                        // Matches are appended as they come from AllItems, not cloned, and any
                        // earlier contents of Filtered stay ahead of them.
                        Filtered.AddRange(AllItems.FindAll(MatchesCallsign));
                    }
                    else
                    {

                        ClusterItems tmpList0 = new ClusterItems();
                        // With ShowHidden set, only spots that IsWorkedBefore accepts go forward;
                        // otherwise every spot in AllItems does. Each stage below filters into a
                        // new ClusterItems, so the previous stage's list is left as it was.
                        if (ShowHidden)
                        {
                            tmpList0.AddRange(AllItems.FindAll(ClusterItemFilters.Instance.IsWorkedBefore));
                        }
                        else
                        {
                            tmpList0.AddRange(AllItems);
                        }

                        ClusterItems tmpList1 = new ClusterItems();
                        // A MinimumDistance of zero or less turns the distance stage off and
                        // passes every spot through.
                        if (MinimumDistance > 0)
                        {
                            tmpList1.AddRange(tmpList0.FindAll(MatchesDistance));
                        }
                        else
                        {
                            tmpList1.AddRange(tmpList0);
                        }

                        ClusterItems tmpList2 = new ClusterItems();
                        // A null or empty Continent turns the continent stage off.
                        if (!String.IsNullOrEmpty(Continent))
                        {
                            tmpList2.AddRange(tmpList1.FindAll(MatchesContinent));
                        }
                        else
                        {
                            tmpList2.AddRange(tmpList1);
                        }

                        ClusterItems tmpList = new ClusterItems();
                        // The CAT-driven branch needs ShowPlanned, a running CAT connection and a
                        // non-null ActualCatStatus. If any one is missing, the ShowCancelled,
                        // ShowPending and ShowCW flags decide instead.
                        if (ShowPlanned && ProgramStorage.CATRunning && ProgramStorage.ActualCatStatus != null)
                        {
                            Context.StatusMessage = ResourceText.GetString(-19415144);

                            List<ClusterItem> catFilterItems = new List<ClusterItem>();
                            // The radio's current emission type picks one band predicate. Any type
                            // other than Mixed, CW or Digital falls to IsPreferredBand.
                            switch (ProgramStorage.ActualCatStatus.EmissionType)
                            {
                                case EmissionTypeEnum.Mixed:
                                    catFilterItems = tmpList2.FindAll(ClusterItemFilters.Instance.IsPreferredType1Band);
                                    break;
                                case EmissionTypeEnum.CW:
                                    catFilterItems = tmpList2.FindAll(ClusterItemFilters.Instance.IsPreferredType2Band);
                                    break;
                                case EmissionTypeEnum.Digital:
                                    catFilterItems = tmpList2.FindAll(ClusterItemFilters.Instance.IsPreferredType3Band);
                                    break;
                                default:
                                    catFilterItems = tmpList2.FindAll(ClusterItemFilters.Instance.IsPreferredBand);
                                    break;
                            }

                            foreach (ClusterItem catFilterItem in catFilterItems)
                            {
                                // When enableCheckBox is ticked, a spot is dropped if its SpotMode
                                // equals either of two modes built from resource strings. Spots
                                // with a null SpotMode are always kept.
                                if (Context.Owner.enableCheckBox.Checked && catFilterItem.SpotMode != null &&
                                    (catFilterItem.SpotMode.Equals(new Mode(ResourceText.GetString(-19415111)))
                                     || catFilterItem.SpotMode.Equals(new Mode(ResourceText.GetString(-19415113)))))
                                {
                                    continue;
                                }

                                // Each surviving spot is added as the result of its Clone() call,
                                // not as the item taken from tmpList2.
                                tmpList.Add((ClusterItem)catFilterItem.Clone());
                            }
                        }
                        else
                        {
                            Context.StatusMessage = ResourceText.GetString(-19415123);

                            List<ClusterItem> tmpItems = new List<ClusterItem>();
                            // The three groups are appended one after another, so a spot accepted
                            // by more than one predicate appears more than once. With none of the
                            // flags set, tmpItems stays empty and no spot survives this stage.
                            if (ShowCancelled)
                                tmpItems.AddRange(tmpList2.FindAll(ClusterItemFilters.Instance.IsPreferredType1BandAlt));
                            if (ShowPending)
                                tmpItems.AddRange(tmpList2.FindAll(ClusterItemFilters.Instance.IsPreferredType3BandAlt));
                            if (ShowCW)
                                tmpItems.AddRange(tmpList2.FindAll(ClusterItemFilters.Instance.IsPreferredType2BandAlt));

                            // This loop applies the same mode exclusion and cloning as the CAT
                            // branch. A spot that was added twice above is cloned twice.
                            foreach (ClusterItem item in tmpItems)
                            {
                                if (Context.Owner.enableCheckBox.Checked && item.SpotMode != null &&
                                    (item.SpotMode.Equals(new Mode(ResourceText.GetString(-19415111)))
                                     || item.SpotMode.Equals(new Mode(ResourceText.GetString(-19415113)))))
                                {
                                    continue;
                                }

                                tmpList.Add((ClusterItem)item.Clone());
                            }
                        }

                        ClusterItems tmpList3 = new ClusterItems();
                        // When ShowCompleted is set and CAT is running with a status, the band
                        // stage follows the receive VFO. The single & evaluates both CATRunning
                        // and ShowCompleted before the && checks ActualCatStatus for null.
                        if (ProgramStorage.CATRunning & ShowCompleted && ProgramStorage.ActualCatStatus != null)
                        {
                            Context.StatusMessage = ResourceText.GetString(-19415214);

                            // If the VFO list gives no receive band, the band stage is skipped and
                            // tmpList3 becomes tmpList itself rather than a copy.
                            string rxBand = ProgramStorage.ActualCatStatus.VfoList.GetRxBand();
                            if (!String.IsNullOrEmpty(rxBand))
                            {
                                tmpList3.AddRange(tmpList.FindAll(item => item.Band.Equals(rxBand)));
                            }
                            else
                            {
                                tmpList3 = tmpList;
                            }
                        }
                        else
                        {
                            Context.StatusMessage = ResourceText.GetString(-19415181);

                            // With no selected band codes, every spot passes and tmpList3 is the
                            // same list as tmpList. Otherwise the matches for each code are
                            // concatenated in SelectedCodes order; for codes A then B, all A spots
                            // come before all B spots, and a repeated code repeats its spots.
                            if (SelectedCodes.Count == 0)
                            {
                                tmpList3 = tmpList;
                            }
                            else
                            {
                                foreach (string band in SelectedCodes)
                                {
                                    tmpList3.AddRange(tmpList.FindAll(item => (item.Band.Equals(band))));
                                }
                            }
                        }

                        ClusterItems tmpItemListBeam = new ClusterItems();
                        // Each beam heading keeps the spots in its short-path sector. When
                        // longPath is set, it also appends the spots in the matching long-path
                        // sector, so a spot accepted by both predicates appears twice.
                        switch (Context.Owner.currentBeam)
                        {
                            case ClusterBeamEnum.Beam45:
                                tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsShortNorthEast));
                                if (Context.Owner.longPath)
                                {
                                    tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsLongNorthEast));
                                }

                                break;
                            case ClusterBeamEnum.Beam90:
                                tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsShortEast));
                                if (Context.Owner.longPath)
                                {
                                    tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsLongEast));
                                }

                                break;
                            case ClusterBeamEnum.Beam135:
                                tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsShortSouthEast));
                                if (Context.Owner.longPath)
                                {
                                    tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsLongSouthEast));
                                }

                                break;
                            case ClusterBeamEnum.Beam180:
                                tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsShortSouth));
                                if (Context.Owner.longPath)
                                {
                                    tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsLongSouth));
                                }

                                break;
                            case ClusterBeamEnum.Beam225:
                                tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsShortSouthWest));
                                if (Context.Owner.longPath)
                                {
                                    tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsLongSouthWest));
                                }

                                break;
                            case ClusterBeamEnum.Beam270:
                                tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsShortWest));
                                if (Context.Owner.longPath)
                                {
                                    tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsLongWest));
                                }

                                break;
                            case ClusterBeamEnum.Beam315:
                                tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsShortNorthWest));
                                if (Context.Owner.longPath)
                                {
                                    tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsLongNorthWest));
                                }

                                break;
                            case ClusterBeamEnum.Beam360:
                                tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsBearingOutsideNorthSector));
                                if (Context.Owner.longPath)
                                {
                                    tmpItemListBeam.AddRange(tmpList3.FindAll(ClusterItemFilters.Instance.IsLongNorth));
                                }

                                break;
                            // Any beam value not listed leaves the spots unfiltered and reuses
                            // tmpList3 itself.
                            default:
                                tmpItemListBeam = tmpList3;

                                break;
                        }

                        // Reliability is the last stage: only spots that Context.MeetsReliability
                        // accepts are appended to Filtered.
                        Filtered.AddRange(tmpItemListBeam.FindAll(Context.MeetsReliability));

                        // The not-worked pass runs only when ShowNotWorked is set and the
                        // statistics clone is not null. Inside the loop, each spot's statistic
                        // comes from ClusterFunctions.GetItemStatistics, not from that clone.
                        if (ShowNotWorked && currentStatistics != null)
                        {
                            Context.StatusMessage = ResourceText.GetString(-19415200);

                            // The loop walks from the end because RemoveAt shifts later elements
                            // down. For example, after removing index 3 of 5, indices 0 to 2 are
                            // still valid for the steps that follow.
                            for (int i = Filtered.Count - 1; i >= 0; i--)
                            {
                                try
                                {
                                    bool countryHasNoContacts = false;
                                    // The statistic is looked up with SelectedConfirmations and
                                    // contest mode. The out flag picks which of the two rule sets
                                    // below decides removal.
                                    Statistic stat = ClusterFunctions.GetItemStatistics(Filtered[i], SelectedConfirmations, Context.IsContestMode, out countryHasNoContacts);
                                    // A spot that has no statistic stays in the list.
                                    if (stat == null)
                                    {
                                        continue;
                                    }

                                    // When countryHasNoContacts is set, removal depends on Worked
                                    // flags; otherwise it depends on Received being
                                    // ReceivedStatusEnum.Worked.
                                    if (countryHasNoContacts)
                                    {
                                        // With newOnlyCheckBox ticked, a spot is removed once its
                                        // band is worked, and HighlightOld also requires its
                                        // emission type to be worked. For example, if the band is
                                        // worked but the mode is not, the spot is kept when
                                        // HighlightOld is on and removed when it is off. Without
                                        // the checkbox, the spot is removed when the statistic as
                                        // a whole is worked.
                                        if (Context.Owner.newOnlyCheckBox.Checked)
                                        {
                                            if (stat.BMConfStatus.GetConfirmation(Filtered[i].Band).Worked)
                                            {
                                                if (HighlightOld)
                                                {
                                                    if (stat.BMConfStatus.GetConfirmation(Filtered[i].EmissionType, string.Empty).Worked)
                                                    {
                                                        Filtered.RemoveAt(i);
                                                    }
                                                }
                                                else
                                                {
                                                    Filtered.RemoveAt(i);
                                                }
                                            }
                                        }
                                        else if (stat.Worked)
                                        {
                                            Filtered.RemoveAt(i);
                                        }
                                    }
                                    else
                                    {
                                        // ShowRemarks applies the same band-then-mode test, but on
                                        // Received status. Without ShowRemarks, only the overall
                                        // confirmation's Received status decides.
                                        if (ShowRemarks)
                                        {
                                            if (stat.BMConfStatus.GetConfirmation(Filtered[i].Band).Received == ReceivedStatusEnum.Worked)
                                            {
                                                if (HighlightOld)
                                                {
                                                    if (stat.BMConfStatus.GetConfirmation(Filtered[i].EmissionType, string.Empty).Received == ReceivedStatusEnum.Worked)
                                                    {
                                                        Filtered.RemoveAt(i);
                                                    }
                                                }
                                                else
                                                {
                                                    Filtered.RemoveAt(i);
                                                }
                                            }
                                        }
                                        else if (stat.BMConfStatus.GetConfirmation().Received == ReceivedStatusEnum.Worked)
                                        {
                                            Filtered.RemoveAt(i);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // If one spot fails, the error is logged and the spot stays in
                                    // the list; the loop then moves to the next lower index.
                                    LogWriter.Write(ex);
                                }
                            }
                        }
                    }

                    // Both branches meet here. The owner's clusterItems is replaced with a clone
                    // of Filtered, and the coloring below works on the items in that clone.
                    Context.StatusMessage = ResourceText.GetString(-19415285);
                    Context.Owner.clusterItems = (ClusterItems)Filtered.Clone();

                    foreach (ClusterItem clusterItem in Context.Owner.clusterItems)
                    {
                        try
                        {
                            // Clearing first means every refresh rebuilds a row's colors from
                            // scratch instead of adding to entries the item already holds.
                            clusterItem.RowCellColor.Clear();

                            // RowCellColor.Add takes a column key, a background color and a
                            // foreground color. LotwUser items get red text with a null
                            // background.
                            if (clusterItem.LotwUser)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415238), null, Color.Red);
                            }

                            // When the configured metric is Miles, Distance is converted to miles
                            // and rounded to two decimals in place; otherwise the stored value
                            // stays as it is.
                            if (ProgramStorage.ProgramConfig.DistanceMetric == DistanceMetricEnum.Miles)
                            {
                                clusterItem.Distance = Math.Round(FwMap.ToMiles(clusterItem.Distance), 2);
                            }

                            // Ranking 15 or below, including zero and negative values, gets
                            // orange; above 15 up to 50 gets gold; above 50 gets no ranking color.
                            // For example, 15 gives orange, 16 gives gold and 51 gives nothing.
                            if (clusterItem.Ranking <= 15)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415241), Color.Orange, Color.Black);
                            }
                            else if (clusterItem.Ranking > 15 && clusterItem.Ranking <= 50)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415241), Color.Gold, Color.Black);
                            }

                            // NotVerified is only a starting value. In contest mode, the contest
                            // contact list is queried by callsign, band and emission type; in
                            // other modes, the item's own WorkedBefore is used.
                            WorkedBeforeEnum workedBefore = WorkedBeforeEnum.NotVerified;
                            if (Context.IsContestMode)
                            {
                                workedBefore = ProgramStorage.ContestContactList.Worked(clusterItem.Callsign, clusterItem.Band, clusterItem.EmissionType);
                            }
                            else
                            {
                                workedBefore = clusterItem.WorkedBefore;
                            }

                            // Each worked-before state maps to its own pair of configured colors
                            // in the same column. NotVerified and any value not listed add no
                            // color.
                            switch (workedBefore)
                            {
                                case WorkedBeforeEnum.No:
                                    clusterItem.RowCellColor.Add(ResourceText.GetString(-19419702), ProgramStorage.RunningConfig.ClusterConfig.StationNotWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.StationNotWorkedFore);
                                    break;
                                case WorkedBeforeEnum.Yes:
                                    clusterItem.RowCellColor.Add(ResourceText.GetString(-19419702), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedFore);
                                    break;
                                case WorkedBeforeEnum.Station:
                                    clusterItem.RowCellColor.Add(ResourceText.GetString(-19419702), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSmBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSmFore);
                                    break;
                                case WorkedBeforeEnum.StationStation:
                                    clusterItem.RowCellColor.Add(ResourceText.GetString(-19419702), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedStBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedStFore);
                                    break;
                                case WorkedBeforeEnum.StationBand:
                                    clusterItem.RowCellColor.Add(ResourceText.GetString(-19419702), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbFore);
                                    break;
                                case WorkedBeforeEnum.StationMode:
                                    clusterItem.RowCellColor.Add(ResourceText.GetString(-19419702), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbmBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbmFore);
                                    break;
                                case WorkedBeforeEnum.StationBandType:
                                    clusterItem.RowCellColor.Add(ResourceText.GetString(-19419702), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbtBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbtFore);
                                    break;
                            }

                            // Country coloring needs the statistics clone; when it is null, the
                            // three country columns get no color.
                            if (currentStatistics != null)
                            {
                                try
                                {
                                    // Lookup is by the item's Dxcc. If this throws, the handler
                                    // below logs it and the remaining colors for the row are still
                                    // added.
                                    CountryStatistic cs = currentStatistics[clusterItem.Country.Dxcc];
                                    // A country with no worked contact at all gets not-worked
                                    // colors in all three columns, without a per-item statistic.
                                    // The country column uses the CountryNotWorked pair, and the
                                    // band and mode columns use the Bm pair.
                                    if (cs != null && !cs.CountryStat.Worked)
                                    {
                                        clusterItem.RowCellColor.Add(ResourceText.GetString(-19415263), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedFore);
                                        clusterItem.RowCellColor.Add(ResourceText.GetString(-19415341), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                        clusterItem.RowCellColor.Add(ResourceText.GetString(-19415352), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                    }
                                    else if (cs != null)
                                    {
                                        bool countryHasNoContacts = false;
                                        Statistic stat = ClusterFunctions.GetItemStatistics(clusterItem, SelectedConfirmations, Context.IsContestMode, out countryHasNoContacts);
                                        // A null statistic triggers continue, which moves the
                                        // foreach on to the next item. That also skips the SNR,
                                        // SdBW, reliability and reference colors for this row.
                                        if (stat == null)
                                        {
                                            continue;
                                        }

                                        // As in the removal pass, countryHasNoContacts selects
                                        // tests on Worked flags. Otherwise Received must equal
                                        // ReceivedStatusEnum.Worked. Worked columns use the
                                        // CountryWorked pair; unworked band and mode columns use
                                        // the Bm pair.
                                        if (countryHasNoContacts)
                                        {
                                            if (!stat.Worked)
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415263), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedFore);
                                            }
                                            else
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415263), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }

                                            if (!stat.BMConfStatus.GetConfirmation(clusterItem.Band).Worked)
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415341), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                            }
                                            else
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415341), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }

                                            if (!stat.BMConfStatus.GetConfirmation(clusterItem.EmissionType, string.Empty).Worked)
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415352), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                            }
                                            else
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415352), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }
                                        }
                                        else
                                        {
                                            // The overall, per-band and per-emission-type
                                            // confirmations are checked separately. So a row can
                                            // show its country as worked while its band column
                                            // shows not worked.
                                            if (stat.BMConfStatus.GetConfirmation().Received != ReceivedStatusEnum.Worked)
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415263), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedFore);
                                            }
                                            else
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415263), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }

                                            if (stat.BMConfStatus.GetConfirmation(clusterItem.Band).Received != ReceivedStatusEnum.Worked)
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415341), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                            }
                                            else
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415341), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }

                                            if (stat.BMConfStatus.GetConfirmation(clusterItem.EmissionType, string.Empty).Received != ReceivedStatusEnum.Worked)
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415352), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                            }
                                            else
                                            {
                                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415352), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failed lookup or statistic read is logged with a resource
                                    // message and ends the country coloring at that point. The
                                    // colors below are still added.
                                    LogWriter.Write(ResourceText.GetString(-19415299), ex);
                                }
                            }

                            // A positive signal-to-noise ratio gets light green. Exactly -9999
                            // gets light gray on light gray, so the text takes the background's
                            // color. Zero and other negative values add nothing.
                            if (clusterItem.SignalToNoiseRatio > 0)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415422), Color.LightGreen, Color.Black);
                            }
                            else if (clusterItem.SignalToNoiseRatio == -9999)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415422), Color.LightGray, Color.LightGray);
                            }

                            // SdBW uses the same thresholds and colors as the signal-to-noise
                            // column.
                            if (clusterItem.SdBW > 0)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415383), Color.LightGreen, Color.Black);
                            }
                            else if (clusterItem.SdBW == -9999)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415383), Color.LightGray, Color.LightGray);
                            }

                            // Above 90 gives dark green, over 60 up to 90 gives green, 30 to 60
                            // gives light green, and below 0 gives gray on gray. Values from 0 up
                            // to under 30 add nothing; for example, 75 gives green and 20 gives no
                            // color.
                            if (clusterItem.Reliability > 90)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415386), Color.DarkGreen, Color.White);
                            }
                            else if (clusterItem.Reliability > 60 && clusterItem.Reliability <= 90)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415386), Color.Green, Color.White);
                            }
                            else if (clusterItem.Reliability >= 30 && clusterItem.Reliability <= 60)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415386), Color.LightGreen, Color.Black);
                            }
                            else if (clusterItem.Reliability < 0)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415386), Color.LightGray, Color.LightGray);
                            }

                            // An item with at least one reference gets a gold cell in that column.
                            if (clusterItem.References.Count > 0)
                            {
                                clusterItem.RowCellColor.Add(ResourceText.GetString(-19415468), Color.Gold, Color.Black);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex);
                        }
                    }

                    // The map refresh is skipped once the grid has been disposed. Control.Invoke
                    // runs RefreshMapAsync on the thread that owns Owner's handle and waits for it
                    // to finish before this method returns.
                    if (!Context.Owner.clusterGrid.IsDisposed)
                    {
                        Context.Owner.Invoke(new EventHandler(Context.RefreshMapAsync));
                    }
                }
                catch (Exception ex)
                {
                    // After logging, throw; rethrows the same exception with its original stack
                    // trace.
                    LogWriter.Write(ex);
                    throw;
                }
            }
        }
    }
}
