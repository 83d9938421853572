/*
 * Polls a remote spot feed once a minute and merges its rows into the program's cluster lists.
 * StartSuperCluster reads the feed URL, arms a one-shot timer and runs one pass straight away.
 * Each timer tick runs another pass and then re-arms the timer, or shuts down if the internet flag
 * is off. A pass drops stale entries from TheSuperCluster and merges each feed row into a stored
 * spot with the same callsign, grading its data quality. It then replaces every SUPERCLUSTER entry
 * in TheCluster with the recent ones and hands a copy to the alert engine.
 */
using NORDABEX.BL.Cluster;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Xml;
using Timer = System.Timers.Timer;

namespace NORDABEX.BL
{
    public static class SuperClusterManagement
    {
        /// <summary>
        /// One-shot timer that is re-armed at the end of each pass, so passes never overlap.
        /// </summary>
        private static Timer loopTimer = new Timer();
        private static ClusterManagement clusterManagement;
        /// <summary>
        /// Base feed URL read from the cluster config section; query parameters are appended to it
        /// on each request.
        /// </summary>
        private static string Url = string.Empty;

        #region -- public methods - Methods exposed to outside world --

        public static async Task StartSuperCluster()
        {
            if (!Constants.InternetConnected)
            {
                LogWriter.Write("No internet connection detected. Cluster manager is OFF");
                return;
            }

            if (ProgramStorage.RunningConfig == null)
                return;

            try
            {
                clusterManagement = new ClusterManagement();
                Url = Functions.GetConfigKey(Constants.Cluster_Ini_Section, Constants.Cluster_Url);
                
                loopTimer.Interval = 60000;
                loopTimer.Elapsed += SuperClusterLoop;
                // With AutoReset off, the next interval counts from the end of the previous pass,
                // because SuperClusterLoop restarts the timer itself.
                loopTimer.AutoReset = false;
                loopTimer.Start();

                clusterManagement.InitModeList();
                ProgramStorage.SuperClusterConnectionStatus = ConnectionStatusEnum.Connected;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                StopSuperCluster();
            }
            finally
            {
                await ProcessClusterAsync();
            }
        }

        /// <summary>
        /// Stops polling and clears the manager; it also removes every SUPERCLUSTER spot from
        /// TheCluster so that none is left on display.
        /// </summary>
        public static void StopSuperCluster()
        {
            try
            {
                loopTimer.Stop();
                loopTimer.Elapsed -= SuperClusterLoop;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                clusterManagement = null;
                ProgramStorage.SuperClusterConnectionStatus = ConnectionStatusEnum.Off;
                ProgramStorage.TheCluster.RemoveAll(s => s.SpotSource == ClusterSourceEnum.SUPERCLUSTER);
            }
        }

        #endregion

        #region -- private methods - Methods used only for internal procedures --

        /// <summary>
        /// Timer handler, written as async void because that is what the event requires. Exceptions
        /// are logged here because nothing awaits this method.
        /// </summary>
        private static async void SuperClusterLoop(object sender, ElapsedEventArgs e)
        {
            try
            {
                await ProcessClusterAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                if (Constants.InternetConnected)
                    loopTimer.Start();
                else 
                    StopSuperCluster();
            }
        }

