/*
 * Adds and updates logged QSOs, then fans each saved contact out to statistics, the cluster view,
 * the UDP feed and two time-keyed queues. The queues are drained later by the sender methods.
 * AddQsoAsync and UpdateQsoAsync fill, normalise and award-parse a QSO before saving it.
 * AddQsoAsync puts the new QSO id on ExternalSourceQsoQueue and ADIFQsoQueue, keyed by a UTC
 * timestamp. SendQsoDelayedAsync/SendQSOAsync drain the first queue through SendSingleQso, and
 * SendADIFDelayedAsync/SendADIFAsync drain the second into one batch for LogToAdifServices. Named
 * entries in ProgramStorage's process list ("RESCAN", "QSO-SENDER", "ADIF-SENDER") keep the same
 * job from running twice at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;

using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.AW;
using NORDABEX.BL.WORKEDBEFORE;

using NORDABEX.DAL;

using NORDABEX.BL.ExternalSources;

using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL
{
    /// <summary>
    /// Stateless entry points; all shared state lives in ProgramStorage, whose configuration,
    /// queues and process list every method reads or changes.
    /// </summary>
    public static class QsoManagement
    {
        /// <summary>
        /// Returns true only when the QSO passed validation and SaveQso reported success; every
        /// later step depends on that save. Returns false without doing anything when there is no
        /// configuration, no database connection or a null QSO.
        /// </summary>
        public static async Task<bool> AddQsoAsync(QSO actualQso, bool bEnrich, bool spotIsExternal, AwardSearchEnum bParseAwards, bool bDiplomaParse, bool bFastParse, bool bWebSend = true)
        {
            // Stays false on every path except the successful save branch.
            bool result = false;
            // Kept outside the try so the finally block can unregister the same process name that
            // was registered after validation.
            string strLogCall = string.Empty;
            if (ProgramStorage.RunningConfig != null && ProgramStorage.DbConnected && actualQso != null)
            {
                try
                {
                    // A QSO needs a non-blank callsign, a valid mode, a non-blank band and a real
                    // date; anything else is logged and skipped with a false result.
                    if (!string.IsNullOrWhiteSpace(actualQso.Callsign) && actualQso.Mode.IsValid && !string.IsNullOrWhiteSpace(actualQso.Band) && actualQso.QsoDate != DateTime.MinValue)
                    {
                        // The extracted call is the key used for the running-process entry and for
                        // clearing the cluster's check state later on.
                        FwHam.ExtractCallsign(actualQso.Callsign, out strLogCall, true);

                        // Registers a DataOut process under the call; the finally block removes it
                        // whether the add succeeds, fails or throws.
                        ProgramStorage.AddProcess(strLogCall, RunningProcessType.DataOut);

                        LogWriter.Write("Processing new QSO - " + actualQso.LogInformation, false, "");
                        // Marks the record as a pending add and stamps this program's id and
                        // version before anything is saved.
                        actualQso.Dirty = true;
                        actualQso.Action = QsoActionEnum.Add;
                        actualQso.ProgramId = Constants.Log4OM2ApplicationName;
                        actualQso.ProgramVersion = Constants.Log4OM2ProgramVersion;
                        // Called with useGpsLocation false, so station and location fields only
                        // take configured defaults where the QSO leaves them blank.
                        SetQsoStationInfo(actualQso, false);

                        // The geomagnetic and flux values read are the current ones, so they are
                        // attached only when the QSO date is today in UTC; older QSOs keep
                        // whatever values they already carry.
                        if (actualQso.QsoDate.Date == DateTime.UtcNow.Date)
                            SetSolarSpaceWeatherInfo(actualQso);

                        // Adds a clone of the configured references rather than the shared
                        // configuration object to the QSO's own reference list.
                        actualQso.MyReferenceList.Add((QsoReferences)ProgramStorage.RunningConfig.MyReferences.Clone());

                        // With no confirmations at all, the whole default set is cloned in.
                        // Otherwise only default types the QSO lacks are added, so an imported
                        // confirmation of a given type is never overwritten.
                        if ((actualQso.QsoConfirmations == null) || (actualQso.QsoConfirmations.Count == 0))
                            actualQso.QsoConfirmations = (Confirmations)ProgramStorage.RunningConfig.DefaultConfirmations.Clone();
                        else
                        {
                            foreach (Confirmation actConfirmation in ProgramStorage.RunningConfig.DefaultConfirmations)
                            {
                                // The indexer lookup gives null for a type the QSO does not hold
                                // yet; only those types get a cloned default.
                                if ((actualQso.QsoConfirmations[actConfirmation.ConfirmationType, false]) == null)
                                {
                                    actualQso.QsoConfirmations.Add((Confirmation)actConfirmation.Clone());
                                }
                            }
                        }

                        // Enrichment runs after the defaults are in place and before award
                        // parsing, so the parser sees the enriched fields.
                        await DataEnrichManagement.EnrichQsoDataAsync(actualQso, bFastParse, bEnrich);

                        // Snapshot of the contact references taken before award parsing changes
                        // them; the cluster item built after the save carries this copy.
                        QsoReferences _references = (QsoReferences)actualQso.ContactReferenceList.Clone();

                        // JustInside parses with false and InsideAndAround with true. Only, like
                        // any value not listed, skips parsing here.
                        switch (bParseAwards)
                        {
                            case AwardSearchEnum.JustInside:
                                await AwardParser.ParseQsoAsync(actualQso, false);
                                break;
                            case AwardSearchEnum.InsideAndAround:
                                await AwardParser.ParseQsoAsync(actualQso, true);
                                break;
                            case AwardSearchEnum.Only:
                                break;
                        }

                        // The state is compared trimmed and upper-cased before and after FixState,
                        // so a pure case or spacing change is not logged as a change.
                        string insertingState = actualQso.State.Trim().ToUpper();
                        actualQso.State = DataEnrichManagement.FixState(actualQso.Dxcc, actualQso.State);
                        if (actualQso.State.Trim().ToUpper() != insertingState)
                            LogWriter.Write($"Changing logging state {insertingState} to {actualQso.State}", false, "");

                        string insertingMyState = actualQso.MyState.Trim().ToUpper();
                        // My state is checked against the station country's DXCC, which
                        // SetQsoStationInfo resolved earlier in this method.
                        actualQso.MyState = DataEnrichManagement.FixState(actualQso.StationCountry.Dxcc, actualQso.MyState);
                        if (actualQso.MyState.Trim().ToUpper() != insertingMyState)
                            LogWriter.Write($"Changing logging My state {insertingMyState} to {actualQso.MyState}", false, "");

                        // Distance from the station's grid to the contact's grid, converted to
                        // decimal for storage.
                        actualQso.Distance = (decimal)GridSquare.Distance(actualQso.MyGridSquare, actualQso.Gridsquare);

                        // Negative antenna azimuth or elevation is stored as 0; zero and positive
                        // values pass through.
                        actualQso.AntAz = actualQso.AntAz >= 0 ? actualQso.AntAz : 0;
                        actualQso.AntEl = actualQso.AntEl >= 0 ? actualQso.AntEl : 0;

                        // Everything below runs only after a successful save; a failed save
                        // returns false with no queue or statistics updates.
                        if (DatabaseManagement.CurrentDatabase.SaveQso(actualQso, 0))
                        {
                            LogWriter.Write("Added contact " + actualQso.LogInformation + " to the database", false, "");
                            AdifManagement adifManagement = new AdifManagement();
                            // The ADIF text for this single QSO is built only to feed the UDP
                            // outbound queue.
                            string strRecord = adifManagement.WriteToAdif(actualQso, true);

                            if (ProgramStorage.UDPOutboundserviceEnabled)
                                FwNet.UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.Qso, strRecord));

                            // Statistics are updated only for a resolved country (DXCC above 0).
                            // The grid statistic is updated only for a present, valid grid. A
                            // failure here is logged and does not change the result.
                            if (actualQso.QsoCountry.Dxcc > 0)
                            {
                                LogWriter.Write("Updating country stats", LogWriter.Level.Trace, false, "");
                                try
                                {
                                    ProgramStorage.CountryStats[actualQso.QsoCountry.Dxcc].CountryStat.MarkWorked(actualQso.Band, actualQso.Mode);
                                    if (!string.IsNullOrEmpty(actualQso.Gridsquare) && GridSquare.Valid(actualQso.Gridsquare))
                                        ProgramStorage.GridStats[actualQso.Gridsquare, actualQso.QsoCountry.Dxcc].GridSquareStat.MarkWorked(actualQso.Band, actualQso.Mode);
                                    
                                    // Raised once after both counters are updated.
                                    ProgramStorage.StatisticsUpdated();
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                            }

                            LogWriter.Write("Updating Worked Before", LogWriter.Level.Trace, false, "");
                            // Worked-before data is updated for every saved QSO, with or without a
                            // country.
                            WorkedBeforeManagement.AddWorkedBefore(actualQso);

                            if (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Online)
                            {
                                // The cluster is shared with other threads, so resetting the check
                                // state for this call is done under lockCluster and only while the
                                // cluster is online.
                                lock (LockObjects.lockCluster)
                                    ProgramStorage.TheCluster.MarkUnchecked(strLogCall);
                            }

                            if (spotIsExternal)
                            {
                                LogWriter.Write("Posting external sources web", LogWriter.Level.Trace, false, "");
                                // With DelayedUpload the key is now, so SendQsoDelayedAsync waits
                                // at least a minute. Otherwise the key is already one minute old
                                // and the next delayed pass sends it. Example: DelayedUpload on,
                                // saved at 12:00:00; a pass at 12:00:30 uses a cutoff of 11:59:30
                                // and skips it, and a pass at 12:01:05 uses 12:00:05 and sends it.
                                ProgramStorage.ExternalSourceQsoQueue.Add( ProgramStorage.RunningConfig.DelayedUpload ? DateTime.UtcNow : DateTime.UtcNow.AddMinutes(-1), actualQso.QsoId);
                            }

                            if (ProgramStorage.RunningConfig.AdifWebSendEnabled || ProgramStorage.RunningConfig.AdifOutputEnabled)
                            {
                                LogWriter.Write("Sending QSO to Adif web queue", LogWriter.Level.Trace, false, "");
                                // Keyed by now, so SendADIFDelayedAsync picks it up after a
                                // minute, while SendADIFAsync takes it on its next run regardless
                                // of age.
                                ProgramStorage.ADIFQsoQueue.Add(DateTime.UtcNow, actualQso.QsoId);
                            }

                            try
                            {
                                // Builds a latest-QSO entry in cluster-item form. The receive
                                // frequency wins when it is above 0, otherwise the transmit
                                // frequency is used. Errors here are logged without affecting the
                                // result.
                                ClusterItem CQso = new ClusterItem();
                                CQso.Callsign = actualQso.Callsign;
                                CQso.Frequency = actualQso.FreqRx > 0 ? actualQso.FreqRx : actualQso.Freq;
                                CQso.CallsignLocator = actualQso.Gridsquare;
                                // Cloned again so the queued item does not share the reference
                                // snapshot taken before award parsing.
                                CQso.References = (QsoReferences)_references.Clone();
                                CQso.Note = actualQso.Comment;
                                CQso.SpotMode = new Mode(actualQso.Mode.RadioModeName);
                                ProgramStorage.LatestQso.Enqueue(CQso);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(ex);
                            }
                            result = true;
                        }
                        else
                            result = false;
                    }
                    else
                    {
                        LogWriter.Write("QSO data not valid - " + actualQso.LogInformation + " - skipped", false, "");
                        result = false;
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                    result = false;
                }
                finally
                {
                    // Runs even when validation failed, in which case strLogCall is still the
                    // empty string it started as.
                    ProgramStorage.RemoveProcess(strLogCall);
                }
            }
            return result;
        }

        /// <summary>
        /// Validates, normalises states, recalculates distance and runs award parsing before
        /// saving. Returns true only when SaveQso succeeds. webSend goes straight into SaveQso;
        /// SendSingleQso passes false here.
        /// </summary>
        public static async Task<bool> UpdateQsoAsync(QSO actualQso, bool webSend)
        {
            bool result = false;
            if (ProgramStorage.RunningConfig != null && ProgramStorage.DbConnected)
            {
                try
                {
                    // Same validity rule as AddQsoAsync; invalid records are logged and not saved.
                    if (!string.IsNullOrWhiteSpace(actualQso.Callsign) && actualQso.Mode.IsValid && !string.IsNullOrWhiteSpace(actualQso.Band) && actualQso.QsoDate != DateTime.MinValue)
                    {
                        actualQso.Dirty = true;
                        actualQso.Action = QsoActionEnum.Update;
                        // Distance is recalculated on every update, so an edited grid on either
                        // side is reflected.
                        actualQso.Distance = (decimal)GridSquare.Distance(actualQso.MyGridSquare, actualQso.Gridsquare);

                        string insertingState = actualQso.State.Trim().ToUpper();
                        // Here the contact's state is checked against QsoCountry's DXCC.
                        actualQso.State = DataEnrichManagement.FixState(actualQso.QsoCountry.Dxcc, actualQso.State);
                        if (actualQso.State.Trim().ToUpper() != insertingState)
                            LogWriter.Write($"Changing logging state {insertingState} to {actualQso.State}", false, "");

                        string insertingMyState = actualQso.MyState.Trim().ToUpper();
                        actualQso.MyState = DataEnrichManagement.FixState(actualQso.StationCountry.Dxcc, actualQso.MyState);
                        if (actualQso.MyState.Trim().ToUpper() != insertingMyState)
                            LogWriter.Write($"Changing logging My state {insertingMyState} to {actualQso.MyState}", false, "");

                        // Updates always parse awards with true, unlike adds, where
                        // AwardSearchEnum picks the mode.
                        await AwardParser.ParseQsoAsync(actualQso, true);
                            
                        if (DatabaseManagement.CurrentDatabase.SaveQso(actualQso, 0, webSend))
                        {
                            LogWriter.Write("Added contact " + actualQso.LogInformation + " to the database", false, "");
                            result = true;
                        }
                        else
                            result = false;

                    }
                    else
                    {
                        LogWriter.Write("QSO data not valid - " + actualQso.LogInformation + " - skipped", false, "");
                        result = false;
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the QSO's station, operator and location fields from the running configuration.
        /// Values the QSO already holds are kept, unless useGpsLocation is true, which forces the
        /// postal code, street, city, state and county to the configured ones. Any exception is
        /// logged, and fields set before it keep their new values.
        /// </summary>
        public static void SetQsoStationInfo(QSO actualQso, Boolean useGpsLocation = false)
        {
            try
            {
                actualQso.StationCallsign = string.IsNullOrWhiteSpace(actualQso.StationCallsign)
                    ? ProgramStorage.RunningConfig.StationCallsign
                    : actualQso.StationCallsign;
                
                actualQso.MyName = string.IsNullOrWhiteSpace(actualQso.MyName)
                    ? ProgramStorage.RunningConfig.MyName
                    : actualQso.MyName;
                
                actualQso.Operator = string.IsNullOrWhiteSpace(actualQso.Operator)
                    ? ProgramStorage.RunningConfig.Operator
                    : actualQso.Operator;
                
                actualQso.OwnerCallsign = string.IsNullOrWhiteSpace(actualQso.OwnerCallsign)
                    ? ProgramStorage.RunningConfig.OwnerCallsign
                    : actualQso.OwnerCallsign;

                // The zones are read before StationCountry is replaced below, because the
                // replacement would lose the values the QSO arrived with.
                int itu = actualQso.StationCountry.ItuZone;
                int cq = actualQso.StationCountry.CqZone;
                
                // The station country is resolved by DXCC number first, then by name. It falls
                // back to a clone of the configured station country when neither is set or the
                // name lookup returns null.
                if(actualQso.StationCountry.Dxcc != 0)
                    actualQso.StationCountry = (Country)ProgramStorage.TheCountries[actualQso.StationCountry.Dxcc];
                else if (!string.IsNullOrEmpty(actualQso.StationCountry.CountryName))
                {
                    actualQso.StationCountry = (Country)ProgramStorage.TheCountries[actualQso.StationCountry.CountryName];
                    if (actualQso.StationCountry == null)
                        actualQso.StationCountry = (Country)ProgramStorage.RunningConfig.StationCountry.Clone();
                }
                else
                    actualQso.StationCountry = (Country)ProgramStorage.RunningConfig.StationCountry.Clone();

                // A non-zero incoming zone is kept only if the resolved country lists it,
                // otherwise the country's own zone stays. A zero zone takes the configured station
                // zone. Example: ITU 28 kept when the country lists 28; ITU 0 becomes the
                // configured value.
                actualQso.StationCountry.ItuZone = (itu != 0) ? ((actualQso.StationCountry.ItuZoneList.Contains(itu)) ? itu : actualQso.StationCountry.ItuZone) : ProgramStorage.RunningConfig.StationCountry.ItuZone;
                actualQso.StationCountry.CqZone = (cq != 0) ? ((actualQso.StationCountry.CqZoneList.Contains(cq)) ? cq : actualQso.StationCountry.CqZone) : ProgramStorage.RunningConfig.StationCountry.CqZone;

                // if the qso location is not set OR the use GPS is on
                actualQso.MyPostalCode = (string.IsNullOrEmpty(actualQso.MyPostalCode) | useGpsLocation)
                    ? ProgramStorage.RunningConfig.MyPostCode
                    : actualQso.MyPostalCode;

                actualQso.MyStreet = (string.IsNullOrWhiteSpace(actualQso.MyStreet) | useGpsLocation)
                    ? ProgramStorage.RunningConfig.MyStreet
                    : actualQso.MyStreet;

                actualQso.MyCity = (string.IsNullOrWhiteSpace(actualQso.MyCity) | useGpsLocation)
                    ? ProgramStorage.RunningConfig.MyCity
                    : actualQso.MyCity;

                // When useGpsLocation is false this only fills a blank state; AddQsoAsync then
                // passes the result through FixState.
                actualQso.MyState = (string.IsNullOrWhiteSpace(actualQso.MyState) | useGpsLocation)
                    ? ProgramStorage.RunningConfig.MyState
                    : actualQso.MyState;

                actualQso.MyCnty = (string.IsNullOrWhiteSpace(actualQso.MyCnty) | useGpsLocation)
                    ? ProgramStorage.RunningConfig.MyCounty
                    : actualQso.MyCnty;

                // Grid square, rig, antenna, SIG and SIG info ignore useGpsLocation and are filled
                // only when blank.
                actualQso.MyGridSquare = string.IsNullOrWhiteSpace(actualQso.MyGridSquare)
                    ? ProgramStorage.RunningConfig.StationLocator
                    : actualQso.MyGridSquare;

                actualQso.MyRig = string.IsNullOrWhiteSpace(actualQso.MyRig)
                    ? ProgramStorage.RunningConfig.MyRig
                    : actualQso.MyRig;

                actualQso.Antenna = string.IsNullOrEmpty(actualQso.Antenna)
                    ? ProgramStorage.RunningConfig.MyAntenna
                    : actualQso.Antenna;

                actualQso.MySig = string.IsNullOrWhiteSpace(actualQso.MySig)
                    ? ProgramStorage.RunningConfig.MySig
                    : actualQso.MySig;

                actualQso.MySigInfo = string.IsNullOrWhiteSpace(actualQso.MySigInfo)
                    ? ProgramStorage.RunningConfig.MySigInfo
                    : actualQso.MySigInfo;

                // A latitude or longitude of exactly 0 is treated as unset and replaced one axis
                // at a time. If the pair is still not valid afterwards, the whole configured
                // coordinate object replaces it.
                actualQso.MyCoordinates.Latitude = actualQso.MyCoordinates.Latitude == 0 ? ProgramStorage.RunningConfig.StationCoordinates.Latitude : actualQso.MyCoordinates.Latitude;
                actualQso.MyCoordinates.Longitude = actualQso.MyCoordinates.Longitude == 0 ? ProgramStorage.RunningConfig.StationCoordinates.Longitude : actualQso.MyCoordinates.Longitude;
                actualQso.MyCoordinates = (!actualQso.MyCoordinates.Valid) ? ProgramStorage.RunningConfig.StationCoordinates : actualQso.MyCoordinates;

                // A transmit power of 0 means unset and takes the configured power.
                actualQso.TxPwr = (actualQso.TxPwr == 0) ? ProgramStorage.RunningConfig.TxPower : actualQso.TxPwr;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Copies the current planetary A and K indices and the solar radio flux onto the QSO;
        /// AddQsoAsync calls it only for QSOs dated today in UTC.
        /// </summary>
        private static void SetSolarSpaceWeatherInfo(QSO actualQso)
        {
            actualQso.AIndex = (decimal)ProgramStorage.TheGeomagData.GetActualPlanetaryA();
            actualQso.KIndex = ProgramStorage.TheGeomagData.GetActualPlanetaryK();
            actualQso.Sfi = (decimal)ProgramStorage.TheDailySolarData.ActualSolarData.RadioFlux;
        }

        /// <summary>
        /// Re-runs award parsing over the whole log and saves it back. The callsign argument, empty
        /// by default, is handed to ParseLogAsync unchanged. A second call while "RESCAN" is
        /// registered returns at once.
        /// </summary>
        public static async Task RescanReferencesAsync(string callsign = "")
        {
            if(ProgramStorage.DbConnected && !ProgramStorage.IsProcessRunning("RESCAN"))
            {
                try
                {
                    // Registered before the background work starts and removed in the outer
                    // finally only after the awaited task completes, so the guard covers the whole
                    // rescan.
                    ProgramStorage.AddProcess("RESCAN", RunningProcessType.DataOut, false);

                    await Task.Run(async () =>
                    {
                        try
                        {
                            Log actualLog = DatabaseManagement.CurrentDatabase.GetLog();

                            // The shutdown token lets a long parse stop when the program shuts
                            // down; the log is saved only if parsing returns without throwing.
                            await AwardParser.ParseLogAsync(actualLog, true, callsign, Constants.ShutdownTokenSource.Token);

                            DatabaseManagement.CurrentDatabase.SaveLog(actualLog);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex);
                        }
                        finally
                        {
                            // The finished notification is sent even when loading, parsing or
                            // saving failed.
                            ProgramStorage.SendNotification("Calculating references finished");
                        }
                    });
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    ProgramStorage.RemoveProcess("RESCAN");
                }
            }
        }

#region eQSL
        /// <summary>
        /// Sends queued QSOs to the enabled online logs, but only entries at least a minute old. It
        /// shares the "QSO-SENDER" name with SendQSOAsync, so only one of the two drains the queue
        /// at a time. It needs configuration, an internet connection and an initialised user.
        /// </summary>
        public static async Task SendQsoDelayedAsync()
        {
            if (ProgramStorage.RunningConfig != null && Constants.InternetConnected && ProgramStorage.UserInitialized
                && !ProgramStorage.IsProcessRunning("QSO-SENDER"))
            {
                try
                {
                    ProgramStorage.AddProcess("QSO-SENDER", RunningProcessType.Logic);
                    LogWriter.Write("Checking Lazy Queue", LogWriter.Level.Debug, false, "");

                    // Cutoff for readiness: an entry whose key is later than one minute ago is
                    // left for a later pass.
                    DateTime expirationDelayed = DateTime.UtcNow.AddMinutes(-1);

                    if (ProgramStorage.ExternalSourceQsoQueue?.Count > 0)
                        LogWriter.Write("Lazy Queue - Checking " + ProgramStorage.ExternalSourceQsoQueue.Count + " items", false, "");

                    // Walks from the last position down, so removing the current entry does not
                    // shift the entries still to be visited.
                    for (int i = ProgramStorage.ExternalSourceQsoQueue.Count - 1; i >= 0; i--)
                    {
                        try
                        {
                            KeyValuePair<DateTime, long> actualQso = ProgramStorage.ExternalSourceQsoQueue.ElementAt(i);

                            if (actualQso.Key > expirationDelayed)
                                continue;

                            QSO theQso = DatabaseManagement.CurrentDatabase.GetQsoById(actualQso.Value);
                            // An invalid record is not sent but is still removed, so it is not
                            // retried. If the lookup itself throws, the removal is skipped and the
                            // entry stays for the next pass.
                            if (theQso.Valid)
                                await SendSingleQso(theQso);

                            // Removed by its timestamp key after sending. SendSingleQso catches
                            // its own errors, so a failed upload still drops the entry.
                            ProgramStorage.ExternalSourceQsoQueue.Remove(actualQso.Key);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write("Lazy Qso - Removing Qso from Lazy queue - Lazy Removing failed", ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    LogWriter.Write("Lazy Queue - Done", LogWriter.Level.Debug, false, "");
                    ProgramStorage.RemoveProcess("QSO-SENDER");
                }
            }
        }

        /// <summary>
        /// Drains the same queue as SendQsoDelayedAsync but ignores the entries' age, sending every
        /// queued QSO at once. It does not check UserInitialized.
        /// </summary>
        public static async Task SendQSOAsync()
        {
            if (ProgramStorage.RunningConfig != null && Constants.InternetConnected && !ProgramStorage.IsProcessRunning("QSO-SENDER"))
            {
                try
                {
                    ProgramStorage.AddProcess("QSO-SENDER",RunningProcessType.Logic);
                    LogWriter.Write("Checking Queue", LogWriter.Level.Debug, false, "");

                    if (ProgramStorage.ExternalSourceQsoQueue?.Count > 0)
                        LogWriter.Write("Queue - Checking " + ProgramStorage.ExternalSourceQsoQueue.Count + " items", false, "");

                    for (int i = ProgramStorage.ExternalSourceQsoQueue.Count-1; i>=0; i--)
                    {
                        try
                        {
                            // Each entry pairs a queued timestamp with the QSO id used to reload
                            // the current record from the database.
                            KeyValuePair<DateTime, long> actualQso = ProgramStorage.ExternalSourceQsoQueue.ElementAt(i);

                            QSO theQso = DatabaseManagement.CurrentDatabase.GetQsoById(actualQso.Value);
                            if (theQso.Valid)
                                await SendSingleQso(theQso);

                            ProgramStorage.ExternalSourceQsoQueue.Remove(actualQso.Key);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write("Qso - Removing Qso from queue - Removing failed", ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    LogWriter.Write("Queue - Done", LogWriter.Level.Debug, false, "");
                    ProgramStorage.RemoveProcess("QSO-SENDER");
                }
            }
        }

        /// <summary>
        /// Uploads one QSO to each online service enabled in the configuration, in a fixed order.
        /// If any upload reports success, the QSO is saved again through UpdateQsoAsync with
        /// webSend false. Exceptions are logged and not rethrown, so callers always go on to
        /// dequeue.
        /// </summary>
        public static async Task SendSingleQso(QSO actualQso)
        {
            try
            {
                LogWriter.Write("Sending QSO - " + actualQso.LogInformation, false, "");

                // Collects success over all services; any single true is enough to trigger the
                // final update.
                bool needUpdate = false;

                if (ProgramStorage.RunningConfig.HRDLOGAutoUpload)
                {
                    HRDLogManagement hrdLogManagement = new HRDLogManagement();
                    bool result = await hrdLogManagement.UploadHrdlogQsoAsync(actualQso, false);
                    needUpdate = result || needUpdate;
                }

                if (ProgramStorage.RunningConfig.EQSLAutoUpload)
                {
                    EqslManagement manager = new EqslManagement();
                    await manager.UploadEqslQsoAsync(actualQso, false);
                    // For eQSL success is judged from the QSO's eQSL confirmation being marked
                    // sent, not from the upload call's result. A confirmation already marked sent
                    // therefore also triggers the update.
                    if (actualQso.QsoConfirmations[ConfirmationTypeEnum.EQSL, false] != null && actualQso.QsoConfirmations[ConfirmationTypeEnum.EQSL, false].Sent == SentStatusEnum.Yes)
                        needUpdate = true;
                }

                if (ProgramStorage.RunningConfig.QRZCOMAutoUpload)
                {
                    QrzComQslManagement manager = new QrzComQslManagement();
                    bool result = await manager.UploadQsoAsync(actualQso, false);
                    needUpdate = result || needUpdate;
                }

                if (ProgramStorage.RunningConfig.HAMQTHAutoUpload)
                {
                    HamQTHQslManagement manager = new HamQTHQslManagement();
                    bool result = await manager.UploadQsoAsync(actualQso, false);
                    needUpdate = result || needUpdate;
                }

                if (ProgramStorage.RunningConfig.CLUBLOGAutoUpload)
                {
                    bool result = await ClublogManagement.UploadClublogQsoAsync(actualQso, false);
                    needUpdate = result || needUpdate;
                }

                if (ProgramStorage.RunningConfig.CloudlogEnabled)
                {
                    CloudlogManagement manager = new CloudlogManagement();
                    // Cloudlog takes the configured API key and station id directly, unlike the
                    // other uploaders, which get only the QSO and a false flag.
                    bool result = await manager.UploadAdifAsync(ProgramStorage.RunningConfig.CloudlogApiKey, ProgramStorage.RunningConfig.CloudlogStationId, actualQso);
                    needUpdate = result || needUpdate;
                }

                // The update runs award parsing and the save again, so any changes the upload
                // calls made to the QSO are stored.
                if (needUpdate)
                    await UpdateQsoAsync(actualQso, false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
#endregion eQSL
        
#region adif        
        /// <summary>
        /// Moves ADIF queue entries at least a minute old into one Log batch and passes it to
        /// LogToAdifServices in a single call. It returns at once when the queue is empty or
        /// another "ADIF-SENDER" run is registered.
        /// </summary>
        public static async Task SendADIFDelayedAsync()
        {
            if (ProgramStorage.RunningConfig != null && ProgramStorage.UserInitialized && ProgramStorage.ADIFQsoQueue.Count > 0 && !ProgramStorage.IsProcessRunning("ADIF-SENDER"))
            {
                try
                {
                    ProgramStorage.AddProcess("ADIF-SENDER",RunningProcessType.DataOut);
                    LogWriter.Write("Checking ADIF Lazy Queue", LogWriter.Level.Trace, false, "");

                    // Gathering valid QSOs first means the file append and web send happen once
                    // per pass, not once per QSO.
                    Log processingLog = new Log();
                    DateTime expirationDelayed = DateTime.UtcNow.AddMinutes(-1);
                    for (int i = ProgramStorage.ADIFQsoQueue.Count - 1; i >= 0; i--)
                    {
                        try
                        {
                            var actualQso = ProgramStorage.ADIFQsoQueue.ElementAt(i);
                            // Same one-minute rule as the QSO queue: entries keyed later than the
                            // cutoff wait for a later pass.
                            if (actualQso.Key > expirationDelayed)
                                continue;

                            // The queued value is converted to a 64-bit id before lookup; a failed
                            // conversion or lookup leaves the entry queued and is logged.
                            QSO theQso = DatabaseManagement.CurrentDatabase.GetQsoById(Convert.ToInt64(actualQso.Value));
                            if (theQso.Valid)
                            {
                                LogWriter.Write("ADIF Lazy Queue - Added QSO to Lazy queue" + theQso.LogInformation, false, "");
                                processingLog.Add(theQso);
                            }
                            // Entries are removed even when the record is invalid, so only valid
                            // QSOs reach the batch.
                            ProgramStorage.ADIFQsoQueue.Remove(actualQso.Key);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write("ADIF Lazy Qso - Removing Qso from Lazy queue - Removing failed", ex);
                        }
                    }

                    // The batch is sent only when at least one valid QSO was collected; the queue
                    // entries were already removed by then.
                    if (processingLog.Count > 0)
                        await QsoManagement.LogToAdifServices(processingLog);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    LogWriter.Write("ADIF Lazy Queue - Done", LogWriter.Level.Debug, false, "");
                    ProgramStorage.RemoveProcess("ADIF-SENDER");
                }
            }
        }
        
        /// <summary>
        /// Same batching as SendADIFDelayedAsync without the age check, so every queued entry goes
        /// out in this pass.
        /// </summary>
        public static async Task SendADIFAsync()
        {
            if (ProgramStorage.RunningConfig != null && ProgramStorage.UserInitialized && ProgramStorage.ADIFQsoQueue.Count > 0 && !ProgramStorage.IsProcessRunning("ADIF-SENDER"))
            {
                try
                {
                    ProgramStorage.AddProcess("ADIF-SENDER",RunningProcessType.DataOut);
                    LogWriter.Write("Checking ADIF Queue", LogWriter.Level.Debug, false, "");

                    Log processingLog = new Log();
                    for (int i = ProgramStorage.ADIFQsoQueue.Count-1; i>=0; i--)
                    {
                        try
                        {
                            var actualQso = ProgramStorage.ADIFQsoQueue.ElementAt(i);
                            QSO theQso = DatabaseManagement.CurrentDatabase.GetQsoById(Convert.ToInt64(actualQso.Value));
                            if (theQso.Valid)
                            {
                                LogWriter.Write("Added QSO to queue" + theQso.LogInformation, false, "");
                                processingLog.Add(theQso);
                            }
                            ProgramStorage.ADIFQsoQueue.Remove(actualQso.Key);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write("ADIF Qso - Removing Qso from queue - Removing failed", ex);
                        }
                    }

                    if (processingLog.Count > 0)
                        await QsoManagement.LogToAdifServices(processingLog);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    LogWriter.Write("ADIF Queue - Done", LogWriter.Level.Debug, false, "");
                    ProgramStorage.RemoveProcess("ADIF-SENDER");
                }
            }
        }
            
        /// <summary>
        /// Writes a whole log as one ADIF string, then appends it to the configured file and/or
        /// sends it to the configured web endpoint, each target independently enabled. Any
        /// exception is logged and swallowed, so a failed send is not retried; callers have already
        /// removed the queue entries.
        /// </summary>
        public static async Task LogToAdifServices(Log actualLog)
        {
            try
            {
                AdifManagement manager = new AdifManagement();
                // One ADIF string for the whole batch is reused for both the file append and the
                // web send.
                string stringRecord = manager.WriteToAdif(actualLog, false);

                if ((ProgramStorage.RunningConfig.AdifOutputEnabled) && (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.AdifOutputFile)))
                {
                    // The target folder is created first when missing, so the append does not fail
                    // for a new path.
                    if (!Directory.Exists(Path.GetDirectoryName(ProgramStorage.RunningConfig.AdifOutputFile)))
                        Directory.CreateDirectory(Path.GetDirectoryName(ProgramStorage.RunningConfig.AdifOutputFile));

                    LogWriter.Write("Sending Adif data to " + ProgramStorage.RunningConfig.AdifOutputFile, false, "");
                    await FwFile.AppendToFileAsync(ProgramStorage.RunningConfig.AdifOutputFile, stringRecord);
                }

                // A web send needs the feature enabled, an internet connection and a non-empty
                // URL; otherwise only the file output, if enabled, happens.
                if ((ProgramStorage.RunningConfig.AdifWebSendEnabled) && (Constants.InternetConnected) && (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.AdifWebSendUrl)))
                {
					string resultPost;
                    if (ProgramStorage.RunningConfig.AdifWebSendUsePost)
                    {
                        Dictionary<string, string> parameters = new Dictionary<string, string>();
                        // Each configured parameter value is either a placeholder, matched without
                        // regard to case, or literal text sent as written. {UTC_TIME_DATE} gives
                        // time then date: at 14:05 UTC it is 1405 followed by the eight-digit
                        // date.
                        foreach (KeyValuePair<string, string> kvp in ProgramStorage.RunningConfig.AdifWebSendParameters)
                        {
                            string actualValue;
                            switch (kvp.Value.ToUpper())
                            {
                                case "{ADIF_RECORD}":
                                    actualValue = stringRecord;
                                    break;
                                case "{MY_CALLSIGN}":
                                    actualValue = ProgramStorage.RunningConfig.StationCallsign;
                                    break;
                                case "{UTC_DATE}":
                                    actualValue = DateTime.UtcNow.ToString("yyyyMMdd");
                                    break;
                                case "{UTC_TIME}":
                                    actualValue = DateTime.UtcNow.ToString("HHmm");
                                    break;
                                case "{UTC_TIME_DATE}":
                                    actualValue = DateTime.UtcNow.ToString("HHmmyyyyMMdd");
                                    break;
                                default:
                                    actualValue = kvp.Value;
                                    break;
                            }
                            parameters.Add(kvp.Key, actualValue);
                        }

                        LogWriter.Write("Posting ADIF data to web service", false, "");
                        // The configured encoding flag is passed to the POST helper, which decides
                        // how the form values are encoded.
                        resultPost = await FWWeb.PostDataAsync(ProgramStorage.RunningConfig.AdifWebSendUrl, parameters, ProgramStorage.RunningConfig.AdifWebSendTransmitEncoded);
                        if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.AdifWebSendExpectedAnswer))
                        {
                            // The response is upper-cased and then searched for the configured
                            // expected answer. The outcome is only logged and changes no state.
                            if (resultPost.ToUpper().Contains(ProgramStorage.RunningConfig.AdifWebSendExpectedAnswer))
                                LogWriter.Write("ADIF Post Successful", false, "");
                            else
                                LogWriter.Write("ADIF Post result is unexpected: " + resultPost, LogWriter.Level.Error, false, "");
                        }
                        else
                            LogWriter.Write("ADIF Post didn't verify the result", false, "");

                    }
                    else
                    {
                        // Builds the query string by hand: the first pair starts with "?" and
                        // later ones with "&". Example: parameters call={MY_CALLSIGN} and
                        // t={UTC_TIME} at 14:05 give "?call=<station call>&t=1405".
                        string parametersGet = "";
                        foreach (KeyValuePair<string, string> kvp in ProgramStorage.RunningConfig.AdifWebSendParameters)
                        {
                            string actualValue;
                            switch (kvp.Value.ToUpper())
                            {
                                case "{ADIF_RECORD}":
                                    actualValue = stringRecord;
                                    break;
                                case "{MY_CALLSIGN}":
                                    actualValue = ProgramStorage.RunningConfig.StationCallsign;
                                    break;
                                case "{UTC_DATE}":
                                    actualValue = DateTime.UtcNow.ToString("yyyyMMdd");
                                    break;
                                case "{UTC_TIME}":
                                    actualValue = DateTime.UtcNow.ToString("HHmm");
                                    break;
                                case "{UTC_TIME_DATE}":
                                    actualValue = DateTime.UtcNow.ToString("HHmmyyyyMMdd");
                                    break;
                                default:
                                    actualValue = kvp.Value;
                                    break;
                            }
                            // With encoding enabled each value passes through
                            // HttpUtility.UrlEncode, so an ADIF record's spaces and angle brackets
                            // are escaped; keys are never encoded.
                            parametersGet += (parametersGet.Length > 0 ? "&" : "?") + kvp.Key + "=" + (ProgramStorage.RunningConfig.AdifWebSendTransmitEncoded ? System.Web.HttpUtility.UrlEncode(actualValue) : actualValue);
                        }
                        LogWriter.Write("Sending ADIF data to web service with GET", false, "");
                        // The query string is appended directly to the configured URL.
                        resultPost = await FWWeb.GetStringFromUrlAsync(ProgramStorage.RunningConfig.AdifWebSendUrl + parametersGet, 60);
                        if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.AdifWebSendExpectedAnswer))
                        {
                            // Same check as the POST path: the upper-cased response must contain
                            // the expected answer, and the outcome is only logged.
                            if (resultPost.ToUpper().Contains(ProgramStorage.RunningConfig.AdifWebSendExpectedAnswer))
                                LogWriter.Write("ADIF GET Successful", false, "");
                            else
                                LogWriter.Write("ADIF GET result is unexpected :" + resultPost, LogWriter.Level.Error, false, "");
                        }
                        else
                            LogWriter.Write("ADIF GET didn't verify the result", false, "");
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
#endregion adif
    }
}
