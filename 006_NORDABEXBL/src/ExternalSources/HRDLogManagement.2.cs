/*
 * Sends amateur-radio data to the HRD Log web service: the current rig status, single QSOs, and
 * whole logs one QSO at a time. UpdateStatusAsync posts frequency and mode read from the live CAT
 * status, and runs only when every configuration and connection check passes and no earlier run is
 * still registered. UploadHrdlogQsoAsync turns a QSO into ADIF, posts it as an insert, or as an
 * UPDATE if the QSO's HRD Log confirmation is already SENT, and reads the XML reply. On success it
 * writes the sent status, the date and an external reference back into the QSO, and can save it to
 * the database. UploadHrdlogLogAsync calls the single-QSO upload in sequence and reports progress
 * through QsoUpdatedEvent, while MessageEvent carries readable outcome text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL.ExternalSources
{
    public class HRDLogManagement
    {
        /// <summary>
        /// The total defaults to -1, which the batch upload uses in its per-QSO progress calls;
        /// only the first call carries the real total.
        /// </summary>
        public delegate void QsUpdatedHandler(int current, int total = -1);
        public delegate void MessageHandler(string message);

        public event QsUpdatedHandler QsoUpdatedEvent;
        /// <summary>
        /// Raised with a readable result line for each QSO the server answers with parsable XML; it
        /// is not raised for empty or "Error:" replies.
        /// </summary>
        public event MessageHandler MessageEvent;

        /// <summary>
        /// Fire-and-forget status push: it returns nothing, logs and swallows any failure, and does
        /// nothing if it is not configured or already running.
        /// </summary>
        public async Task UpdateStatusAsync(string url)
        {
            // Needs internet, a loaded config, an initialized user and a running CAT link, with
            // on-air reporting enabled, upload user and code set, and a non-blank url; any single
            // miss skips the update with only a debug log entry.
            if (!Constants.InternetConnected || ProgramStorage.RunningConfig == null || !ProgramStorage.UserInitialized || !ProgramStorage.CATRunning || !ProgramStorage.RunningConfig.HRDLOGOnAir || string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.HRDLOGUploadUser) || string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.HRDLOGUploadCode) || string.IsNullOrWhiteSpace(url))
            {
                LogWriter.Write("HRD Log cannot be updated because is not configured correctly.", LogWriter.Level.debug);
                return;
            }

            // The named process entry acts as a simple busy flag, so a second call made while a
            // post is in flight returns at once without waiting for it.
            if (ProgramStorage.IsProcessRunning("UpdateHrdlogAsync"))
            {
                return;
            }
            // Declared outside the try so the catch block can log it; it is still empty if the
            // post threw before returning.
            string status = string.Empty;
            try
            {
                // Registered before any work so the finally block always clears it, even when
                // building the request or posting throws.
                ProgramStorage.AddProcess("UpdateHrdlogAsync", RunningProcessType.ExternalSoftware);
                LogWriter.Write("Trying to update HRD Log.", LogWriter.Level.info);
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary.Add("ID", ProgramStorage.RunningConfig.HRDLOGUploadUser);
                dictionary.Add("Code", ProgramStorage.RunningConfig.HRDLOGUploadCode);
                dictionary.Add("Application", Constants.Log4OM2ApplicationName);
                dictionary.Add("Callsign", ProgramStorage.RunningConfig.StationCallsign);
                // RX frequency wins when positive, otherwise TX is used; the decimal is scaled by
                // 1000 and truncated by the int cast, so 14.0745 becomes "14074".
                dictionary.Add("Frequency", ProgramStorage.ActualCatStatus.VfoList.GetRxFreq() > 0m ? ((int)(ProgramStorage.ActualCatStatus.VfoList.GetRxFreq() * 1000)).ToString() : ((int)(ProgramStorage.ActualCatStatus.VfoList.GetTxFreq() * 1000)).ToString());
                // Falls back to the emission type's enum name when the CAT status has no mode
                // object.
                if (ProgramStorage.ActualCatStatus.Mode != null)
                {
                    dictionary.Add("Mode", ProgramStorage.ActualCatStatus.Mode.RadioModeName);
                }
                else
                {
                    dictionary.Add("Mode", ProgramStorage.ActualCatStatus.EmissionType.ToString());
                }
                // The BandName field carries the configured rig name, not a band.
                dictionary.Add("BandName", ProgramStorage.RunningConfig.MyRig);
                status = await FWWeb.PostDataAsync(url, dictionary);
            }
            catch (Exception e)
            {
                // The exception is only logged, so callers see a normally completed task whether
                // or not the post worked.
                LogWriter.Write($"UpdateStatusAsync url:{status}", e);
            }
            finally
            {
                ProgramStorage.RemoveProcess("UpdateHrdlogAsync");
            }
        }

        /// <summary>
        /// Returns true only when the server confirms the QSO and the local confirmation record is
        /// updated; empty, error or unrecognized replies and any exception give false.
        /// </summary>
        public async Task<bool> UploadHrdlogQsoAsync(QSO qso, bool updateDb)
        {
            // Unlike the status update, no CAT link is needed here, only internet, config, program
            // and user initialization.
            if (!Constants.InternetConnected || ProgramStorage.RunningConfig == null || !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
            {
                return false;
            }

            try
            {
                LogWriter.Write("Trying to update HRD Log with a QSO for QSO " + qso.Keys, LogWriter.Level.info, true);
                // Property names excluded from the ADIF text, passed to WriteToAdif so these
                // internal or unsent fields never reach the service.
                List<string> adifFieldSkips = new List<string>
                {
                    "Band_Rx_Enum",
                    "CallingStation",
                    "ClublogSent",
                    "CWOp",
                    "DataInStorage",
                    "CWOpFree",
                    "__BClevel",
                    "__BCqso",
                    "EqslSentStatusEnum",
                    "HrdlogSentStatusEnum",
                    "Lotw_Sent_EnumSpecified",
                    "Contacted_op",
                    "MyStation",
                    "QrzUploadStatus",
                    "SatMode",
                    "SatName",
                    "SelectedToSend",
                    "Transmit_power",
                    "winkeyData",
                    "Emission_ModeType",
                    "EqslSentStatusDate"
                };

                // A confirmation already marked SENT switches to an UPDATE request that names the
                // stored reference; anything else is posted as a new QSO.
                if (qso.QsoConfirmations[ConfirmationTypeEnum.HRDLog, true].Sent == SentStatusEnum.SENT)
                {
                    // This QSO already was sent to HRD Log, so we modify it
                    LogWriter.Write("Updating QSO in HRDLOG " + qso.Keys, LogWriter.Level.info);
                    AdifManagement worker = new AdifManagement();
                    string adifQso = worker.WriteToAdif(qso, true, adifFieldSkips);
                    // The stored reference tells the server which record to change; if none was
                    // kept, one is rebuilt from callsign and QSO start time.
                    string confReference = qso.QsoConfirmations[ConfirmationTypeEnum.HRDLog, true].ExternalReference;
                    if (string.IsNullOrEmpty(confReference))
                    {
                        // ADIF-style key: each tag gives the value length, so a five-character
                        // callsign yields "<QSO:5>" followed by the callsign, then the date as
                        // yyyyMMdd and the time as HHmmss, ended by <EOR>.
                        confReference = $"<QSO:{qso.Callsign.Length}>{qso.Callsign}<QSO_DATE:{qso.QsoDate.ToString("yyyyMMdd")}><TIME_ON:{qso.QsoDate.ToString("HHmmss")}><EOR>";
                    }

                    Dictionary<string, string> dataTosend = new Dictionary<string, string>();
                    dataTosend.Add("ID", ProgramStorage.RunningConfig.HRDLOGUploadUser);
                    dataTosend.Add("Action", "UPDATE");
                    dataTosend.Add("Reference", confReference);
                    dataTosend.Add("Code", ProgramStorage.RunningConfig.HRDLOGUploadCode);
                    dataTosend.Add("Application", Constants.Log4OM2ApplicationName);
                    dataTosend.Add("ADIF", adifQso);

                    // The log gets a masked copy, so the upload code never appears in debug output
                    // while the real dictionary is still sent.
                    LogWriter.Write("HRD Log data send:" + FwStrings.DictToString(MaskSecrets(dataTosend)), LogWriter.Level.debug);
                    string response = await FWWeb.PostDataAsync(Constants.HrdLogPostService + "/" + Constants.HRDLOGUploadStationWSPage, dataTosend);
                    if (string.IsNullOrEmpty(response))
                    {
                        LogWriter.Write("HRD Log response empty: " + dataTosend?.ToString(), LogWriter.Level.warning);
                        return false;
                    }
                    else
                    {
                        LogWriter.Write("HRD Log response: " + response, LogWriter.Level.debug);
                        // The reply is read as ASCII bytes into an XmlDocument; malformed XML
                        // throws and ends in the outer catch, returning false.
                        MemoryStream memoryStream = new MemoryStream(Encoding.ASCII.GetBytes(response));
                        XmlDocument xmlDocument = new XmlDocument();
                        xmlDocument.Load(memoryStream);
                        XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
                        // Binds the "i" prefix to the page constant so GetXmlKey can resolve
                        // namespaced elements in the reply.
                        xmlNamespaceManager.AddNamespace("i", Constants.HRDLOGUploadStationWSPage);
                        XmlElement xmlElement = xmlDocument.DocumentElement;
                        long num = 0L;
                        // The "con" value picks the outcome: "1" means the contact already exists,
                        // "0" means the change was applied with an id, and anything else is
                        // treated as an error.
                        switch (FwXML.GetXmlKey(xmlElement, "con", xmlNamespaceManager))
                        {
                            case "1":
                                MessageEvent?.Invoke("Contact exist in HRD Log --> " + qso.LogInformation);
                                LogWriter.Write("HRD Log message: " + qso.LogInformation, LogWriter.Level.info);
                                break;
                            case "0":
                                MessageEvent?.Invoke("Qso modified in HRD Log --> " + qso.LogInformation);
                                LogWriter.Write("HRD Log message: " + qso.LogInformation, LogWriter.Level.info);
                                // A missing or non-numeric id makes long.Parse throw, which the
                                // outer catch turns into a false result.
                                num = long.Parse(FwXML.GetXmlKey(xmlElement, "id", xmlNamespaceManager));
                                break;
                            default:
                                MessageEvent?.Invoke("Error in HRD Log --> err:" + FwXML.GetXmlKey(xmlElement, "con", xmlNamespaceManager) + " " + qso.LogInformation);
                                LogWriter.Write("HRD Log error --> err:" + FwXML.GetXmlKey(xmlElement, "con", xmlNamespaceManager), LogWriter.Level.warning);
                                LogWriter.Write("HRD Log data send:" + FwStrings.DictToString(MaskSecrets(dataTosend)), LogWriter.Level.warning);
                                break;
                        }

                        // Only a positive id counts as success here; the "1" and error cases leave
                        // num at 0 and fall through to return false.
                        if (num > 0)
                        {
                            // The reference is rebuilt from the QSO's current callsign and time,
                            // so an edited callsign or time replaces the one stored before.
                            string reference = $"<QSO:{qso.Callsign.Length}>{qso.Callsign}<QSO_DATE:{qso.QsoDate.ToString("yyyyMMdd")}><TIME_ON:{qso.QsoDate.ToString("HHmmss")}><EOR>";

                            qso.QsoConfirmations[ConfirmationTypeEnum.HRDLog, true].Sent = SentStatusEnum.SENT;
                            // Only the UTC date part is kept, with the time cleared to midnight.
                            qso.QsoConfirmations[ConfirmationTypeEnum.HRDLog, true].SentDate = DateTime.UtcNow.Date;
                            qso.QsoConfirmations[ConfirmationTypeEnum.HRDLog, true].ExternalReference = reference;
                            // The database save needs both the caller's updateDb flag and a live
                            // connection; without them the changes stay only in the in-memory QSO.
                            if (updateDb && ProgramStorage.DbConnected)
                            {
                                qso.Action = QsoActionEnum.Updated;
                                await QsoManagement.UpdateQsoAsync(qso, false);
                            }

                            return true;
                        }
                    }

                    return false;
                }
                else
                {
                    // Insert path: the same ADIF conversion, but without Action or Reference
                    // fields.
                    AdifManagement worker = new AdifManagement();
                    string adifQso = worker.WriteToAdif(qso, true, adifFieldSkips);

                    Dictionary<string, string> dataTosend = new Dictionary<string, string>();
                    dataTosend.Add("ID", ProgramStorage.RunningConfig.HRDLOGUploadUser);
                    dataTosend.Add("Code", ProgramStorage.RunningConfig.HRDLOGUploadCode);
                    dataTosend.Add("Application", Constants.Log4OM2ApplicationName);
                    dataTosend.Add("ADIF", adifQso);

                    LogWriter.Write($"HRDLOG send:{Constants.HrdLogPostService}/{Constants.HRDLOGUploadStationWSPage}" + FwStrings.DictToString(MaskSecrets(dataTosend)), LogWriter.Level.debug);
                    string response = await FWWeb.PostDataAsync(Constants.HrdLogPostService + "/" + Constants.HRDLOGUploadStationWSPage, dataTosend);
                    if (string.IsNullOrEmpty(response))
                    {
                        LogWriter.Write("HRD Log response empty.", LogWriter.Level.warning);
                        LogWriter.Write($"HRDLOG send:{Constants.HrdLogPostService}/{Constants.HRDLOGUploadStationWSPage}" + dataTosend.ToString(), LogWriter.Level.warning);
                        return false;
                    }
                    else
                    {
                        LogWriter.Write("HRD Log response: " + response, LogWriter.Level.debug);
                        // Some failures come back as plain text starting with "Error:" rather than
                        // XML, so they are caught before parsing.
                        if (response.Trim().StartsWith("Error:"))
                        {
                            LogWriter.Write("Error from HRD Log: " + response, LogWriter.Level.error);
                            return false;
                        }

                        MemoryStream memoryStream = new MemoryStream(Encoding.ASCII.GetBytes(response));
                        XmlDocument xmlDocument = new XmlDocument();
                        xmlDocument.Load(memoryStream);
                        XmlNamespaceManager namespaceManager = new XmlNamespaceManager(xmlDocument.NameTable);
                        namespaceManager.AddNamespace("i", Constants.HRDLOGUploadStationWSPage);
                        XmlElement xmlElement = xmlDocument.DocumentElement;
                        long hrdlogId = 0L;
                        // Same "con" codes as the update path, but the error case reads the "err"
                        // element and also raises a user notification.
                        switch (FwXML.GetXmlKey(xmlElement, "con", namespaceManager))
                        {
                            case "1":
                                MessageEvent?.Invoke("Contact exist in HRD Log --> " + qso.LogInformation);
                                LogWriter.Write("Done -> Contact exist in HRD Log", LogWriter.Level.warning);
                                qso.QsoConfirmations[ConfirmationTypeEnum.HRDLog, true].Sent = SentStatusEnum.SENT;
                                // -1 marks "already on the server": the QSO is flagged SENT and
                                // saved, but no sent date is written since nothing new was
                                // uploaded.
                                hrdlogId = -1L;
                                break;
                            case "0":
                                MessageEvent?.Invoke("Qso modified in HRD Log --> " + qso.LogInformation);
                                LogWriter.Write("Done -> Qso modified in HRD Log", LogWriter.Level.debug);
                                // A positive id means the service stored the QSO; a parse failure
                                // here goes to the outer catch.
                                hrdlogId = long.Parse(FwXML.GetXmlKey(xmlElement, "id", namespaceManager));
                                break;
                            default:
                                MessageEvent?.Invoke("Error in HRD Log --> err:" + FwXML.GetXmlKey(xmlElement, "err", namespaceManager) + " " + qso.LogInformation);
                                LogWriter.Write("HRD Log return error: " + FwXML.GetXmlKey(xmlElement, "err", namespaceManager), LogWriter.Level.debug);
                                ProgramStorage.SendNotification("HRD Log return error:" + FwXML.GetXmlKey(xmlElement, "err", namespaceManager), MessageSeverityEnum.Warning, true);
                                break;
                        }

                        // Both outcomes, new id and already existing, store the status and
                        // reference; only an error reply (id still 0) returns false.
                        if (hrdlogId != 0)
                        {
                            string reference = $"<QSO:{qso.Callsign.Length}>{qso.Callsign}<QSO_DATE:{qso.QsoDate.ToString("yyyyMMdd")}><TIME_ON:{qso.QsoDate.ToString("HHmmss")}><EOR>";
                            qso.QsoConfirmations[ConfirmationTypeEnum.HRDLog, true].Sent = SentStatusEnum.SENT;
                            if (hrdlogId > 0)
                            {
                                qso.QsoConfirmations[ConfirmationTypeEnum.HRDLog, true].SentDate = DateTime.UtcNow.Date;
                            }
                            qso.QsoConfirmations[ConfirmationTypeEnum.HRDLog, true].ExternalReference = reference;
                            // This path checks only the caller's flag, not the database connection
                            // state.
                            if (updateDb)
                            {
                                qso.Action = QsoActionEnum.Updated;
                                await QsoManagement.UpdateQsoAsync(qso, false);
                                LogWriter.Write("QSO updated in HRD Log", LogWriter.Level.info);
                            }

                            return true;
                        }
                    }

                    return false;
                }
            }
            catch (Exception e)
            {
                // Any exception, from ADIF building, posting, XML parsing or saving, is logged and
                // reported as false.
                LogWriter.Write("UploadHrdlogQsoAsync: ", e);
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the try.
                LogWriter.Write("HRDLog UploadHrdlogQsoAsync ended", true);
            }
        }

        /// <summary>
        /// Uploads each QSO in turn; true means the loop finished or was cancelled, not that every
        /// QSO succeeded, since per-QSO results are ignored.
        /// </summary>
        public async Task<bool> UploadHrdlogLogAsync(Log log, bool updateDb, CancellationToken cancellationToken)
        {
            // An empty log is rejected up front, so progress events are never raised for zero
            // items.
            if (log.Count == 0 || !Constants.InternetConnected || ProgramStorage.RunningConfig == null || !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
            {
                return false;
            }

            try
            {
                LogWriter.Write("UploadHrdlogLogAsync - Count:" + log.Count, true);
                // The first progress call sets the total and a zero position; later calls pass -1
                // for the total.
                QsoUpdatedEvent?.Invoke(0, log.Count);
                int counter = 1;
                foreach (var qso in log)
                {
                    // Checked before each QSO, so a cancel takes effect between uploads, never
                    // during one; cancelling still returns true.
                    if (cancellationToken.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
                    {
                        LogWriter.Write("UploadHrdlogLogAsync process was cancelled...", LogWriter.Level.debug);
                        return true;
                    }

                    // Awaited one by one, so QSOs are posted in log order with at most one request
                    // in flight.
                    await UploadHrdlogQsoAsync(qso, updateDb);

                    var handler = QsoUpdatedEvent;
                    // Post-increment reports 1 after the first QSO, so the last call reports the
                    // total count.
                    handler?.Invoke(counter++, -1);
                }
            }
            catch (Exception e)
            {
                // An exception escaping the loop stops the remaining QSOs and returns false.
                LogWriter.Write(e);
                return false;
            }
            finally
            {
                LogWriter.Write("UploadHrdlogLogAsync done", true);
            }

            return true;
        }

        /// <summary>
        /// Copies the dictionary so the caller's request keeps the real code; only the "Code" entry
        /// is replaced with "***", and a missing key leaves the copy unchanged.
        /// </summary>
        private static Dictionary<string, string> MaskSecrets(Dictionary<string, string> data)
        {
            Dictionary<string, string> masked = new Dictionary<string, string>(data);
            if (masked.ContainsKey("Code"))
            {
                masked["Code"] = "***";
            }
            return masked;
        }
    }
}
