/*
 * Rebuilds the cluster spot list shown by the control by filtering the received spots, marking the
 * survivors with per-cell colors, and then handing them to the UI thread. RefreshData chains
 * filters in a fixed order: an optional callsign search, then tab, event, emission type, zone or
 * continent proximity, band, beam sector and FilterAliens. When the settings ask for it, stations
 * already worked or confirmed are then removed. Colors come from worked and confirmation status,
 * ranking, signal figures and references. The result is stored in filteredClusterData before
 * ClusterViewItemsReady is invoked on the control's thread, so that handler sees the finished
 * list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORDABEX.BL.Cluster;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

using NORDABEX.BE.Stats;



namespace NORDABEX.Cluster
{
    public sealed partial class UCCluster : NORDABEXControlBase
    {
        /// <summary>
        /// Refresca Datos.
        /// </summary>
        private void RefreshData()
        {
            // Every failure not caught by the inner per-item handlers lands in the outer catch and
            // is only logged, so a refresh that fails part way never reaches the Invoke and the
            // view keeps its previous data.
            try
            {
                // Collects the spots that survive filtering; it is cloned into filteredClusterData
                // near the end.
                var items = new ClusterItems();
                ClusterItems temp;
                // The statistics snapshot is taken once per refresh, from the contest statistics
                // while a contest is running and from the general country statistics otherwise. A
                // null result disables both the worked-station removal and the country coloring
                // below.
                var allStatistics = ProgramStorage.ProgramState == ProgramStateType.ContestExecuting
                    ? (CountryStatistics)ProgramStorage.ContestCountryStatistics.Clone()
                    : (CountryStatistics)ProgramStorage.CountryStats.Clone();

                // A search text of at least two characters with at least one non-space character
                // replaces every other filter and the worked-station removal. The match is an
                // ordinal, case-sensitive substring test on the callsign, so "EA" matches "EA4XYZ"
                // and "XEA1" but not "ea4xyz".
                if (!string.IsNullOrWhiteSpace(TxbFilteredItem.Text) && TxbFilteredItem.Text.Length >= 2)
                {
                    items.AddRange(ClusterReceivedData.FindAll(delegate (ClusterItem item) { return item.Callsign.Contains(TxbFilteredItem.Text); }));
                }
                else
                {
                    temp = new ClusterItems();

                    // On the DX tab, items whose Spotter flag is set are dropped; any other tab
                    // starts from all received data.
                    if (TabClusterBase.SelectedTab == TabDX)
                    {
                        temp.AddRange(ClusterReceivedData.FindAll(delegate (ClusterItem _item) { return !_item.Spotter; }));
                    }
                    else
                    {
                        temp.AddRange(ClusterReceivedData);
                    }

                    var temp2 = new ClusterItems();

                    // Index 0 applies no event filter. Any higher index keeps only items whose
                    // EventFilter string equals the selected entry's text, so items with a null or
                    // empty EventFilter are dropped.
                    if (CmbEventFilter.SelectedIndex > 0)
                    {
                        temp2.AddRange(temp.FindAll(delegate (ClusterItem _item) { return !string.IsNullOrEmpty(_item.EventFilter) && _item.EventFilter.Equals(CmbEventFilter.SelectedItem.ToString()); }));
                    }
                    else
                    {
                        temp2.AddRange(temp);
                    }

                    var temp3 = new ClusterItems();

                    // An empty combo text means no emission filter; otherwise each item's
                    // EmissionType is compared with the selected item through Equals.
                    if (!string.IsNullOrEmpty(CmbEmissionType.Text))
                    {
                        temp3.AddRange(temp2.FindAll(delegate (ClusterItem _item) { return _item.EmissionType.Equals(CmbEmissionType.SelectedItem); }));
                    }
                    else
                    {
                        temp3.AddRange(temp2);
                    }

                    var temp4 = new ClusterItems();

                    // Proximity filtering is used only when the option is enabled, CAT is running
                    // and a CAT status exists. It keeps items whose Continent equals the continent
                    // text box. Otherwise the zone and continent options below apply.
                    if (ParameterConfig.ProgramConfig.FilterByContinentProximity && ProgramStorage.CATRunning && ProgramStorage.ActualCatStatus != null)
                    {
                        var filterlist = new List<ClusterItem>();

                        switch (ProgramStorage.ActualCatStatus.EmissionType)
                        {
                            case EmissionTypeEnum.SSB:
                                filterlist = temp3.FindAll(delegate (ClusterItem item) { return item.Continent.Equals(TxbContinent.Text); });

                                break;
                            case EmissionTypeEnum.CW:
                                filterlist = temp3.FindAll(delegate (ClusterItem item) { return item.Continent.Equals(TxbContinent.Text); });

                                break;
                            case EmissionTypeEnum.DIGITAL:
                                filterlist = temp3.FindAll(delegate (ClusterItem item) { return item.Continent.Equals(TxbContinent.Text); });

                                break;
                            default:
                                filterlist = temp3.FindAll(delegate (ClusterItem item) { return item.Continent.Equals(TxbContinent.Text); });
                                break;
                        }

                        // Items that pass are cloned one by one into temp4, so the later steps
                        // work on copies from this point on; the callsign-search path above adds
                        // the received items themselves.
                        foreach (var item in filterlist)
                        {
                            // With the exclusion box checked, items whose SpotMode equals either
                            // of two modes built from reference texts are skipped; a null SpotMode
                            // never causes exclusion.
                            if (TxbExcludeSpotModeItems.Checked && item.SpotMode != null && (item.SpotMode.Equals(new Mode(RefDataHelper.GetText(2125292718))) || item.SpotMode.Equals(new Mode(RefDataHelper.GetText(2125292688)))))
                            {
                                continue;
                            }
                            temp4.Add((ClusterItem)item.Clone());
                        }
                    }
                    else
                    {
                        var filterlist = new List<ClusterItem>();

                        // Each checked option appends its own matches to filterlist, comparing
                        // against the own station's CQ zone, ITU zone, or the literal continent
                        // "EU". If none is checked, filterlist stays empty and no item passes.
                        if (RbCQ.Checked)
                        {
                            filterlist.AddRange(temp3.FindAll(delegate (ClusterItem item) { return item.CQZone == ProgramStorage.RunningConfig.ClusterConfig.OwnStation.CQZone; }));
                        }

                        if (RbIT.Checked)
                        {
                            filterlist.AddRange(temp3.FindAll(delegate (ClusterItem item) { return item.ITUZone == ProgramStorage.RunningConfig.ClusterConfig.OwnStation.ITUZone; }));
                        }

                        if (RbEU.Checked)
                        {
                            filterlist.AddRange(temp3.FindAll(delegate (ClusterItem item) { return item.Continent.Equals("EU"); }));
                        }

                        foreach (var item in filterlist)
                        {
                            // Applies the same spot-mode exclusion and per-item cloning as the
                            // proximity branch.
                            if (TxbExcludeSpotModeItems.Checked && item.SpotMode != null && (item.SpotMode.Equals(new Mode(RefDataHelper.GetText(2125292718))) || item.SpotMode.Equals(new Mode(RefDataHelper.GetText(2125292688)))))
                            {
                                continue;
                            }
                            temp4.Add((ClusterItem)item.Clone());
                        }
                    }
                    var TEMP_SPOTER = new NORDABEX.BE.ClusterItems();

                    // When CAT is running, the actual-band option is checked and a CAT status
                    // exists, only the band the receive VFO reports is kept. An empty band string
                    // leaves temp4 unfiltered.
                    if (ProgramStorage.CATRunning && TxbActualBand.Checked && ProgramStorage.ActualCatStatus != null)
                    {
                        var activeBand = ProgramStorage.ActualCatStatus.VfoList.GetRxBand();

                        if (!string.IsNullOrEmpty(activeBand))
                        {
                            TEMP_SPOTER.AddRange(temp4.FindAll(delegate (ClusterItem item) { return item.Band == activeBand; }));
                        }
                        else
                        {
                            // TEMP_SPOTER then refers to the same list as temp4 rather than a
                            // copy; the same holds in the no-band-selected case below.
                            TEMP_SPOTER = temp4;
                        }
                    }
                    else
                    {
                        // With no selected bands everything passes. Otherwise the matches are
                        // appended band by band in BandsSelected order, so the list ends up
                        // grouped by band in that order.
                        if (BandsSelected.Count == 0)
                        {
                            TEMP_SPOTER = temp4;
                        }
                        else
                        {
                            foreach (var selectedBand in BandsSelected)
                            {
                                TEMP_SPOTER.AddRange(temp4.FindAll(delegate (ClusterItem item) { return item.Band == selectedBand; }));
                            }
                        }
                    }


                    var filter = new NORDABEX.BE.ClusterItems();

                    // Each beam setting keeps one 45-degree azimuth sector with both bounds
                    // inclusive, and AllowOppositeDirection appends a second sector after it. For
                    // example, Degree_90 keeps azimuths 45 to 90 and, with the option on, then
                    // adds 225 to 270. An azimuth of exactly 315 passes for both Degree_360 and
                    // Degree_315.
                    switch (BeamDirection)
                    {
                        case ClusterBeamEnum.Degree_360:

                            filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 315 && item.Azimuth <= 360; }));

                            if (AllowOppositeDirection)
                            {
                                filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 0 && item.Azimuth <= 45; }));
                            }

                            break;
                        case ClusterBeamEnum.Degree_315:

                            filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 270 && item.Azimuth <= 315; }));

                            if (AllowOppositeDirection)
                            {
                                filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 0 && item.Azimuth <= 45; }));
                            }

                            break;
                        case ClusterBeamEnum.Degree_270:

                            filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 225 && item.Azimuth <= 270; }));

                            if (AllowOppositeDirection)
                            {
                                filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 45 && item.Azimuth <= 90; }));
                            }

                            break;
                        case ClusterBeamEnum.Degree_225:

                            filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 180 && item.Azimuth <= 225; }));

                            if (AllowOppositeDirection)
                            {
                                filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 45 && item.Azimuth <= 90; }));
                            }

                            break;
                        case ClusterBeamEnum.Degree_180:

                            filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 135 && item.Azimuth <= 180; }));

                            if (AllowOppositeDirection)
                            {
                                filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 315 && item.Azimuth <= 360; }));
                            }

                            break;
                        case ClusterBeamEnum.Degree_135:

                            filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 90 && item.Azimuth <= 135; }));

                            if (AllowOppositeDirection)
                            {
                                filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 315 && item.Azimuth <= 360; }));
                            }

                            break;
                        case ClusterBeamEnum.Degree_90:

                            filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 45 && item.Azimuth <= 90; }));

                            if (AllowOppositeDirection)
                            {
                                filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 225 && item.Azimuth <= 270; }));
                            }

                            break;
                        case ClusterBeamEnum.Degree_45:

                            filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 0 && item.Azimuth <= 45; }));

                            if (AllowOppositeDirection)
                            {
                                filter.AddRange(TEMP_SPOTER.FindAll(delegate (ClusterItem item) { return item.Azimuth >= 225 && item.Azimuth <= 270; }));
                            }

                            break;
                        default:
                            // Any other beam value passes every item, sharing the list reference
                            // instead of copying it.
                            filter = TEMP_SPOTER;
                            break;
                    }

                    // Only items accepted by the FilterAliens predicate reach the result list.
                    items.AddRange(filter.FindAll(FilterAliens));

                    // Removal of worked stations needs both flags set and a statistics snapshot.
                    if (AutoCleanWorkedStations && HideWorkedStations && allStatistics != null)
                    {
                        // Walking backward lets RemoveAt drop entries without shifting the ones
                        // still to visit. With 10 items, removing index 5 leaves indices 0 to 4
                        // unchanged for the remaining iterations.
                        for (var i = items.Count - 1; i >= 0; i--)
                        {
                            try
                            {
                                // The statistics lookup also reports through isNotMultiplier which
                                // branch applies: non-multipliers are judged by worked status,
                                // multipliers by confirmation status.
                                var response = ClusterFunctions.GetItemStatistics(items[i],
                                    PreferredMultiplierEnum,
                                    ProgramStorage.ProgramState == ProgramStateType.ContestExecuting,
                                    out bool isNotMultiplier);

                                // Items without statistics are always kept.
                                if (response == null)
                                {
                                    continue;
                                }

                                if (isNotMultiplier)
                                {
                                    // With hide-worked-multipliers checked, an item worked on its
                                    // band is removed. If the remove-worked box is also checked,
                                    // it is removed only when its emission type is worked too, so
                                    // a station worked on 20 m but only in another mode stays
                                    // listed.
                                    if (cbHideWorkedMultipliers.Checked)
                                    {
                                        if (response.BMConfStatus.GetConfirmation(items[i].Band).Worked)
                                        {
                                            if (cbRemoveWorked.Checked)
                                            {
                                                if (response.BMConfStatus.GetConfirmation(items[i].EmissionType, string.Empty).Worked)
                                                {
                                                    items.RemoveAt(i);
                                                }
                                            }
                                            else
                                            {
                                                items.RemoveAt(i);
                                            }
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // Without that option, only the overall Worked flag
                                        // decides removal.
                                        if (response.Worked)
                                        {
                                            items.RemoveAt(i);
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }

                                    // Ends the non-multiplier case so the confirmation checks
                                    // below apply only to multipliers.
                                    continue;
                                }

                                // With SendOnlyConfirmed, an item is removed when its band is
                                // confirmed. If the remove-worked box is also checked, its
                                // emission type must be confirmed as well.
                                if (SendOnlyConfirmed)
                                {
                                    if (response.BMConfStatus.GetConfirmation(items[i].Band).Received == ReceivedStatusEnum.Confirmado)
                                    {
                                        if (cbRemoveWorked.Checked)
                                        {
                                            if (response.BMConfStatus.GetConfirmation(items[i].EmissionType, string.Empty).Received == ReceivedStatusEnum.Confirmado)
                                            {
                                                items.RemoveAt(i);
                                            }
                                        }
                                        else
                                        {
                                            items.RemoveAt(i);
                                        }
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // Otherwise any overall confirmation removes the item,
                                    // regardless of band or mode.
                                    if (response.BMConfStatus.GetConfirmation().Received == ReceivedStatusEnum.Confirmado)
                                    {
                                        items.RemoveAt(i);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure for one item is logged and that item stays in the
                                // list; the loop goes on with the next index.
                                LogWriter.Write(ex, LogWriter.LogTarget.Event, GlobalResources.GetProgramName(), MethodBase.GetCurrentMethod().Name, 417);
                            }
                        }
                    }
                }

                // The list is cloned into the field the view reads, and the coloring below works
                // on the items of that clone.
                filteredClusterData = (ClusterItems)items.Clone();

                foreach (var item in filteredClusterData)
                {
                    try
                    {
                        // Cell colors are rebuilt from scratch on each refresh, so earlier
                        // markings never carry over.
                        item.RowCellColor.Clear();

                        // LoTW users get a red foreground on one cell and the default background.
                        if (item.LotwUser)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292512), default, Color.Red);
                        }

                        // Distances are converted to statute miles and rounded to two decimals
                        // only when that unit is configured; otherwise they stay as stored.
                        if (ProgramStorage.ProgramConfig.DistanceMetric == DistanceMetricEnum.StatutieMiles)
                        {
                            item.Distance = Math.Round(item.Distance.ToMiles(), 2);
                        }

                        // A ranking of 15 or below, including zero or negative values, is orange,
                        // and 16 to 50 is gold. For example, 20 is gold and 51 gets no ranking
                        // color.
                        if (item.Ranking <= 15)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292523), Color.Orange, Color.Black);
                        }
                        else if (item.Ranking > 15 && item.Ranking <= 50)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292523), Color.Gold, Color.Black);
                        }

                        // The default value has no case in the switch below, so it leaves the cell
                        // uncolored. During a contest, worked status comes from the contest
                        // contact list by callsign, band and emission type; otherwise the item's
                        // own WorkedBefore is used.
                        var anyWorked = WorkedBeforeEnum.Otra;

                        if (ProgramStorage.ProgramState == ProgramStateType.ContestExecuting)
                        {
                            anyWorked = ProgramStorage.ContestContactList.Worked(item.Callsign, item.Band, item.EmissionType);
                        }
                        else
                        {
                            anyWorked = item.WorkedBefore;
                        }

                        // Each worked state maps to its own configured background and foreground
                        // pair on the same cell.
                        switch (anyWorked)
                        {
                            case WorkedBeforeEnum.TrabajadoBmEnBanda:

                                item.RowCellColor.Add(RefDataHelper.GetText(2125297614), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbmBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbmFore);

                                break;
                            case WorkedBeforeEnum.TrabajadoBmEnBandaContestAnterior:

                                item.RowCellColor.Add(RefDataHelper.GetText(2125297614), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbtBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbtFore);

                                break;
                            case WorkedBeforeEnum.TrabajadoOtraBanda:
                                item.RowCellColor.Add(RefDataHelper.GetText(2125297614), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSmBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSmFore);

                                break;
                            case WorkedBeforeEnum.TrabajadoOtraBandaContestAnterior:
                                item.RowCellColor.Add(RefDataHelper.GetText(2125297614), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedStBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedStFore);

                                break;
                            case WorkedBeforeEnum.TrabajadoEnBanda:
                                item.RowCellColor.Add(RefDataHelper.GetText(2125297614), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedSbFore);

                                break;
                            case WorkedBeforeEnum.Trabajado:
                                item.RowCellColor.Add(RefDataHelper.GetText(2125297614), ProgramStorage.RunningConfig.ClusterConfig.StationWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.StationWorkedFore);

                                break;
                            case WorkedBeforeEnum.NoTrabajado:
                                item.RowCellColor.Add(RefDataHelper.GetText(2125297614), ProgramStorage.RunningConfig.ClusterConfig.StationNotWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.StationNotWorkedFore);
                                break;
                        }

                        // Country coloring needs the statistics snapshot and uses the entry for
                        // the item's DXCC. An unworked country marks all three country cells with
                        // the not-worked colors without further lookups.
                        if (allStatistics != null)
                        {
                            try
                            {
                                var contEx = allStatistics[item.Country.Dxcc];

                                if (contEx != null)
                                {
                                    if (!contEx.CountryStat.Worked)
                                    {
                                        item.RowCellColor.Add(RefDataHelper.GetText(2125292505), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedFore);
                                        item.RowCellColor.Add(RefDataHelper.GetText(2125292495), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                        item.RowCellColor.Add(RefDataHelper.GetText(2125292466), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                    }
                                    else
                                    {
                                        // Once the country is worked, per-item statistics decide
                                        // between worked and not-worked colors cell by cell.
                                        var currentCountryStatus = ClusterFunctions.GetItemStatistics(item, PreferredMultiplierEnum,
                                            ProgramStorage.ProgramState == ProgramStateType.ContestExecuting, out bool isNotMultiplier);

                                        if (currentCountryStatus == null)
                                        {
                                            // When no statistics are found, continue moves the
                                            // outer foreach to the next item. This skips the
                                            // remaining signal, reliability and reference coloring
                                            // for this one.
                                            continue;
                                        }

                                        // For non-multipliers, the three cells reflect worked
                                        // status: overall, on the item's band, and in its emission
                                        // type.
                                        if (isNotMultiplier)
                                        {
                                            if (!currentCountryStatus.Worked)
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292505), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedFore);
                                            }
                                            else
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292505), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }

                                            if (!currentCountryStatus.BMConfStatus.GetConfirmation(item.Band).Worked)
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292495), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                            }
                                            else
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292495), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }

                                            if (!currentCountryStatus.BMConfStatus.GetConfirmation(item.EmissionType, string.Empty).Worked)
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292466), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                            }
                                            else
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292466), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }
                                        }
                                        else
                                        {
                                            // For multipliers, the same three cells reflect
                                            // confirmation instead: anything not confirmed gets
                                            // the not-worked colors, even if it was worked.
                                            if (currentCountryStatus.BMConfStatus.GetConfirmation().Received
                                                != ReceivedStatusEnum.Confirmado)
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292505), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedFore);
                                            }
                                            else
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292505), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }

                                            if (currentCountryStatus.BMConfStatus.GetConfirmation(item.Band).Received != ReceivedStatusEnum.Confirmado)
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292495), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                            }
                                            else
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292495), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }

                                            if (currentCountryStatus.BMConfStatus.GetConfirmation(item.EmissionType, string.Empty).Received != ReceivedStatusEnum.Confirmado)
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292466), ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmBack, ProgramStorage.RunningConfig.ClusterConfig.CountryNotWorkedBmFore);
                                            }
                                            else
                                            {
                                                item.RowCellColor.Add(RefDataHelper.GetText(2125292466), ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedBack, ProgramStorage.RunningConfig.ClusterConfig.CountryWorkedFore);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failed country lookup or status check is logged, and coloring
                                // continues with the signal columns.
                                LogWriter.Write(RefDataHelper.GetText(2125292461), ex, LogWriter.LogTarget.Event, GlobalResources.GetProgramName(), MethodBase.GetCurrentMethod().Name, 620);
                            }
                        }

                        // A positive ratio is light green. Exactly -9999 paints gray on gray, so
                        // the text blends into the background, and other non-positive values get
                        // no color. The bandwidth figure below follows the same rule.
                        if (item.SignalToNoiseRatio > 0)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292408), Color.LightGreen, Color.Black);
                        }
                        else if (item.SignalToNoiseRatio == -9999)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292408), Color.LightGray, Color.LightGray);
                        }

                        if (item.SdBW > 0)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292369), Color.LightGreen, Color.Black);
                        }
                        else if (item.SdBW == -9999)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292369), Color.LightGray, Color.LightGray);
                        }

                        // Reliability bands: above 90 is dark green, above 60 up to 90 green, 30
                        // to 60 light green, and below 0 gray on gray. For example, 75 is green
                        // and 20 gets no color.
                        if (item.Reliability > 90)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292356), Color.DarkGreen, Color.White);
                        }
                        else if (item.Reliability > 60 && item.Reliability <= 90)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292356), Color.Green, Color.White);
                        }
                        else if (item.Reliability >= 30 && item.Reliability <= 60)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292356), Color.LightGreen, Color.Black);
                        }
                        else if (item.Reliability < 0)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292356), Color.LightGray, Color.LightGray);
                        }

                        // Items carrying at least one reference get a gold cell.
                        if (item.References.Count > 0)
                        {
                            item.RowCellColor.Add(RefDataHelper.GetText(2125292342), Color.Gold, Color.Black);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while coloring one item is logged, and that item keeps
                        // whatever colors it had received so far.
                        LogWriter.Write(ex, LogWriter.LogTarget.Event, GlobalResources.GetProgramName(), MethodBase.GetCurrentMethod().Name, 679);
                    }
                }

                try
                {
                    // Invoke runs the ready handler synchronously on the control's thread. The
                    // disposed and handle checks avoid calling it on a closed control.
                    if (!IsDisposed && IsHandleCreated)
                    {
                        // The control can still be disposed between the check and the call. The
                        // two empty catches absorb the exceptions Invoke throws in that case.
                        Invoke(new EventHandler(ClusterViewItemsReady));
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }

            }
            catch (Exception ex)
            {
                // Any other failure during filtering or setup is logged with a reference message
                // and swallowed.
                LogWriter.Write(RefDataHelper.GetText(2125292345), ex, LogWriter.LogTarget.Event, GlobalResources.GetProgramName(), MethodBase.GetCurrentMethod().Name, 701);
            }
        }
    }
}
