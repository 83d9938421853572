/*
 * Takes raw cluster spot text, turns it into a stored ClusterItem, and then fills that item with
 * derived data on a separate task. ProcessClusterSpotAsync acts only while the cluster connection
 * is Connected. It raises OnClusterMsgReceived, resolves the item through GetExistingAsync, adds
 * it to ProgramStorage and starts ProcessSpotAsync without awaiting it. ProcessSpotAsync fills in
 * country and callsign data, band and mode, a locator, bearings and distance, awards, ranking,
 * VOACAP values and solar indices. Items flagged ProcessedWithThrottling skip several of these
 * steps.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.VOACAP;
using NORDABEX.BL.AW;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.VOACAP;
using NORDABEX.Common;
using NORDABEX.SERVER.TCPServer;
using NORDABEX.SERVER.TCPServer.Protocol;
using NORDABEX.Storage;
using NORDABEX.Logger;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using static NORDABEX.BL.Cluster.ClusterManagement;

namespace NORDABEX.BL.Cluster
{
    public partial class ClusterManagement
    {
        #region Cluster Spots

        public async Task ProcessClusterSpotAsync(string data)
        {
            // Spots that arrive while disconnected are dropped silently, and no event is raised.
            if (ProgramStorage.ClusterConnectionStatus != Common.ConnectionStatusEnum.Connected)
                return;

            try
            {
                // Listeners get the raw text, tagged "cluster", before it is parsed, so they also
                // see lines that never become items.
                OnClusterMsgReceived?.Invoke(data, "cluster");

                // The raw text is paired with the "cluster-" tag. A null result means nothing is
                // stored and no enrichment runs.
                var re = await GetExistingAsync(new KeyValuePair<string, string>(data, "cluster-"));

                if (re != null)
                {
                    ProgramStorage.AddClusterItem(re);

                     // The enrichment is fire-and-forget. Exceptions that ProcessSpotAsync
                     // rethrows surface on the discarded task, not in the catch below.
                     _ = Task.Factory.StartNew(() => ProcessSpotAsync(re, data)).ConfigureAwait(false);

                }

            }
            catch (Exception ex)
            {
                // The log task is discarded, and the method never throws to its caller.
                _ = LogWriter.Write("CLUSTER DATASUBSCRIBER ASYNC ProcessClusterSpotAsync", ex);
            }
        }
        #endregion

        #region Cluster Spot Threads
        private async Task ProcessSpotAsync(ClusterItem item, string data)
        {
            // k is a previously known matching entry. When it exists, its country and callsign
            // fields are reused instead of running a new lookup.
            var k = ProgramStorage.TheCluster.GetExisting(item);

            try
            {
                if (k != null)
                {
                    item.Country = (Country)k.Country.Clone();
                    // The flag is looked up again from the DXCC, not taken from k.
                    item.Flag = ProgramStorage.GetFlag(item.Country.Dxcc);
                    item.PureCallsign = k.PureCallsign;
                    item.LotwUser = k.LotwUser;
                    item.Pfx = k.Pfx;
                    item.State = k.State;
                }
                else
                {

                    string pureCallsign = string.Empty;
                    string theCqFix = string.Empty;
                    string thePfx = string.Empty;

                    // Fresh lookup path. Enrichment supplies country, LoTW, state and grid, while
                    // SearchCallsign supplies the pure callsign and prefix.
                    QSO qsoData = await DataEnrichManagement.EnrichQsoDataAsync(item.Callsign, null);

                    ProgramStorage.TheCountries.SearchCallsign(item.Callsign, out pureCallsign, out theCqFix, out thePfx);

                    item.Country = (Country)qsoData.QsoCountry.Clone();
                    item.Flag = ProgramStorage.GetFlag(item.Country.Dxcc);
                    item.PureCallsign = pureCallsign;
                    item.LotwUser = qsoData.Lotw;
                    item.Pfx = thePfx;
                    item.State = qsoData.State;
                    item.CallsignLocator = qsoData.Gridsquare;
                }

            }
            catch (Exception ex)
            {
                // The raw spot text is logged with the exception, then rethrown to end processing
                // of this spot.
                _ = LogWriter.Write(data, LogWriter.Level.Error, ex);
                throw;
            }

            if (!string.IsNullOrEmpty(item.Reporter))
            {
                Country CountryReporter = ProgramStorage.TheCountries.SearchCallsign(item.Reporter, false);

                // SpotCountry and ReporterContinent are set only when the reporter's callsign
                // resolves to a valid country.
                if (CountryReporter.Valid)
                {
                    // Associa o País a instancia do spot

                    item.SpotCountry = CountryReporter;
                    item.ReporterContinent = CountryReporter.Continent;
                }
            }

            string thisBand = string.Empty;
            EmissionTypeEnum thisEmission = default(EmissionTypeEnum);
            ModulationTypeEnum thisModul = default(ModulationTypeEnum);
            Mode spotMode = null;

            // The band plan is chosen by the spotted country's region and DXCC. When both are 0
            // (an unresolved country), it falls back to the station's own configured region and
            // DXCC.
            if (item.Country.IaruRegion != 0 || item.Country.Dxcc != 0)
            {
                ProgramStorage.TheBandPlan[item.Country.IaruRegion, item.Country.Dxcc].GetBandFullInfo(item.Frequency, out thisBand, out thisModul, out thisEmission, out spotMode);
            }
            else
            {
                ProgramStorage.TheBandPlan[ProgramStorage.RunningConfig.IaruRegion, ProgramStorage.RunningConfig.StationCountry.Dxcc].GetBandFullInfo(item.Frequency, out thisBand, out thisModul, out thisEmission, out spotMode);
            }

            item.Band = thisBand;
            item.EmissionType = thisEmission;
            item.ModulationType = thisModul;
            item.SpotMode = spotMode;


            #region Check if we have a valid mode on Note or Comment

            // A mode found in the band plan decides the emission type over the band plan's own
            // emission value.
            if (item.SpotMode != null)
            {
                item.EmissionType = item.SpotMode.EmissionType;
            }
            #endregion

            try
            {

                if (!string.IsNullOrEmpty(item.Note))
                {

                    // NoteList keeps distinct notes only, so a repeated note is not added twice.
                    if (!item.NoteList.Contains(item.Note))
                    {
                        item.NoteList.Add(item.Note);
                    }
                }

                #region predit modo com base na nota / comentario para identificar campanhas ou pileup
                if (ProgramStorage.RunningConfig != null)
                {
                    // Each space-separated word is uppercased and stripped of '+', '-' and '/'
                    // before lookup, so "ft-8" is looked up as "FT8". The first match overrides
                    // mode and emission type and ends the loop.
                    foreach (string theNote in item.Note.Split(' '))
                    {
                        if (MapedWords.TryGetValue(theNote.ToUpper().Replace("+", "").Replace("-", "").Replace("/", ""), out Mode mode))
                        {

                            item.SpotMode = mode;
                            item.EmissionType = mode.EmissionType;


                            LogWriter.Write( "Mode Spot From Key Word " + mode?.ToString() + " - " + data);
                            break;
                        }
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                _ = LogWriter.Write(data, LogWriter.Level.Error, ex);
                throw;
            }

            // This locator comes from the country's coordinates and is the fallback when nothing
            // more precise is known.
            string spotLocator = GridSquare.LatLongToLocator(item.Country.Latitude, item.Country.Longitude);

            if (k != null && !string.IsNullOrEmpty(k.CallsignLocator))
            {

                // k's locator is copied only when it differs from the country-centre locator.
                if (k.CallsignLocator != spotLocator)
                {
                    item.CallsignLocator = k.CallsignLocator;
                }
            }

            #region procura possíveis grids calculados pelo pskreporter na nota do cluster

            try
            {
                // For the pattern shown, "CQ GRID> FN05 FN", '>' is at 7. The search for a space
                // starts at 10 and finds one at 13. Substring(8, 5) gives " FN05", which is
                // trimmed to "FN05". With no later space, the rest of the note is taken.
                if (item.Note.Contains("CQ GRID"))
                {
                    string theGridSquare = string.Empty;

                    //{CQ GRID> FN05 FN}

                    int gridInit = item.Note.IndexOf('>');
                    int gridEnd;
                    gridEnd = item.Note.IndexOf(' ', item.Note.IndexOf('>') + 3);

                    if (gridEnd > 0)
                    {
                        theGridSquare = item.Note.Substring(gridInit + 1, (gridEnd - 1) - gridInit);
                    }
                    else
                    {
                        theGridSquare = item.Note.Substring(gridInit + 1);
                    };

                    // Only a valid grid overrides the locator, and it is stored uppercased. Any
                    // parsing exception leaves the locator unchanged.
                    if (GridSquare.Valid(theGridSquare.Trim()))
                    {
                        item.CallsignLocator = theGridSquare.Trim().ToUpper();
                    }

                }

            }
            catch
            {
                //ignore grid codes prediction on notes
            }
            #endregion

            // If neither the cache, the enrichment nor the note gave a locator, the country-centre
            // locator is used.
            if (string.IsNullOrEmpty(item.CallsignLocator))
            {
                item.CallsignLocator = spotLocator;
            }

            // Both bearings are measured from the station's locator. The long path is the reverse
            // of the short path, and the (int) casts drop any fraction.
            var spotAzimuth = Common.GridSquare.Azimuth(ProgramStorage.RunningConfig.StationLocator, item.CallsignLocator);

            item.BearingShortPath = (int)spotAzimuth;
            item.BearingLongPath = (int)Common.GridSquare.ReverseAzimuth(spotAzimuth);

            // Distance is rounded to 2 decimal places.
            item.Distance = Math.Round(Common.GridSquare.Distance(ProgramStorage.RunningConfig.StationLocator, item.CallsignLocator), 2);

            // Award parsing needs notes, a known DXCC above 0, the award-parse setting and an
            // unthrottled item. It uses the current UTC time and skips the configured excluded
            // awards.
            if (!item.ProcessedWithThrottling && (item.NoteList.Count > 0 && (item.Country.Dxcc > 0 && ProgramStorage.ProgramConfig.ClusterAwardParse)))
            {
                var awardTemp = await AwardParser.ParseStringAsync(item.NoteList, item.Country.Dxcc, DateTime.UtcNow, item.Band, item.SpotMode, item.EmissionType, exclusionList: ProgramStorage.RunningConfig.ExcludedAwardsList);

                item.References = awardTemp;
            }

            if (!item.ProcessedWithThrottling)
            {
                // Ranking is set only when the DXCC appears in ClublogRanking, and is left
                // unchanged otherwise.
                if (ProgramStorage.ClublogRanking.TryGetValue(item.Country.Dxcc, out int c))
                {
                    LogWriter.Write("Ranking " + item.Country.Dxcc + " " + item.Country.CountryName + " " + c, LogWriter.Level.Error);
                    item.Ranking = c;
                }
            }

            if (!item.ProcessedWithThrottling && item.SpotSource == ClusterSourceEnum.CallSD && !string.IsNullOrEmpty(item.Callsign.Trim()))
            {
                // Matching works in both directions by substring, so a spotted callsign with a
                // suffix such as "/P" still matches the station callsign.
                if ((ProgramStorage.RunningConfig.StationCallsign.Contains(item.Callsign.Trim().ToUpper())
                    || item.Callsign.Trim().ToUpper().Contains(ProgramStorage.RunningConfig.StationCallsign)))
                {
                    if (!string.IsNullOrEmpty(item.Reporter))
                        ProgramStorage.SendQuickMessage("QRZ <<< " + item.Reporter, MessageSeverityEnum.Information);
                    else
                        ProgramStorage.SendQuickMessage("QRZ <<< Unknown", MessageSeverityEnum.Information);
                }
            }

            if (!item.ProcessedWithThrottling
                && ProgramStorage.RunningConfig.EnableVoacapCalculations
                && VoacapHub.Valid)
            {
                // The cache key is hour then month, each padded to two digits. For example, hour 7
                // in month 3 gives "0703".
                string thecathour = VoacapHub.Hour.ToString().PadLeft(2, '0') + VoacapHub.Month.ToString().PadLeft(2, '0');

                // When k was checked for the same hour and month, its prediction is reused without
                // calling VoacapHub.
                if (k != null
                    && !string.IsNullOrEmpty(k.VoacapLastCheck)
                    && k.VoacapLastCheck == thecathour)
                {
                    item.SignalToNoiseRatio = k.SignalToNoiseRatio;
                    item.SdBW = k.SdBW;
                    item.Reliability = k.Reliability;
                    item.VoacapLastCheck = thecathour;
                    item.MufDay = k.MufDay;
                }
                else
                {
                    if (VoacapHub.GetByLocator(item.CallsignLocator,
                        item.Band,
                        item.EmissionType,
                        item.SpotMode?.IsFtxx ?? false) is Prediction p)
                    {
                        // Missing SNR or SDbw values become the -9999 sentinel.
                        item.SignalToNoiseRatio = p.Snrxx ?? -9999;
                        item.SdBW = p.SDbw ?? -9999;
                        item.Reliability = (int)p.Rel.Value;
                        item.VoacapLastCheck = thecathour;
                        item.MufDay = p.Mufday;
                    }
                    else
                    {
                        // No prediction for this locator and band: sentinel values are used and
                        // the check is marked "Invalid".
                        item.SignalToNoiseRatio = (-9999);
                        item.SdBW = (-9999);
                        item.Reliability = (-1);
                        item.VoacapLastCheck = "Invalid";
                        item.MufDay = -1;
                    }
                }
            }
            else
            {
                // Reached when the item is throttled, VOACAP is disabled or the hub is not valid.
                // "NotProcessed" marks only the case where VOACAP is enabled; otherwise the marker
                // is empty.
                item.SignalToNoiseRatio = (-9999);
                item.SdBW = (-9999);
                item.Reliability = (-1);
                item.MufDay = -1;
                item.VoacapLastCheck = ProgramStorage.RunningConfig.EnableVoacapCalculations ? "NotProcessed" : string.Empty;
            }

            if (!item.ProcessedWithThrottling)
            {
                // Solar and geomagnetic indices are captured at processing time, and only for
                // unthrottled items.
                item.SFI = ProgramStorage.TheDailySolarData.ActualSolarData.RadioFlux;
                item.AIndex = (decimal)ProgramStorage.TheGeomagData.GetActualPlanetaryA();
                item.KIndex = ProgramStorage.TheGeomagData.GetActualPlanetaryK();
                item.Sunspots = (decimal)ProgramStorage.TheDailySolarData.ActualSolarData.SescSunspotNumber;
            }
        }

        #endregion
    }
}
