/*
 * Stores new and edited QSO records in the current database and sends each stored contact on to
 * statistics, the cluster, UDP output and upload queues. AddQsoAsync checks a contact, fills
 * station defaults through SetQsoStationInfo, adds solar data through FillSolarParameters for
 * contacts dated today, then enriches, award-parses and saves it. After the save it updates
 * statistics and worked-before, clears the cluster mark, and enqueues the id into
 * ExternalSourceQsoQueue and ADIFQsoQueue. The SendQso methods drain the first queue through
 * SendSingleQso, which re-saves through UpdateQsoAsync; the SendADIF methods gather the second
 * into one Log for LogToAdifServices. Named process entries in ProgramStorage stop the send and
 * rescan methods from starting while the same entry exists.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BL.AW;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.VOACAP;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using static NORDABEX.Framework.FwFile;
using static NORDABEX.Framework.FwNet;
using static NORDABEX.Framework.FWWeb;
using static NORDABEX.Storage.ProgramStorage;
using static System.Web.HttpUtility;

namespace NORDABEX.BL
{
    /// <summary>
    /// Holds no fields of its own: every method reads the global RunningConfig and ProgramStorage,
    /// so the configuration must be loaded, and for most methods the database connected, before any
    /// call.
    /// </summary>
    public static class QsoManagement
    {
        /// <summary>
        /// Adds a Qso to the database and sends it to the cluster, if needed
        /// </summary>
        /// <param name="qso"></param>
        /// <param name="refillCountryStats"></param>
        /// <param name="sendToCluster"></param>
        /// <param name="referenceAddingMode"></param>
        /// <param name="replaceAwards"></param>
        /// <param name="findGridSquare"></param>
        /// <param name="useAdifInformation"></param>
        /// <returns></returns>
        public static async Task<bool> AddQsoAsync(QSO qso, bool refillCountryStats, bool sendToCluster, AwardSearchEnum referenceAddingMode, bool replaceAwards, bool findGridSquare, bool useAdifInformation = true)
        {
            // These exits return false without logging and happen before the try block, so a call
            // that fails here never adds or removes the "AddQso" process entry.
            if (RunningConfig == null || !ProgramStorage.DbConnected || qso == null)
                return false;

            // The finally clause calls RemoveProcess on every exit from this try, including the
            // missing-fields return that comes before AddProcess is called.
            try
            {
                // A contact must have a non-blank callsign, a valid mode, a non-blank band and a
                // date other than DateTime.MinValue; if any check fails, the contact is logged and
                // rejected before any of its fields are modified.
                if (string.IsNullOrWhiteSpace(qso.Callsign) || !qso.Mode.IsValid || string.IsNullOrWhiteSpace(qso.Band) || qso.QsoDate == DateTime.MinValue)
                {
                    LogWriter.Write("QSO not stored due to missing fields." + qso.LogInformation, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 55);
                    return false;
                }

                // Extract base callsign
                _ = FwHam.ExtractCallsign(qso.Callsign, out var qsoCallsignBase, true);

                // Process of adding a new QSO in the DB
                ProgramStorage.AddProcess("AddQso", RunningProcessType.AutomaticProcess, true);
                // The base callsign extracted just above is used only near the end, to clear the
                // cluster's checked mark for that call.
                LogWriter.Write("Adding QSO " + qso.LogInformation, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 62);

                // Marks the record as a pending insert before any save; UpdateQsoAsync sets the
                // same two fields with QsoActionEnum.Update.
                qso.Dirty = true;
                qso.Action = QsoActionEnum.Insert;

                // The program id and version are stamped on every new contact and overwrite any
                // values that came with the incoming record.
                qso.ProgramId = Constants.Log4OM2ApplicationName;
                qso.ProgramVersion = Constants.Log4OM2ProgramVersion;

                // Must run before the state checks below, because it resolves StationCountry and
                // fills MyState, and both are read when the own-station state is checked.
                SetQsoStationInfo(qso);

                // Solar and propagation values describe present conditions, so they are filled
                // only when the contact's date equals today's UTC date; back-dated contacts keep
                // whatever values they carry.
                if (qso.QsoDate.Date == DateTime.UtcNow.Date)
                    FillSolarParameters(qso);

                // Appends a clone of the configured own references to the list, adding to any
                // references already present instead of replacing them, so the stored contact does
                // not share the configuration's instance.
                qso.MyReferenceList.Add((QsoReferences)RunningConfig.MyReferences.Clone());

                // With no confirmations, the whole configured default set is cloned in. Otherwise
                // only confirmation types the QSO lacks are added, so any confirmation state it
                // already has is kept.
                if (qso.QsoConfirmations == null || qso.QsoConfirmations.Count == 0)
                {
                    qso.QsoConfirmations = (Confirmations)RunningConfig.DefaultConfirmations.Clone();
                }
                else
                {
                    foreach (Confirmation conf in RunningConfig.DefaultConfirmations)
                    {
                        // The indexer is called with false as its second argument, and a null
                        // result counts as "type not present".
                        if (qso.QsoConfirmations[conf.ConfirmationType, false] == null)
                        {
                            qso.QsoConfirmations.Add((Confirmation)conf.Clone());
                        }
                    }
                }

                // Data Enrichment
                await DataEnrichManagement.EnrichQsoDataAsync(qso, findGridSquare, refillCountryStats, replaceAwards, useAdifInformation);

                // Award search with supersets
                var qsoReferences = (QsoReferences)qso.ContactReferenceList.Clone();
                // The contact references were cloned just before this switch, after enrichment and
                // before award parsing, and that copy is what the ClusterItem queued after the
                // save carries. ExternalSources parses awards with false as the second argument
                // and ExternalSourcesWithSuperSets with true.
                switch (referenceAddingMode)
                {
                    case AwardSearchEnum.ExternalSources:
                        await AwardParser.ParseQsoAsync(qso, false, null);
                        break;

                    case AwardSearchEnum.ExternalSourcesWithSuperSets:
                        await AwardParser.ParseQsoAsync(qso, true, null);
                        break;

                    // Any other AwardSearchEnum value skips award parsing, leaving the references
                    // as enrichment left them.
                    default:
                        break;
                }

                // Fixing STATE codes
                var fixedState = qso.State.Trim().ToUpper();
                // fixedState holds the value from before the call, trimmed and upper-cased. Both
                // sides of the comparison are normalised the same way, so a change in case or
                // whitespace alone is not logged. Here the contact's DXCC is read from qso.Dxcc;
                // UpdateQsoAsync reads qso.QsoCountry.Dxcc instead.
                qso.State = DataEnrichManagement.FixState(qso.Dxcc, qso.State);

                if (qso.State.Trim().ToUpper() != fixedState)
                {
                    LogWriter.Write("STATE code changed from '" + fixedState + "' to '" + qso.State, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 128);
                }

                var fixedMyState = qso.MyState.Trim().ToUpper();
                // The own-station state is checked against the station country that
                // SetQsoStationInfo resolved earlier in this method.
                qso.MyState = DataEnrichManagement.FixState(qso.StationCountry.Dxcc, qso.MyState);

                if (qso.MyState.Trim().ToUpper() != fixedMyState)
                {
                    LogWriter.Write("MY STATE code changed from '" + fixedMyState + "' to '" + qso.MyState, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 135);
                }

                // Distance is recomputed from the own and contact gridsquares on every add and
                // cast to decimal for storage.
                qso.Distance = (decimal)GridSquare.Distance(qso.MyGridSquare, qso.Gridsquare);

                // Negative antenna angles are clamped to zero: an AntAz of -5 is stored as 0,
                // while 270 is kept as it is.
                qso.AntAz = qso.AntAz >= 0 ? qso.AntAz : 0;
                qso.AntEl = qso.AntEl >= 0 ? qso.AntEl : 0;

                // Everything below runs only when SaveQso succeeds. A failed save returns false
                // with no statistics, queue, cluster or UDP side effects.
                if (DatabaseManagement.CurrentDatabase.SaveQso(qso, 0))
                {
                    LogWriter.Write("QSO added in the Database: " + qso.LogInformation, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 147);

                    // UDP output needs both the global outbound flag and a connection for that
                    // message type that is enabled; the ?. with ?? false treats a missing
                    // connection as disabled.
                    if (ProgramStorage.UDPOutboundserviceEnabled)
                    {
                        if (RunningConfig.Connections[NetworkConnectionTypeEnum.UDP, NetworkOutboundMessageTypeEnum.ADIF]?.Enabled ?? false)
                        {
                            var adifManagement = new AdifManagement();
                            // Uses the same WriteToAdif overload with true that LogToAdifServices
                            // uses for the ADIFCONTENTEXTENDED placeholder.
                            var adifQso = adifManagement.WriteToAdif(qso, true);
                            // This method only enqueues (type, text) tuples; it does not send them
                            // itself.
                            UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.ADIF, adifQso));
                        }

                        if (RunningConfig.Connections[NetworkConnectionTypeEnum.UDP, NetworkOutboundMessageTypeEnum.N1MM]?.Enabled ?? false)
                        {
                            var n1mmQso = new N1MM_QSO(qso).ToString();
                            UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.N1MM, n1mmQso));
                        }
                    }

                    // Statistics update
                    if (qso.QsoCountry.Dxcc > 0)
                    {
                        // Statistics are touched only for contacts whose country resolved to a
                        // DXCC greater than zero.
                        LogWriter.Write("Adding QSO in Country Workable grid", LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 170);

                        // A failure in the statistics update is caught here, so it is only logged
                        // and cannot turn an already saved contact into a false result.
                        try
                        {
                            // Marks the band/mode cell as worked, then updates that cell's
                            // confirmation status once for each confirmation type on the QSO.
                            _ = ProgramStorage.CountryStats[qso.QsoCountry.Dxcc].CountryStat.MarkWorked(qso.Band, qso.Mode);

                            foreach (Confirmation item in qso.QsoConfirmations)
                            {
                                _ = ProgramStorage.CountryStats[qso.QsoCountry.Dxcc].CountryStat[item.ConfirmationType].BMConfStatus[qso.Band, qso.Mode].Update(item);
                            }

                            // Grid statistics are keyed by both gridsquare and DXCC and are
                            // updated only for a non-empty gridsquare that passes
                            // GridSquare.Valid.
                            if (!string.IsNullOrEmpty(qso.Gridsquare) && GridSquare.Valid(qso.Gridsquare))
                            {
                                _ = ProgramStorage.GridStats[qso.Gridsquare, qso.QsoCountry.Dxcc].GridSquareStat.MarkWorked(qso.Band, qso.Mode);

                                foreach (Confirmation item in qso.QsoConfirmations)
                                {
                                    _ = ProgramStorage.GridStats[qso.Gridsquare, qso.QsoCountry.Dxcc].GridSquareStat[item.ConfirmationType].BMConfStatus[qso.Band, qso.Mode].Update(item);
                                }
                            }

                            // Raised once, after both the country and the grid updates have
                            // finished.
                            ProgramStorage.StatisticsUpdated();
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 194);
                        }
                    }

                    LogWriter.Write("Marking QSO as worked before", LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 201);
                    // Worked-before is recorded even when the statistics block above failed.
                    _ = WorkedBeforeManagement.AddWorkedBefore(qso);

                    // The cluster is touched only when connected, and under lockCluster, which
                    // guards TheCluster. The base callsign is used here, not the callsign as
                    // logged.
                    if (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Connected)
                    {
                        lock (LockObjects.lockCluster)
                        {
                            _ = ProgramStorage.TheCluster.MarkUnchecked(qsoCallsignBase);
                        }
                    }

                    if (sendToCluster)
                    {
                        LogWriter.Write("Adding QSO in Send query to downloads queue", LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 217);
                        // The queue key is the time the upload becomes due. SendQsoDelayedAsync
                        // skips keys later than now minus one minute. With DelayedUpload off, the
                        // key is set a minute in the past, so the next run sends it. With it on, a
                        // contact added at 12:00:00 is skipped at 12:00:30 and sent by a run at
                        // 12:01:00 or later.
                        ProgramStorage.ExternalSourceQsoQueue.Add(!ProgramStorage.RunningConfig.DelayedUpload ? DateTime.UtcNow.AddMinutes(-1) : DateTime.UtcNow, qso.QsoId);
                    }

                    // One queue feeds both the ADIF file output and the web services, so it is
                    // filled when either is enabled. Its key is the time the contact was added, so
                    // SendADIFDelayedAsync sends it once a minute has passed.
                    if (ProgramStorage.RunningConfig.AdifWebSendEnabled || ProgramStorage.RunningConfig.AdifOutputEnabled)
                    {
                        LogWriter.Write("Adding adif log to adif send query queue", LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 227);
                        ProgramStorage.ADIFQsoQueue.Add(DateTime.UtcNow, qso.QsoId);
                    }

                    try
                    {
                        // The RX frequency is used when it is positive, otherwise the TX
                        // frequency. The references come from the copy taken before award parsing
                        // and are cloned again so the queued item does not share that copy.
                        var location = new ClusterItem
                        {
                            Callsign = qso.Callsign,
                            Frequency = qso.FreqRx > 0 ? qso.FreqRx : qso.Freq,
                            CallsignLocator = qso.Gridsquare,
                            References = (QsoReferences)qsoReferences.Clone(),
                            Note = qso.Comment,
                            SpotMode = new Mode(qso.Mode.RadioModeName)
                        };

                        // A failure to build or enqueue this item is only logged; the result stays
                        // true because the QSO is already stored.
                        ProgramStorage.LatestQso.Enqueue(location);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 248);
                    }

                    return true;
                }

                // SendQso reported failure, so nothing after the save ran.
                return false;
            }
            catch (Exception ex)
            {
                // Any exception, from enrichment, award parsing or the save itself, yields false.
                // If the exception comes after a successful save, the contact stays stored even
                // though the result is false.
                LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 261);
                return false;
            }
            finally
            {
                // Removes "AddQso" on every exit from the try, success or failure.
                ProgramStorage.RemoveProcess("AddQso");
            }
        }

        /// <summary>
        /// Updates a Qso to the database and sends it to the cluster, if needed
        /// </summary>
        /// <param name="qso"></param>
        /// <param name="saveReferences"></param>
        /// <returns></returns>
        public static async Task<bool> UpdateQsoAsync(QSO qso, bool saveReferences)
        {
            // There is no null check for qso and no process entry here. A null qso throws on the
            // first field access inside the try, which is logged and returns false.
            if (RunningConfig == null || !ProgramStorage.DbConnected)
                return false;

            try
            {
                // Same required-field rule as AddQsoAsync, checked before the record is flagged or
                // modified.
                if (string.IsNullOrWhiteSpace(qso.Callsign) || !qso.Mode.IsValid || string.IsNullOrWhiteSpace(qso.Band) || qso.QsoDate == DateTime.MinValue)
                {
                    LogWriter.Write("QSO not stored due to missing fields." + qso.LogInformation, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 284);
                    return false;
                }

                qso.Dirty = true;
                // These flags mark the record as a pending update rather than the insert set by
                // AddQsoAsync.
                qso.Action = QsoActionEnum.Update;

                // Distance is recomputed so that edited gridsquares are reflected in the stored
                // value.
                qso.Distance = (decimal)GridSquare.Distance(qso.MyGridSquare, qso.Gridsquare);

                var fixedState = qso.State.Trim().ToUpper();
                // The contact's state is checked against qso.QsoCountry.Dxcc; the old value is
                // trimmed and upper-cased for the change log, as in AddQsoAsync.
                qso.State = DataEnrichManagement.FixState(qso.QsoCountry.Dxcc, qso.State);

                if (qso.State.Trim().ToUpper() != fixedState)
                {
                    LogWriter.Write("STATE code changed from '" + fixedState + "' to '" + qso.State, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 300);
                }

                var fixedMyState = qso.MyState.Trim().ToUpper();
                qso.MyState = DataEnrichManagement.FixState(qso.StationCountry.Dxcc, qso.MyState);

                if (qso.MyState.Trim().ToUpper() != fixedMyState)
                {
                    LogWriter.Write("MY STATE code changed from '" + fixedMyState + "' to '" + qso.MyState, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 307);
                }

                // Award parsing always runs with true as its second argument, whatever mode the
                // contact was added with.
                await AwardParser.ParseQsoAsync(qso, true, null);

                // saveReferences is passed to SaveQso; SendSingleQso calls this method with false.
                // No statistics, queues or cluster marks are updated on this path.
                if (DatabaseManagement.CurrentDatabase.SaveQso(qso, 0, saveReferences))
                {
                    LogWriter.Write("QSO added in the Database: " + qso.LogInformation, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 316);
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 326);
                return false;
            }
        }

        /// <summary>
        /// Sets Qso location infos
        /// </summary>
        /// <param name="qso"></param>
        /// <param name="forceUpdate"></param>
        public static void SetQsoStationInfo(QSO qso, bool forceUpdate = false)
        {
            // Any exception here, for example a null RunningConfig, is logged and swallowed;
            // fields set before the failure keep their new values.
            try
            {
                // Identity fields are filled only when blank or whitespace; forceUpdate has no
                // effect on them.
                qso.StationCallsign = string.IsNullOrWhiteSpace(qso.StationCallsign) ? RunningConfig.StationCallsign : qso.StationCallsign;
                qso.MyName = string.IsNullOrWhiteSpace(qso.MyName) ? RunningConfig.MyName : qso.MyName;
                qso.Operator = string.IsNullOrWhiteSpace(qso.Operator) ? RunningConfig.Operator : qso.Operator;
                qso.OwnerCallsign = string.IsNullOrWhiteSpace(qso.OwnerCallsign) ? RunningConfig.OwnerCallsign : qso.OwnerCallsign;

                // Values copied in case of station id relink
                var tempItu = qso.StationCountry.ItuZone;
                var tempCq = qso.StationCountry.CqZone;

                // The country is resolved by DXCC when it is non-zero, otherwise by name,
                // otherwise from the configured station country. The by-name lookup falls back to
                // a clone of the configured country when it returns null.
                if (qso.StationCountry.Dxcc != 0)
                {
                    qso.StationCountry = (Country)ProgramStorage.TheCountries[qso.StationCountry.Dxcc];
                }
                else if (!string.IsNullOrEmpty(qso.StationCountry.CountryName))
                {
                    qso.StationCountry = (Country)ProgramStorage.TheCountries[qso.StationCountry.CountryName];

                    qso.StationCountry ??= (Country)ProgramStorage.RunningConfig.StationCountry.Clone();
                }
                else
                {
                    qso.StationCountry = (Country)ProgramStorage.RunningConfig.StationCountry.Clone();
                }

                // Zone rule, applied separately to ITU and CQ zones: a saved zone of 0 takes the
                // configured zone. A saved zone listed for the resolved country is kept; otherwise
                // the country's own zone is used. For example, a saved CQ zone of 14 with
                // CqZoneList {14, 15} stays 14, while 20 becomes the country's CqZone.
                qso.StationCountry.ItuZone = tempItu == 0 ? ProgramStorage.RunningConfig.StationCountry.ItuZone : qso.StationCountry.ItuZoneList.Contains(tempItu) ? tempItu : qso.StationCountry.ItuZone;
                qso.StationCountry.CqZone = tempCq == 0 ? ProgramStorage.RunningConfig.StationCountry.CqZone : qso.StationCountry.CqZoneList.Contains(tempCq) ? tempCq : qso.StationCountry.CqZone;

                // forceUpdate overwrites the address fields even when they are filled. Postal code
                // uses IsNullOrEmpty, so a whitespace-only value is kept unless forcing. The |
                // operator evaluates both bool operands, which have no side effects.
                qso.MyPostalCode = (string.IsNullOrEmpty(qso.MyPostalCode)) | forceUpdate ? RunningConfig.MyPostCode : qso.MyPostalCode;
                qso.MyStreet = (string.IsNullOrWhiteSpace(qso.MyStreet)) | forceUpdate ? RunningConfig.MyStreet : qso.MyStreet;
                qso.MyCity = (string.IsNullOrWhiteSpace(qso.MyCity)) | forceUpdate ? RunningConfig.MyCity : qso.MyCity;
                qso.MyState = (string.IsNullOrWhiteSpace(qso.MyState)) | forceUpdate ? RunningConfig.MyState : qso.MyState;
                qso.MyCnty = (string.IsNullOrWhiteSpace(qso.MyCnty)) | forceUpdate ? RunningConfig.MyCounty : qso.MyCnty;
                // Grid, rig, antenna and signal fields are filled only when blank; forceUpdate
                // does not apply. Antenna uses IsNullOrEmpty, so a whitespace-only antenna is
                // kept.
                qso.MyGridSquare = string.IsNullOrWhiteSpace(qso.MyGridSquare) ? RunningConfig.StationLocator : qso.MyGridSquare;
                qso.MyRig = string.IsNullOrWhiteSpace(qso.MyRig) ? RunningConfig.MyRig : qso.MyRig;
                qso.Antenna = string.IsNullOrEmpty(qso.Antenna) ? RunningConfig.MyAntenna : qso.Antenna;
                qso.MySig = string.IsNullOrWhiteSpace(qso.MySig) ? RunningConfig.MySig : qso.MySig;
                qso.MySigInfo = string.IsNullOrWhiteSpace(qso.MySigInfo) ? RunningConfig.MySigInfo : qso.MySigInfo;

                // A zero latitude or longitude counts as unset, and each is replaced on its own: a
                // latitude of 45 with longitude 0 keeps 45 and takes the configured longitude.
                qso.MyCoordinates.Latitude = qso.MyCoordinates.Latitude == 0 ? RunningConfig.StationCoordinates.Latitude : qso.MyCoordinates.Latitude;
                qso.MyCoordinates.Longitude = qso.MyCoordinates.Longitude == 0 ? RunningConfig.StationCoordinates.Longitude : qso.MyCoordinates.Longitude;

                // If the coordinates are still not Valid after filling, the whole configured
                // coordinate object is assigned instead.
                qso.MyCoordinates = !qso.MyCoordinates.Valid ? RunningConfig.StationCoordinates : qso.MyCoordinates;

                // A zero transmit power takes the configured TX power.
                qso.TxPwr = qso.TxPwr == 0 ? RunningConfig.TxPower : qso.TxPwr;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 389);
            }
        }

        /// <summary>
        /// Fills the Qso with real time data for solar and geomagnetic flux
        /// </summary>
        /// <param name="qso"></param>
        private static void FillSolarParameters(QSO qso)
        {
            // Reads the current global geomagnetic and solar values; AddQsoAsync calls this only
            // for contacts dated today. These four assignments are outside the inner try, so an
            // exception here reaches AddQsoAsync's catch and the add returns false.
            qso.AIndex = (decimal)ProgramStorage.TheGeomagData.GetActualPlanetaryA();
            qso.KIndex = ProgramStorage.TheGeomagData.GetActualPlanetaryK();
            qso.Sfi = (decimal)ProgramStorage.TheDailySolarData.ActualSolarData.RadioFlux;
            qso.Sunspots = ProgramStorage.TheDailySolarData.ActualSolarData.SescSunspotNumber;

            // The propagation prediction is fetched only when enabled. It is looked up by the
            // contact gridsquare, band, emission type (Unknown when Mode is null) and the mode's
            // FT flag. Errors are logged and do not stop the add.
            if (ProgramStorage.RunningConfig.EnableVoacapCalculations)
            {
                try
                {
                    var voacapPrediction = VoacapHub.GetByLocator(qso.Gridsquare, qso.Band, qso.Mode?.EmissionType ?? EmissionTypeEnum.Unknown, qso.Mode.IsFtxx);
                    // A null prediction leaves MUFDay, Reliability and SignalToNoiseRatio
                    // unchanged.
                    if (voacapPrediction != null)
                    {
                        qso.MUFDay = (decimal)voacapPrediction.Mufday;
                        qso.Reliability = (decimal)voacapPrediction.Rel.Value;
                        qso.SignalToNoiseRatio = (decimal)voacapPrediction.Snr.Value;
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 417);
                }
            }
        }

        /// <summary>
        /// Loads the whole log, parses its award references again on a thread-pool task and saves
        /// it back. The "RescanReferences" process entry makes a second call return at once while
        /// one is running. The optional dxccFilter is passed to the parser as given; an empty
        /// filter is the default.
        /// </summary>
        public static async Task RescanReferencesAsync(string dxccFilter = "")
        {
            if (!ProgramStorage.DbConnected)
                return;

            if (ProgramStorage.IsProcessRunning("RescanReferences"))
                return;

            try
            {
                ProgramStorage.AddProcess("RescanReferences", RunningProcessType.AutomaticProcess, false);
                // Awaiting the Task.Run keeps the outer finally, and so the process entry, in
                // place until the background work has ended.
                await Task.Run(async () =>
                {
                    try
                    {
                        var log = DatabaseManagement.CurrentDatabase.GetLog();
                        // Parsing takes the shutdown token. An exception while loading or parsing
                        // skips SaveLog, so the log is saved in a single call only after parsing
                        // finishes.
                        await AwardParser.ParseLogAsync(log, true, dxccFilter, Constants.ShutdownTokenSource.Token);
                        _ = DatabaseManagement.CurrentDatabase.SaveLog(log, 0);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 455);
                    }
                    finally
                    {
                        // The completion notice is sent from the inner finally, so it appears even
                        // when the rescan failed.
                        ProgramStorage.SendNotification("Process completed", MessageSeverityEnum.Info, false);
                    }
                });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 465);
            }
            finally
            {
                ProgramStorage.RemoveProcess("RescanReferences");
            }
        }

        /// <summary>
        /// Sends the queued external source uploads that are due
        /// </summary>
        /// <returns></returns>
        public static async Task SendQsoDelayedAsync()
        {
            // Requires loaded configuration, an internet connection and an initialised user;
            // otherwise it returns silently.
            if (RunningConfig == null || !Constants.InternetConnected || !ProgramStorage.UserInitialized)
                return;

            // SendQSOAsync uses the same "SendQso" entry, so whichever starts second returns at
            // once while the other's entry exists.
            if (ProgramStorage.IsProcessRunning("SendQso"))
                return;

            try
            {
                ProgramStorage.AddProcess("SendQso", RunningProcessType.ManualProcess, true);
                LogWriter.Write("Processing delayed external source uploads", LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 491);

                var now = DateTime.UtcNow;
                // The due cut-off is one minute before now: at 12:05:00 the cut-off is 12:04:00,
                // so a key of 12:04:30 is skipped and kept for a later run.
                var uploadTime = now.AddMinutes(-1);

                if (ProgramStorage.ExternalSourceQsoQueue?.Count > 0)
                {
                    LogWriter.Write("Processing ExternalSourceQsoQueue with " + ProgramStorage.ExternalSourceQsoQueue.Count + " entries", false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 497);
                }

                // Iterates from the last index down, so removing the current entry does not shift
                // the indexes still to visit. ElementAt picks the i-th entry in the queue's
                // enumeration order.
                for (int i = ProgramStorage.ExternalSourceQsoQueue.Count - 1; i >= 0; i--)
                {
                    try
                    {
                        var timedQso = ProgramStorage.ExternalSourceQsoQueue.ElementAt(i);
                        if (timedQso.Key > uploadTime)
                            continue;

                        // The QSO is reloaded by id so the latest stored version is uploaded. An
                        // entry whose QSO is not Valid is removed without sending.
                        var qso = DatabaseManagement.CurrentDatabase.GetQsoById(timedQso.Value);
                        if (qso.Valid)
                        {
                            await SendSingleQso(qso);
                        }

                        // The entry is removed after SendSingleQso whatever the upload outcomes
                        // were. If loading throws, the catch below logs it and the entry stays
                        // queued.
                        _ = ProgramStorage.ExternalSourceQsoQueue.Remove(timedQso.Key);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write("Error processing ExternalSourceQsoQueue item", ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 517);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 523);
            }
            finally
            {
                LogWriter.Write("Exiting SendQsoDelayed", LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 527);
                ProgramStorage.RemoveProcess("SendQso");
            }
        }

        /// <summary>
        /// Sends all queued external source uploads
        /// </summary>
        /// <returns></returns>
        public static async Task SendQSOAsync()
        {
            // Unlike SendQsoDelayedAsync, this does not check UserInitialized and ignores due
            // times: every queued entry is sent.
            if (RunningConfig == null || !Constants.InternetConnected)
                return;

            if (ProgramStorage.IsProcessRunning("SendQso"))
                return;

            try
            {
                ProgramStorage.AddProcess("SendQso", RunningProcessType.ManualProcess, true);
                LogWriter.Write("Processing external source uploads", LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 546);

                if (ProgramStorage.ExternalSourceQsoQueue?.Count > 0)
                {
                    LogWriter.Write("Processing ExternalSourceQsoQueue with " + ProgramStorage.ExternalSourceQsoQueue.Count + " entries", false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 550);
                }

                // Same reverse, remove-as-you-go loop as SendQsoDelayedAsync, without the due-time
                // skip.
                for (int i = ProgramStorage.ExternalSourceQsoQueue.Count - 1; i >= 0; i--)
                {
                    try
                    {
                        var l = ProgramStorage.ExternalSourceQsoQueue.ElementAt(i);

                        var qso = DatabaseManagement.CurrentDatabase.GetQsoById(l.Value);
                        if (qso.Valid)
                        {
                            await SendSingleQso(qso);
                        }

                        _ = ProgramStorage.ExternalSourceQsoQueue.Remove(l.Key);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write("Error processing ExternalSourceQsoQueue item", ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 567);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 573);
            }
            finally
            {
                LogWriter.Write("Exiting SendQso", LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 577);
                ProgramStorage.RemoveProcess("SendQso");
            }
        }

        /// <summary>
        /// Sends the queued adif uploads that are due
        /// </summary>
        /// <returns></returns>
        public static async Task SendADIFDelayedAsync()
        {
            // Returns early on missing configuration, an uninitialised user or an empty ADIF
            // queue, before any process entry is added.
            if (ProgramStorage.RunningConfig == null || !ProgramStorage.UserInitialized || ProgramStorage.ADIFQsoQueue.Count == 0)
                return;

            if (ProgramStorage.IsProcessRunning("SendADIFQueries"))
                return;

            try
            {
                ProgramStorage.AddProcess("SendADIFQueries", RunningProcessType.AutomaticProcess, true);
                LogWriter.Write("Processing ADIF queries", LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 667);

                // All due QSOs are gathered into one Log, so LogToAdifServices does one file
                // append and one request per service for the whole batch.
                var sendStation = new Log();

                // Keys are the times AddQsoAsync queued each contact, so an entry is sent once it
                // is at least a minute old.
                DateTime now = DateTime.UtcNow.AddMinutes(-1);

                for (int i = ProgramStorage.ADIFQsoQueue.Count - 1; i >= 0; i--)
                {
                    try
                    {
                        var timedId = ProgramStorage.ADIFQsoQueue.ElementAt(i);
                        if (timedId.Key > now)
                            continue;

                        var qso = DatabaseManagement.CurrentDatabase.GetQsoById(timedId.Value);

                        // QSOs that fail the Valid check are dropped from the queue without being
                        // sent.
                        if (qso.Valid)
                        {
                            LogWriter.Write("ADIF qso " + qso.LogInformation, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 683);
                            sendStation.Add(qso);
                        }

                        // Entries leave the queue before the upload runs, so a failure inside
                        // LogToAdifServices does not put them back.
                        _ = ProgramStorage.ADIFQsoQueue.Remove(timedId.Key);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write("Error processing ADIFQsoQueue item", ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 690);
                    }
                }

                // LogToAdifServices is called only when at least one QSO was gathered.
                if (sendStation.Count > 0)
                {
                    await LogToAdifServices(sendStation);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 701);
            }
            finally
            {
                LogWriter.Write("Exiting Send ADIF Queries", LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 705);
                ProgramStorage.RemoveProcess("SendADIFQueries");
            }
        }

        /// <summary>
        /// Sends all queued adif uploads
        /// </summary>
        /// <returns></returns>
        public static async Task SendADIFAsync()
        {
            // Same guards as SendADIFDelayedAsync and the same "SendADIFQueries" entry, so the two
            // never start while the other's entry exists.
            if (ProgramStorage.RunningConfig == null || !ProgramStorage.UserInitialized || ProgramStorage.ADIFQsoQueue.Count == 0)
                return;

            if (ProgramStorage.IsProcessRunning("SendADIFQueries"))
                return;

            try
            {
                ProgramStorage.AddProcess("SendADIFQueries", RunningProcessType.AutomaticProcess, true);
                LogWriter.Write("Processing ADIF queries", LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 724);

                var sendStation = new Log();

                // Sends every queued entry, with no due-time cut-off.
                for (int i = ProgramStorage.ADIFQsoQueue.Count - 1; i >= 0; i--)
                {
                    try
                    {
                        var timedId = ProgramStorage.ADIFQsoQueue.ElementAt(i);

                        var qso = DatabaseManagement.CurrentDatabase.GetQsoById(timedId.Value);

                        if (qso.Valid)
                        {
                            LogWriter.Write("ADIF qso " + qso.LogInformation, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 736);
                            sendStation.Add(qso);
                        }

                        _ = ProgramStorage.ADIFQsoQueue.Remove(timedId.Key);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write("Error processing ADIFQsoQueue item", ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 743);
                    }
                }

                if (sendStation.Count > 0)
                {
                    await LogToAdifServices(sendStation);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 754);
            }
            finally
            {
                LogWriter.Write("Exiting Send ADIF Queries", LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 758);
                ProgramStorage.RemoveProcess("SendADIFQueries");
            }
        }

        /// <summary>
        /// Sends a qso on external sources
        /// </summary>
        /// <param name="qso"></param>
        /// <returns></returns>
        public static async Task SendSingleQso(QSO qso)
        {
            // Tries each upload service whose flag is set in RunningConfig, in a fixed order.
            // somethingChanged becomes true if any upload reports a change and then stays true. An
            // exception from one service stops the remaining ones and is logged.
            try
            {
                LogWriter.Write("Sending QSO " + qso.LogInformation, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 591);

                bool somethingChanged = false;

                if (RunningConfig.HRDLOGAutoUpload)
                {
                    var hrdLogManagement = new HRDLogManagement();
                    bool result = await hrdLogManagement.UploadHrdlogQsoAsync(qso, false);
                    somethingChanged = result || somethingChanged;
                }

                if (RunningConfig.EQSLAutoUpload)
                {
                    var eQSLManagement = new EqslManagement();
                    var result = await eQSLManagement.UploadEqslQsoAsync(qso, false);

                    // For eQSL the upload result is not used; a change is instead taken from the
                    // QSO's eQSL confirmation being present with Sent equal to Yes. That is also
                    // true when it was already Yes before the upload.
                    if ((qso?.QsoConfirmations[ConfirmationTypeEnum.eQSL, false] != null) && (qso?.QsoConfirmations[ConfirmationTypeEnum.eQSL, false]?.Sent ?? SentStatusEnum.No) == SentStatusEnum.Yes)
                    {
                        somethingChanged = true;
                    }
                }

                if (RunningConfig.QRZCOMAutoUpload)
                {
                    var qrzCom = new QrzComQslManagement();
                    var result = await qrzCom.UploadQsoAsync(qso, false);
                    somethingChanged = result || somethingChanged;
                }

                if (RunningConfig.HAMQTHAutoUpload)
                {
                    var hamQTH = new HamQTHQslManagement();
                    var result = await hamQTH.UploadQsoAsync(qso, false);
                    somethingChanged = result || somethingChanged;
                }

                if (RunningConfig.CLUBLOGAutoUpload)
                {
                    bool result = await ClublogManagement.UploadClublogQsoAsync(qso, false);
                    somethingChanged = result || somethingChanged;
                }

                // The Cloudlog upload takes the API key and station id from RunningConfig along
                // with the QSO.
                if (RunningConfig.CloudlogEnabled)
                {
                    var cloudLog = new CloudlogManagement();
                    var result = await cloudLog.UploadAdifAsync(RunningConfig.CloudlogApiKey, RunningConfig.CloudlogStationId, qso);
                    somethingChanged = result || somethingChanged;
                }

                // Re-saves the QSO as the uploaders left it, with saveReferences false.
                // UpdateQsoAsync also repeats the state checks and award parsing with true.
                if (somethingChanged)
                    await UpdateQsoAsync(qso, false);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 645);
            }
        }

        /// <summary>
        /// Logs a set of qsos to web adif and files
        /// </summary>
        /// <param name="sendStation"></param>
        /// <returns></returns>
        public static async Task LogToAdifServices(Log sendStation)
        {
            // Writes the ADIF file first, then posts to the web services. An exception outside the
            // per-service try, such as a file-writing error, skips everything after it.
            try
            {
                var adifManagement = new AdifManagement();

                // Send file to ADIF file
                if (RunningConfig.AdifOutputEnabled && !string.IsNullOrEmpty(RunningConfig.AdifOutputFile))
                {
                    // Creates the output file's directory when it does not exist yet.
                    if (!Directory.Exists(Path.GetDirectoryName(RunningConfig.AdifOutputFile)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(RunningConfig.AdifOutputFile));
                    }

                    LogWriter.Write("Writing adif file" + RunningConfig.AdifOutputFile, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 783);
                    // The whole batch becomes one ADIF text, appended to the output file in a
                    // single call.
                    var adiFile = adifManagement.WriteToAdif(sendStation);
                    await AppendToFileAsync(RunningConfig.AdifOutputFile, adiFile, string.Empty);
                }

                // Send file to ADIF Web Services
                if (RunningConfig.AdifWebSendEnabled && Constants.InternetConnected)
                {
                    // Only enabled services are used. Each runs in its own try, so one failing
                    // service does not stop the others.
                    var services = RunningConfig.AdifWebConnectionsList.Where(s => s.IsEnabled);
                    foreach (var service in services)
                    {
                        try
                        {
                            // A clone is taken for each service, so one service's filter cannot
                            // shrink the batch seen by the next.
                            var sendStationToPost = (Log)sendStation.Clone();

                            foreach (var item in service.ConditionalSendParameters)
                            {
                                // Only the key is checked, not the value.
                                // CONDITIONAL_SEND_SATELLITE_ONLY keeps just the satellite QSOs: a
                                // batch of three with one satellite contact posts one. Other keys
                                // have no effect.
                                if (item.Key == "CONDITIONAL_SEND_SATELLITE_ONLY")
                                {
                                    sendStationToPost = new Log(sendStation.Where(s => s.SatelliteQso).ToList());
                                }
                            }

                            // When the filter leaves nothing, the service is skipped for this
                            // batch and the skip is logged.
                            if (sendStationToPost.Count == 0)
                            {
                                LogWriter.Write("ADIFweb " + service.Name + " Skipped because filters blocked upload queue is empty.", false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 811);
                                continue;
                            }

                            if (service.UsePost)
                            {
                                var parametersPost = new Dictionary<string, string>();

                                foreach (var item in service.Parameters)
                                {
                                    string tempValue;
                                    // Parameter values act as placeholders, matched without regard
                                    // to case. Unknown values are sent literally. All dates come
                                    // from the current UTC clock, not the contact date.
                                    switch (item.Value.ToUpper())
                                    {
                                        case "MYCALLSIGN":
                                            tempValue = RunningConfig.StationCallsign;
                                            break;

                                        case "ADIFCONTENT":
                                            tempValue = adifManagement.WriteToAdif(sendStationToPost);
                                            break;

                                        case "ADIFCONTENTEXTENDED":
                                            tempValue = adifManagement.WriteToAdif(sendStationToPost, true);
                                            break;

                                        // Uses the service's SelectedFields when any are chosen,
                                        // otherwise the standard ADIF content.
                                        case "ADIFBYCONFIGURATION":
                                            if (service.SelectedFields.Count > 0)
                                            {
                                                tempValue = adifManagement.WriteToAdif(sendStationToPost, false, service.SelectedFields);
                                            }
                                            else
                                            {
                                                tempValue = adifManagement.WriteToAdif(sendStationToPost);
                                            }
                                            break;

                                        case "UTCDATE":
                                            // UTCDATE gives day, month and four-digit year with no
                                            // separators.
                                            tempValue = DateTime.UtcNow.ToString("ddMMyyyy");
                                            break;

                                        case "UTCDATE_PLUS_ONE":
                                            // UTCDATE_PLUS_ONE gives year-month-day joined by
                                            // hyphens.
                                            tempValue = DateTime.UtcNow.ToString("yyyy-MM-dd");
                                            break;

                                        case "UTCDATE_UNDERSCORES":
                                            // UTCDATE_UNDERSCORES gives year-month-day joined by
                                            // underscores.
                                            tempValue = DateTime.UtcNow.ToString("yyyy_MM_dd");
                                            break;

                                        default:
                                            tempValue = item.Value;
                                            break;
                                    }

                                    // A repeated parameter key makes Dictionary.Add throw. The
                                    // per-service catch then logs it, and this service is skipped
                                    // for the batch.
                                    parametersPost.Add(item.Key, tempValue);
                                }

                                LogWriter.Write("ADIFweb PostString", false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 875);
                                // TransmitEncoded is passed through to PostDataAsync along with
                                // the built parameters.
                                var result = await PostDataAsync(service.Url, parametersPost, service.TransmitEncoded);

                                if (!string.IsNullOrEmpty(service.ExpectedAnswer))
                                {
                                    // The response is upper-cased before the Contains test, but
                                    // ExpectedAnswer is compared as stored. The outcome is only
                                    // logged; nothing is retried or queued again.
                                    if (result.ToUpper().Contains(service.ExpectedAnswer))
                                    {
                                        LogWriter.Write("ADIFweb " + service.Url + " Result succesful: " + result, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 881);
                                    }
                                    else
                                    {
                                        LogWriter.Write("ADIFweb " + result + " != Expected" + service.Url, LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 883);
                                    }
                                }
                                else
                                {
                                    LogWriter.Write("ADIFweb " + service.Url + " Result without check !", false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 887);
                                }
                            }
                            else
                            {
                                // Builds the query string: the first parameter gets "?" and each
                                // later one "&". For parameters call=MYCALLSIGN and key=abc, that
                                // appends "?call=" plus the station callsign, then "&key=abc", to
                                // the URL.
                                var pm = string.Empty;
                                foreach (var item in service.Parameters)
                                {
                                    string pv;
                                    switch (item.Value.ToUpper())
                                    {
                                        case "MYCALLSIGN":
                                            pv = RunningConfig.StationCallsign;
                                            break;

                                        case "ADIFCONTENT":
                                            pv = adifManagement.WriteToAdif(sendStationToPost);
                                            break;

                                        case "ADIFCONTENTEXTENDED":
                                            pv = adifManagement.WriteToAdif(sendStationToPost, true);
                                            break;

                                        case "ADIFBYCONFIGURATION":
                                            if (service.SelectedFields.Count > 0)
                                            {
                                                pv = adifManagement.WriteToAdif(sendStationToPost, false, service.SelectedFields);
                                            }
                                            else
                                            {
                                                pv = adifManagement.WriteToAdif(sendStationToPost);
                                            }
                                            break;

                                        case "UTCDATE":
                                            pv = DateTime.UtcNow.ToString("ddMMyyyy");
                                            break;

                                        case "UTCDATE_PLUS_ONE":
                                            pv = DateTime.UtcNow.ToString("yyyy-MM-dd");
                                            break;

                                        case "UTCDATE_UNDERSCORES":
                                            pv = DateTime.UtcNow.ToString("yyyy_MM_dd");
                                            break;

                                        default:
                                            pv = item.Value;
                                            break;
                                    }
                                    // Values are URL-encoded only when TransmitEncoded is set;
                                    // keys are never encoded.
                                    pm = pm + (pm.Length > 0 ? "&" : "?") + item.Key + "=" + (!service.TransmitEncoded ? pv : UrlEncode(pv));
                                }

                                LogWriter.Write("ADIFweb GetString", false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 950);
                                // The query is appended directly to service.Url, so a URL that
                                // already has its own query part would end up with a second "?".
                                var result = await GetStringFromUrlAsync(service.Url + pm);

                                if (!string.IsNullOrEmpty(service.ExpectedAnswer))
                                {
                                    // Same check as the POST branch: ExpectedAnswer is matched as
                                    // stored against the upper-cased response, and the result is
                                    // only logged.
                                    if (result.ToUpper().Contains(service.ExpectedAnswer))
                                    {
                                        LogWriter.Write("ADIFweb Result succesful from " + service.Url, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 955);
                                    }
                                    else
                                    {
                                        LogWriter.Write("ADIFweb " + result + " != Expected from" + service.Url, LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 957);
                                    }
                                }
                                else
                                {
                                    LogWriter.Write("ADIFweb result without check from " + service.Url, false, string.Empty, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 961);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Catches errors from building, sending or checking for this one
                            // service only; the loop moves on to the next service.
                            LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 967);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches errors from file writing and service enumeration. After a failure here,
                // no later service is tried for this batch.
                LogWriter.Write(ex, LogWriter.LogTarget.Console, "QsoManagement", "NORDABEX.BL", 975);
            }
        }
    }
}
