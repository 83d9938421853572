/*
 * Sends the station's current radio status and individual QSO records to an HRD logbook web
 * service through HTTP form posts, taking credentials and radio state from ProgramStorage.
 * UpdateStatusAsync posts frequency and mode, registering a named running process around the post.
 * UploadHrdlogQsoAsync turns one QSO into ADIF with a fixed field list and posts it. It parses the
 * XML reply's status and, when accepted, marks the QSO's AADIF confirmation as sent and can save
 * the QSO. UploadHrdlogLogAsync feeds a whole log through it one QSO at a time, reporting progress
 * and stopping on cancellation, while GetLoggableData keeps the "code" credential out of logged
 * request data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL.ExternalSources
{
    public class HRDLogManagement
    {
        public delegate void MessageHandler(string pMessage);

        /// <summary>
        /// UploadHrdlogLogAsync raises this once with (0, total) and afterwards with the processed
        /// count only, so pTotal of -1 means no new total is being announced.
        /// </summary>
        public delegate void QsUpdatedHandler(int pProcessed, int pTotal = -1);

        public event QsUpdatedHandler QsoUpdatedEvent;

        /// <summary>
        /// Carries one human-readable outcome line per QSO upload, such as SENT, DUPLICATE or an
        /// error status.
        /// </summary>
        public event MessageHandler MessageEvent;

        public async Task UpdateStatusAsync(string pQrzUrl)
        {
            // Frequency and mode come from the live CAT status, so CAT must be running; any failed
            // condition only writes a verbose log entry, with no post and no exception.
            if (!Constants.InternetConnected
                || ProgramStorage.RunningConfig == null
                || !ProgramStorage.UserInitialized
                || !ProgramStorage.CATRunning
                || string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.HRDLOGUploadUser)
                || string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.HRDLOGUploadCode)
                || string.IsNullOrWhiteSpace(pQrzUrl))
            {
                LogWriter.Write("Disconnected UI UI-HRD <update_status.php>", LogWriter.Level.Verbose);
            }
            else if (!ProgramStorage.IsProcessRunning("HRD Logbook UPDATE STATUS"))
            {
                string result = string.Empty;
                try
                {
                    // Registered inside the try so the finally block removes it even when building
                    // the request or posting throws.
                    ProgramStorage.AddProcess("HRD Logbook UPDATE STATUS", RunningProcessType.ExternalConnection);
                    LogWriter.Write("Update HRD-Logbook status", LogWriter.Level.Information);
                    // The RX frequency is used when it is above zero, otherwise the TX frequency;
                    // either is multiplied by 1000 and truncated, not rounded, to an int, so 3.5
                    // becomes "3500".
                    Dictionary<string, string> puntDict = new Dictionary<string, string>
                    {
                        { "userid", ProgramStorage.RunningConfig.HRDLOGUploadUser },
                        { "code", ProgramStorage.RunningConfig.HRDLOGUploadCode },
                        { "application", Constants.Log4OM2ApplicationName },
                        { "myrig", ProgramStorage.RunningConfig.StationCallsign },
                        {
                            "freq",
                            ProgramStorage.ActualCatStatus.VfoList.GetRxFreq() > 0
                                ? ((int)(ProgramStorage.ActualCatStatus.VfoList.GetRxFreq() * 1000)).ToString()
                                : ((int)(ProgramStorage.ActualCatStatus.VfoList.GetTxFreq() * 1000)).ToString()
                        }
                    };
                    // Without a radio mode the emission type's enum text is sent as the mode
                    // instead.
                    if (ProgramStorage.ActualCatStatus.Mode != null)
                        puntDict.Add("mode", ProgramStorage.ActualCatStatus.Mode.RadioModeName);
                    else
                        puntDict.Add("mode", ProgramStorage.ActualCatStatus.EmissionType.ToString());
                    puntDict.Add("rig", ProgramStorage.RunningConfig.MyRig);
                    // The reply is kept only so the catch block can log it; nothing else reads it.
                    result = await FWWeb.PostDataAsync(pQrzUrl, puntDict, true);
                }
                catch (Exception ex)
                {
                    LogWriter.Write("HRDLOGUploadStatus:" + result, ex);
                }
                finally
                {
                    ProgramStorage.RemoveProcess("HRD Logbook UPDATE STATUS");
                }
            }
        }

        /// <summary>
        /// Chooses between updating an already-sent record and uploading a new one; the result is
        /// true only when the reply leads to the AADIF confirmation being marked sent, and every
        /// failure, including exceptions, yields false.
        /// </summary>
        public async Task<bool> UploadHrdlogQsoAsync(QSO pQso, bool pSaveData)
        {
            // Returns false silently, with nothing logged, when offline or not yet initialised.
            if (!Constants.InternetConnected || ProgramStorage.RunningConfig == null || !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
            {
                return false;
            }

            try
            {
                LogWriter.Write("HRDLOG Sending QSO for logbook:" + pQso.Keys, LogWriter.Level.Information, true);
                // Only these ADIF fields are written, in both the update and the upload path.
                List<string> fieldArray = new List<string>()
                {
                    "STATION_CALLSIGN","CALL","QSO_DATE"
                    ,"TIME_ON","MODE","SUBMODE","RST_RCVD"
                    ,"RST_SENT","BAND_RX","FREQ_RX","TX_PWR"
                    ,"DIST","COMMENT","GRIDSQUARE"
                    ,"MY_RIG","MY_COUNTRY","MY_CQ_ZONE","MY_GRIDSQUARE"
                    ,"APP_LOG4OM2_QSO_UID","APP_LOG4OM2_RELATIONSHIP"
                    ,"QSO_DATE_OFF","TIME_OFF"
                };

                // An AADIF confirmation already marked Sent selects the update path, which
                // identifies the record by reference instead of creating it.
                if (pQso.QsoConfirmations[ConfirmationTypeEnum.AADIF, snc: true].Sent == SentStatusEnum.Sent)
                {
                    LogWriter.Write("Record after been sent: " + pQso.Keys, LogWriter.Level.Information);
                    AdifManagement updAdifMng = new AdifManagement();
                    string updAdif = updAdifMng.WriteToAdif(pQso, true, fieldArray);
                    string updReference = pQso.QsoConfirmations[ConfirmationTypeEnum.AADIF, snc: true].ExternalReference;
                    // When no reference is stored, one is rebuilt from the QSO; a callsign of
                    // length 5 gives "QSORECORD|5|" + callsign + "|" + yyyyMMdd + "|" + HHmm of
                    // the QSO date.
                    if (string.IsNullOrEmpty(updReference))
                    {
                        updReference = $"QSORECORD|{pQso.Callsign.Length}|{pQso.Callsign}|{pQso.QsoDate:yyyyMMdd}|{pQso.QsoDate:HHmm}";
                    }
                    Dictionary<string, string> updDict = new Dictionary<string, string>();
                    updDict.Add("userid", ProgramStorage.RunningConfig.HRDLOGUploadUser);
                    updDict.Add("app", "HrdLogbook-API");
                    updDict.Add("call", updReference);
                    updDict.Add("code", ProgramStorage.RunningConfig.HRDLOGUploadCode);
                    updDict.Add("application", Constants.Log4OM2ApplicationName);
                    updDict.Add("adif", updAdif);
                    // Logged through GetLoggableData so the upload code never reaches the log.
                    LogWriter.Write("HRDLOGUpdateRecord >>: " + FwStrings.DictToString(GetLoggableData(updDict)), LogWriter.Level.Verbose);

                    var updResult = await FWWeb.PostDataAsync(Functions.GetConfigKey("hrdLogUrls", "upload_adif"), updDict, true);
                    // An empty reply returns false without changing the confirmation.
                    if (string.IsNullOrEmpty(updResult))
                    {
                        LogWriter.Write("HRDLOGUpdateRecord no response: " + updDict?.ToString(), LogWriter.Level.Warning);
                        return false;
                    }
                    LogWriter.Write("HRD UPDATE ACK.-" + updResult, LogWriter.Level.Verbose);
                    // The reply is read as ASCII XML; a reply that is not well-formed XML throws
                    // during Load and ends in the outer catch, returning false.
                    MemoryStream UXmlStream = new MemoryStream(Encoding.ASCII.GetBytes(updResult));

                    var UDoc = new XmlDocument();
                    UDoc.Load(UXmlStream);
                    XmlNamespaceManager updManager = new XmlNamespaceManager(UDoc.NameTable);
                    updManager.AddNamespace("namespace", Functions.GetConfigKey("hrdLogUrls", "NamespaceURL"));
                    XmlElement updRoot = UDoc.DocumentElement;
                    long updLogId = 0;
                    // In this path an "ok" reply leaves updLogId at 0, so after the UPDATED
                    // message the method returns false; only a "duplicate" reply carrying a
                    // positive logData id continues.
                    switch (FwXML.GetXmlKey(updRoot, "/status", updManager))
                    {
                        case "ok":
                            MessageEvent?.Invoke("UPDATED: " + pQso.LogInformation);
                            LogWriter.Write("LOGBOOK <UPDATED> " + pQso.LogInformation, LogWriter.Level.Information);
                            break;
                        case "duplicate":
                            MessageEvent?.Invoke("UPDATE DUPLICATE: " + pQso.LogInformation);
                            LogWriter.Write("LOGBOOK <UPDATE DUPLICATE> " + pQso.LogInformation, LogWriter.Level.Information);
                            // long.Parse throws if the id attribute is missing or not numeric,
                            // which the outer catch turns into false.
                            updLogId = long.Parse(FwXML.GetXmlKey(updRoot, "/logData/@id", updManager));
                            break;
                        default:
                            MessageEvent?.Invoke("UPDATE ERROR" + FwXML.GetXmlKey(updRoot, "/status", updManager) + " | " + pQso.LogInformation);
                            LogWriter.Write("LOGBOOK <UPDATE ERROR STATUS> " + FwXML.GetXmlKey(updRoot, "/status", updManager), LogWriter.Level.Warning);
                            LogWriter.Write("HRDLOGUpdateRecord >>: " + FwStrings.DictToString(GetLoggableData(updDict)), LogWriter.Level.Warning);
                            break;
                    }

                    if (updLogId <= 0)
                    {
                        return false;
                    }

                    // The stored reference is replaced by one rebuilt from callsign and QSO date,
                    // in the same format as above.
                    updReference = $"QSORECORD|{pQso.Callsign.Length}|{pQso.Callsign}|{pQso.QsoDate:yyyyMMdd}|{pQso.QsoDate:HHmm}";
                    pQso.QsoConfirmations[ConfirmationTypeEnum.AADIF, snc: true].Sent = SentStatusEnum.Sent;
                    // Only the UTC date is stored, the time part is dropped.
                    pQso.QsoConfirmations[ConfirmationTypeEnum.AADIF, snc: true].SentDate = DateTime.UtcNow.Date;
                    pQso.QsoConfirmations[ConfirmationTypeEnum.AADIF, snc: true].ExternalReference = updReference;

                    //SAVE ONLY IF <SAVE DATA> IS ON and CONNECTED
                    if (pSaveData && ProgramStorage.DbConnected)
                    {
                        // The QSO is flagged as an edit before being handed to the update call.
                        pQso.Action = QsoActionEnum.Edit;
                        await QsoManagement.UpdateQsoAsync(pQso, snc: true);
                    }
                    return true;
                }

                // New-record path: the same ADIF fields are posted without the reference and "app"
                // entries used by the update path.
                AdifManagement adifMng = new AdifManagement();
                string adif = adifMng.WriteToAdif(pQso, true, fieldArray);
                Dictionary<string, string> dict = new Dictionary<string, string>();
                    dict.Add("userid", ProgramStorage.RunningConfig.HRDLOGUploadUser);
                    dict.Add("code", ProgramStorage.RunningConfig.HRDLOGUploadCode);
                    dict.Add("application", Constants.Log4OM2ApplicationName);
                    dict.Add("adif", adif);
                LogWriter.Write("HRDLOGUploadRecord >>: " + Functions.GetConfigKey("hrdLogUrls", "upload_adif") + "|" + FwStrings.DictToString(GetLoggableData(dict)), LogWriter.Level.Verbose);

                var result = await FWWeb.PostDataAsync(Functions.GetConfigKey("hrdLogUrls", "upload_adif"), dict, true);
                // An empty reply means nothing was recorded, so the confirmation is left
                // untouched.
                if (string.IsNullOrEmpty(result))
                {
                    LogWriter.Write(">>>>>> TEST HRD Upload >>>> Saved: ", LogWriter.Level.Warning);
                    LogWriter.Write("HRDLOGUploadRecord >>: " + Functions.GetConfigKey("hrdLogUrls", "upload_adif") + "|" + dict?.ToString(), LogWriter.Level.Warning);
                    return false;
                }
                LogWriter.Write("HRD ACK.-" + result, LogWriter.Level.Verbose);
                // Plain-text replies beginning with "ERROR" after trimming are rejected before any
                // XML parsing is attempted.
                if (result.Trim().StartsWith("ERROR"))
                {
                    LogWriter.Write("HRDLOGUploadRecord error response: " + result, LogWriter.Level.Error);
                    return false;
                }
                MemoryStream MXmlStrea = new MemoryStream(Encoding.ASCII.GetBytes(result));

                var MDoc = new XmlDocument();
                MDoc.Load(MXmlStrea);
                XmlNamespaceManager manager = new XmlNamespaceManager(MDoc.NameTable);
                manager.AddNamespace("namespace", Functions.GetConfigKey("hrdLogUrls", "NamespaceURL"));
                XmlElement root = MDoc.DocumentElement;
                long logId = 0;
                switch (FwXML.GetXmlKey(root, "/status", manager))
                {
                    case "ok":
                        MessageEvent?.Invoke("SENT: " + pQso.LogInformation);
                        LogWriter.Write("LOGBOOK <SENT #> ", LogWriter.Level.Warning);
                        pQso.QsoConfirmations[ConfirmationTypeEnum.AADIF, snc: true].Sent = SentStatusEnum.Sent;
                        // -1 marks a fresh acceptance that returned no id, keeping it apart from
                        // 0, which means the upload failed.
                        logId = -1;
                        break;
                    case "duplicate":
                        MessageEvent?.Invoke("DUPLICATE: " + pQso.LogInformation);
                        LogWriter.Write("LOGBOOK <DUPLICATE IGNORED> ", LogWriter.Level.Verbose);
                        logId = long.Parse(FwXML.GetXmlKey(root, "/logData/@id", manager));
                        break;
                    default:
                        MessageEvent?.Invoke("UPLOAD ERROR" + FwXML.GetXmlKey(root, "/status", manager) + " | " + pQso.LogInformation);
                        LogWriter.Write("LOGBOOK <UPLOAD ERROR STATUS> => " + FwXML.GetXmlKey(root, "/status", manager), LogWriter.Level.Verbose);
                        // Unrecognised statuses are also raised as a program notification, not
                        // only logged.
                        ProgramStorage.SendNotification("LOGBOOK <UPLOAD ERROR STATUS> <" + FwXML.GetXmlKey(root, "/status", manager));
                        break;
                }

                // Reached with -1 after "ok" or with the parsed id after "duplicate"; a duplicate
                // reply whose id parses to 0 falls through to return false.
                if (logId != 0)
                {
                    string logReference = $"QSORECORD|{pQso.Callsign.Length}|{pQso.Callsign}|{pQso.QsoDate:yyyyMMdd}|{pQso.QsoDate:HHmm}";
                    pQso.QsoConfirmations[ConfirmationTypeEnum.AADIF, snc: true].Sent = SentStatusEnum.Sent;
                    // SentDate is set only when the service returned an id, so an "ok" reply
                    // leaves any earlier SentDate as it was.
                    if (logId > 0) pQso.QsoConfirmations[ConfirmationTypeEnum.AADIF, snc: true].SentDate = DateTime.UtcNow.Date;
                    pQso.QsoConfirmations[ConfirmationTypeEnum.AADIF, snc: true].ExternalReference = logReference;

                    //SAVE ONLY IF <SAVE DATA> IS ON
                    if (pSaveData)
                    {
                        pQso.Action = QsoActionEnum.Edit;
                        await QsoManagement.UpdateQsoAsync(pQso, snc: true);
                        LogWriter.Write("HRDLOGUpload >>> SAVEQSO: ", LogWriter.Level.Information);
                    }
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write("HRDLOGUploadRecord post error", ex);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early returns and the catch.
                LogWriter.Write("HRDLOGUploadRecord <<!", true);
            }
        }

        /// <summary>
        /// Returns false for an empty log or unmet preconditions and true after the loop or on
        /// cancellation; per-QSO results are discarded, so true does not mean every QSO was
        /// accepted.
        /// </summary>
        public async Task<bool> UploadHrdlogLogAsync(Log pLog, bool pSaveData, System.Threading.CancellationToken pCancelToken)
        {
            if (pLog.Count == 0 || !Constants.InternetConnected || ProgramStorage.RunningConfig == null || !ProgramStorage.ProgramInitializated || !ProgramStorage.UserInitialized)
            {
                return false;
            }

            try
            {
                LogWriter.Write("HRDLogUploadLog " + pLog.Count + " QSOs", true);
                // Announces the total before any QSO is sent, so listeners can size their progress
                // display.
                QsoUpdatedEvent?.Invoke(0, pLog.Count);
                // Starts at 1 and is post-incremented, so after the nth QSO the event reports n.
                int processed = 1;
                foreach (QSO qso in pLog)
                {
                    // Checked before each QSO against both the caller's token and the global
                    // shutdown token; QSOs already processed keep their changes.
                    if (pCancelToken.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
                    {
                        LogWriter.Write("HRD-Logbook LOG cancel", LogWriter.Level.Information);
                        return true;
                    }
                    // QSOs are sent one after another, each awaited before the next begins.
                    await UploadHrdlogQsoAsync(qso, pSaveData);
                    QsoUpdatedEvent?.Invoke(processed++);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception escaping the loop stops the remaining QSOs and returns false.
                LogWriter.Write(ex);
                return false;
            }
            finally
            {
                LogWriter.Write("UploadHrdlogQsoAsync-Done", true);
            }
        }

        /// <summary>
        /// Builds a new dictionary without the "code" entry so the upload code stays out of log
        /// lines; the input dictionary is not changed, and the key match is case-sensitive.
        /// </summary>
        private static Dictionary<string, string> GetLoggableData(Dictionary<string, string> pData)
        {
            return pData.Where(item => item.Key != "code").ToDictionary(item => item.Key, item => item.Value);
        }
    }
}