        private static async Task ProcessClusterAsync()
        {
            if (!Constants.InternetConnected)
                return;

            try
            {
                // Walks backwards so that RemoveAt does not shift entries that have not been
                // checked yet. An entry is dropped once Received is older than ClusterMaxAge
                // minutes.
                for (int i = ProgramStorage.TheSuperCluster.Count - 1; i >= 0; i--)
                {
                    if (ProgramStorage.TheSuperCluster[i].Received < DateTime.UtcNow.AddMinutes(ProgramStorage.RunningConfig.ClusterConfig.ClusterMaxAge * -1))
                        ProgramStorage.TheSuperCluster.RemoveAt(i);
                }

                XmlDocument xmlClusters = await FWWeb.GetXmlDataFromUrlAsync(Url + @"&ver=2&de=GARVIZA_UK&tenmin", 60);
                XmlNode nodeClusters = FwXML.GetXmlNode(xmlClusters.DocumentElement, "ROWS");

                foreach (XmlNode nodeCluster in nodeClusters.ChildNodes)
                {
                    DateTime now = DateTime.UtcNow;
                    ClusterItem clusterItem = new ClusterItem { SpotSource = ClusterSourceEnum.SUPERCLUSTER, Callsign = FwXML.GetXmlKey(nodeCluster, "dx_station").ToUpper().Trim() };

                    // If the callsign is already stored, the row updates a clone of that spot,
                    // which keeps its earlier Frequency and DataQuality for the comparison below.
                    foreach (var spot in ProgramStorage.TheSuperCluster.Where(s => s.SpotSource == ClusterSourceEnum.SUPERCLUSTER))
                    {
                        if (spot.Callsign.ToUpper().Trim() == clusterItem.Callsign.ToUpper().Trim())
                        {
                            clusterItem = (ClusterItem)spot.Clone();
                            ProgramStorage.TheSuperCluster.Remove(spot);
                            // The break is required because the collection was just modified, so
                            // the enumeration cannot go on.
                            break;
                        }

                    }

                    // A row with no parseable received_age is skipped; any stored spot taken out
                    // above for this callsign is then not added back.
                    if (!long.TryParse(FwXML.GetXmlKey(nodeCluster, "received_age"), out long receivedAge))
                        continue;

                    // Every time field is taken from "now minus received_age seconds". Time always
                    // gets ":00" for its seconds, so an age of 90 s at 12:00:30 gives "11:59:00".
                    clusterItem.ReceivedDateTime = long.Parse(DateTime.UtcNow.AddSeconds(receivedAge * -1).ToString("yyyyMMddHHmmssfff"));
                    clusterItem.Received = DateTime.UtcNow.AddSeconds(receivedAge * -1);
                    clusterItem.Date = DateTime.UtcNow.AddSeconds(receivedAge * -1).ToString("dd-MM-yyyy");
                    clusterItem.Time = DateTime.UtcNow.AddSeconds(receivedAge * -1).ToString("HH:mm") + ":00";
                    clusterItem.SpotTime = FwDateTime.StringToDateTime(clusterItem.Date + clusterItem.Time, clusterItem.Received);

                    // Rows whose freq does not parse or is not above zero are not added back
                    // either.
                    if (decimal.TryParse(FwXML.GetXmlKey(nodeCluster, "freq"), out decimal dFreq))
                    {
                        if (dFreq > 0)
                        {
                            decimal cFreq = dFreq / 1000;
                            string band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(cFreq, out Mode mode);
                            
                            bool exactFreqMatch = false;
                            // exactFreqMatch is set when TheCluster already holds this callsign on
                            // the same band within 0.5 of the new value.
                            ClusterItem storedCluster = ProgramStorage.TheCluster.GetByCallsign(clusterItem.Callsign, band);

                            if (storedCluster != null)
                                if (Math.Abs(storedCluster.Frequency - cFreq) < .5M)
                                    exactFreqMatch = true;

                            // The new frequency is compared with the spot's previous one. A gap
                            // over 5 makes it NotTrusted, a gap between 0.5 and 5 steps quality
                            // down, and anything smaller steps it up. For example, 14.0250 then
                            // 14.0262 differ by 0.0012 and go up. A spot seen for the first time
                            // has Frequency 0 and starts as NotTrusted.
                            if (clusterItem.Frequency != 0)
                            {
                                if (Math.Abs(cFreq - clusterItem.Frequency) > 5)
                                    clusterItem.DataQuality = DataQualityEnum.NotTrusted;
                                else if (Math.Abs(cFreq - clusterItem.Frequency) < 5 && Math.Abs(cFreq - clusterItem.Frequency) > .5M)
                                    clusterItem.DataQuality = SwitchQualityDown(exactFreqMatch, clusterItem.DataQuality);
                                else
                                    clusterItem.DataQuality = SwitchQualityUp(exactFreqMatch, clusterItem.DataQuality);
                            }
                            else clusterItem.DataQuality = DataQualityEnum.NotTrusted;

                            clusterItem.Frequency = cFreq;
                            clusterItem.CallsignLocator = FwXML.GetXmlKey(nodeCluster, "dx_station_locator");

                            await clusterManagement.AnalyzeSpotAsync(clusterItem, "SuperCluster");

                            ProgramStorage.TheSuperCluster.Add(clusterItem);
                        }
                    }

                    clusterItem = null;
                }

                // All SUPERCLUSTER spots in TheCluster are replaced on each pass rather than
                // merged.
                ProgramStorage.TheCluster.RemoveAll(s => s.SpotSource == ClusterSourceEnum.SUPERCLUSTER);

                ClusterItems newClusterSpots = new ClusterItems();
                // Only spots younger than SuperClusterMaxAge minutes are published, so this window
                // can be shorter than the ClusterMaxAge retention above.
                newClusterSpots.AddRange(ProgramStorage.TheSuperCluster.Where(s => s.Received > DateTime.UtcNow.AddMinutes(ProgramStorage.RunningConfig.ClusterConfig.SuperClusterMaxAge * -1)).ToList());
                ProgramStorage.AddClusterItem(newClusterSpots);

                // The alert engine runs on its own task with a cloned list, so later passes can
                // change the stored lists without affecting it. The task is not awaited.
                ClusterItems cp = (ClusterItems)newClusterSpots.Clone();
                Task.Factory.StartNew(delegate { ClusterAlertEngine.ParseAlert(cp); }).ConfigureAwait(false);

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Moves one step down the ladder CW, Phone, ATNO, NotTrusted, with NotTrusted as the
        /// floor. A frequency match in TheCluster, or an existing a4CALLAR, gives a4CALLAR.
        /// </summary>
        private static DataQualityEnum SwitchQualityDown(bool exactFreqMatch, DataQualityEnum dataQuality)
        {
            if (exactFreqMatch)
                return DataQualityEnum.a4CALLAR;

            switch (dataQuality)
            {
                case DataQualityEnum.NotTrusted:
                    return DataQualityEnum.NotTrusted;
                case DataQualityEnum.ATNO:
                    return DataQualityEnum.NotTrusted; 
                case DataQualityEnum.Phone:
                    return DataQualityEnum.ATNO;
                case DataQualityEnum.CW:
                    return DataQualityEnum.Phone;
                case DataQualityEnum.a4CALLAR:
                    return DataQualityEnum.a4CALLAR;
                default:
                    return DataQualityEnum.NotTrusted;
            }
        }

        /// <summary>
        /// The mirror of SwitchQualityDown: it moves one step up towards CW, the ceiling. a4CALLAR
        /// stays as it is, and any value not listed falls back to NotTrusted.
        /// </summary>
        private static DataQualityEnum SwitchQualityUp(bool exactFreqMatch, DataQualityEnum dataQuality)
        {
            if (exactFreqMatch)
                return DataQualityEnum.a4CALLAR;

            switch (dataQuality)
            {
                case DataQualityEnum.NotTrusted:
                    return DataQualityEnum.ATNO;
                case DataQualityEnum.ATNO:
                    return DataQualityEnum.Phone;
                case DataQualityEnum.Phone:
                    return DataQualityEnum.CW;
                case DataQualityEnum.CW:
                    return DataQualityEnum.CW;
                case DataQualityEnum.a4CALLAR:
                    return DataQualityEnum.a4CALLAR;
                default:
                    return DataQualityEnum.NotTrusted;
            }
        }

        #endregion
    }
}
