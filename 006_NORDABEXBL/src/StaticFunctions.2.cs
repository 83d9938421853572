/*
 * Connects the program's network, storage and web layers: it checks for an internet connection,
 * generates the web pages, marks satellite QSOs, and handles the network and remote-control
 * events. RegisterStorageEvents attaches the private handlers to FwNet and
 * RemoteControlManagement, and UnregisterStorageEvents detaches them. The status handlers add and
 * remove entries in ProgramStorage's process list, keyed by the endpoint or service id. The
 * inbound-message handler chooses a path by message type: it imports ADIF text, builds QSOs from
 * XML records, deletes QSOs through DeleteQso, passes JT packets on, or applies data-changed
 * commands. Each public method catches its own exceptions and logs them instead of passing them to
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Xml;

using NORDABEX.BE;
using NORDABEX.DAL;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.DAL.EXTDATA;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Webpage;

using Newtonsoft.Json;
using Log = NORDABEX.BE.Contact.Log;
using QSO = NORDABEX.BE.Contact.QSO;

namespace NORDABEX.BL
{
    public static class StaticFunctions
    {
        /// <summary>
        /// Maps the BAND text of a Bye message to the band stored on the QSO. The map starts empty
        /// and is filled from a semicolon-separated file the first time a Bye message arrives. If
        /// the file gives no entries, the map stays empty and is loaded again on the next Bye.
        /// </summary>
        private static Dictionary<string, string> _validBands = new Dictionary<string, string>();

        #region Check Web Service Functions

        /// <summary>
        /// Returns whether the internet is reachable and stores the same answer in
        /// Constants.InternetConnected for other code to read. The configured status can force the
        /// result either way without a network probe.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            try
            {
                // Registers this check as a running thread under the class's full name. The
                // finally block removes it under the same name, so the entry is cleared on every
                // return path, including the forced returns and the exception path.
                ProgramStorage.AddProcess(MethodBase.GetCurrentMethod().DeclaringType.FullName, RunningProcessType.Thread);

                switch (ProgramStorage.ProgramConfig.InternetStatus)
                {
                    // UseConfiguration only leaves the switch and goes on to the real probe below;
                    // the two Force cases set the flag and return at once.
                    case InternetStatusEnum.UseConfiguration:
                        break;
                    case InternetStatusEnum.ForceOffline:
                        LogWriter.Write("Forcing offline", LogWriter.Level.Info);
                        Constants.InternetConnected = false;
                        return false;
                    case InternetStatusEnum.ForceOnline:
                        LogWriter.Write("Forcing online", LogWriter.Level.Info);
                        Constants.InternetConnected = true;
                        return true;
                    // Any other status value returns false and leaves Constants.InternetConnected
                    // as it was.
                    default:
                        return false;
                }

                // Probes the URL stored under the "Cat" section, key "WebCheckURL.Local". If the
                // probe throws, the flag is not assigned and the catch returns false.
                Constants.InternetConnected = FWWeb.CheckInternetConnection(Functions.GetConfigKey("Cat", "WebCheckURL.Local"));

                return Constants.InternetConnected;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
            finally
            {
                ProgramStorage.RemoveProcess(MethodBase.GetCurrentMethod().DeclaringType.FullName);

            }
        }
        #endregion

        #region Webpage

        /// <summary>
        /// Runs the web page generation. Exceptions are logged and not rethrown, so the returned
        /// task always completes without a fault.
        /// </summary>
        public static async Task GenerateWebPages()
        {
            #region Webpage Generation

            try
            {
                await new WebpageManagement().GeneratePageAsync();
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }


            #endregion
        }

        #endregion

        #region Storage Events

        /// <summary>
        /// The start's check of the satellite QSOs (called by the main window, declared nowhere):
        /// a QSO that names a satellite, or whose propagation mode is SAT, and is not marked as a
        /// satellite QSO is marked and saved.
        /// </summary>
        public static void CheckSatelliteSats()
        {
            try
            {
                // With no database connection there is no log to scan, so the method returns
                // without marking anything.
                if (!ProgramStorage.DbConnected)
                    return;
                foreach (QSO qso in DatabaseManagement.CurrentDatabase.GetLog())
                {
                    // Skips a QSO that is already flagged, or one that has neither a satellite
                    // name nor a propagation mode of SAT (in any letter case). For example, a QSO
                    // with an empty SatName and PropMode "sat" is not skipped, so it is flagged
                    // and saved.
                    if (qso.SatelliteQso || (string.IsNullOrWhiteSpace(qso.SatName) && !string.Equals(qso.PropMode, "SAT", StringComparison.OrdinalIgnoreCase)))
                        continue;
                    qso.SatelliteQso = true;
                    // Each changed QSO is saved on its own as soon as it is flagged, so the QSOs
                    // flagged before an exception stay saved.
                    DatabaseManagement.CurrentDatabase.SaveQso(qso);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Attaches the five handlers below. C# events keep one subscription per +=, so each call
        /// needs a matching UnregisterStorageEvents call; otherwise every event runs its handler
        /// more than once.
        /// </summary>
        public static void RegisterStorageEvents()
        {
            try
            {
                FwNet.UdpIncomingAddMessageEvent += FwNet_UdpIncomingAddMessageEvent;

                FwNet.UdpInboundConnectionStatusEvent += FwNet_UdpInboundConnectionStatusEvent;
                FwNet.UdpOutboundConnectionStatusEvent += FwNet_UdpOutboundConnectionStatusEvent;
                FwNet.UdpProxyConnectionStatusEvent += FwNet_UdpProxyConnectionStatusEvent;

                RemoteControlManagement.RemoteControlConnectionStatusEvent += RemoteControlManagement_RemoteControlConnectionStatusEvent;
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        /// <summary>
        /// Mirrors the remote-control service state. The process name and the status key both
        /// include serviceID, so the disable event must carry the same id as the enable event to
        /// remove the right entries.
        /// </summary>
        private static void RemoteControlManagement_RemoteControlConnectionStatusEvent(int serviceID, bool value)
        {
            try
            {
                ProgramStorage.RemoteControlServiceEnabled = value;

                if (value)
                {
                    ProgramStorage.AddProcess($"Communication Service {serviceID} Running", RunningProcessType.Informational);
                    // The status key stores the id of the service that is running, written as
                    // text.
                    Functions.SetStatusKey("Program", "RemoteControlServiceEnabled", serviceID.ToString());
                }
                else
                {
                    Functions.RemoveStatusKey("Program", "RemoteControlServiceEnabled");
                    ProgramStorage.RemoveProcess($"Communication Service {serviceID} Running");
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        /// <summary>
        /// The process name is fixed, so there is at most one broadcast-socket entry however often
        /// the event fires. The flag on ProgramStorage follows the most recent event value.
        /// </summary>
        private static void FwNet_UdpOutboundConnectionStatusEvent(bool value)
        {
            try
            {
                ProgramStorage.UDPOutboundserviceEnabled = value;

                if (value)
                {
                    ProgramStorage.AddProcess("UDP Broadcast Socket Created", RunningProcessType.Informational, false, "Address:Port Registered");
                }
                else
                {
                    ProgramStorage.RemoveProcess("UDP Broadcast Socket Created");
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        /// <summary>
        /// One process entry per inbound endpoint id; the id is part of the name, so several
        /// endpoints can be listed at once.
        /// </summary>
        private static void FwNet_UdpInboundConnectionStatusEvent(int inboundEndpointID, bool value)
        {
            try
            {
                if (value)
                {
                    ProgramStorage.AddProcess("Inbound Endpoint " + inboundEndpointID + " Socket Created", RunningProcessType.Informational, false, "IN Address:Port");
                }
                else
                {
                    ProgramStorage.RemoveProcess("Inbound Endpoint " + inboundEndpointID + " Socket Created");
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        /// <summary>
        /// Same pattern as the inbound handler, but for outbound endpoints: one entry per outbound
        /// endpoint id.
        /// </summary>
        private static void FwNet_UdpProxyConnectionStatusEvent(int outBoundEndPointId, bool value)
        {
            try
            {
                if (value)
                {
                    ProgramStorage.AddProcess("Outbound Endpoint " + outBoundEndPointId + " Socket Created", RunningProcessType.Informational, false, "OUT Address:Port");
                }
                else
                {
                    ProgramStorage.RemoveProcess("Outbound Endpoint " + outBoundEndPointId + " Socket Created");
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        /// <summary>
        /// Detaches exactly the handlers that RegisterStorageEvents attaches, so no further UDP or
        /// remote-control events reach this class.
        /// </summary>
        public static void UnregisterStorageEvents()
        {
            try
            {
                FwNet.UdpIncomingAddMessageEvent -= FwNet_UdpIncomingAddMessageEvent;
                FwNet.UdpInboundConnectionStatusEvent -= FwNet_UdpInboundConnectionStatusEvent;
                FwNet.UdpOutboundConnectionStatusEvent -= FwNet_UdpOutboundConnectionStatusEvent;
                FwNet.UdpProxyConnectionStatusEvent -= FwNet_UdpProxyConnectionStatusEvent;

                RemoteControlManagement.RemoteControlConnectionStatusEvent -= RemoteControlManagement_RemoteControlConnectionStatusEvent;
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        /// <summary>
        /// Handles one inbound network message. xmlString carries the text form and receivedBytes
        /// the raw bytes; the switch decides which one each case reads. The method is async void,
        /// so its caller cannot await it or see its errors, and the outer catch is the last place
        /// where an exception gets logged.
        /// </summary>
        private static async void FwNet_UdpIncomingAddMessageEvent(string xmlString, byte[] receivedBytes, string sourceIp, NetworkInboundMessageTypeEnum networkInboundMessageType, IPEndPoint sourceEp, List<InboundParametersTypeEnum> listInboundParametersTypes)
        {
            if(receivedBytes.Length == 0) { return; }
            try
            {
                // A fresh GUID per message tags every log line of this message, so the lines can
                // be matched up when several messages are handled at the same time.
                string transactionId = Guid.NewGuid().ToString();

                // The full message content is written only when UDP logging is switched on.
                if (LogWriter.LogUdp) { LogWriter.Write("Processing inbound message: " + sourceIp + " " + networkInboundMessageType + " TRANSACTION_ID[" + transactionId + "] - Content: " + xmlString, LogWriter.Level.Debug); }
                switch (networkInboundMessageType)
                {
                    case NetworkInboundMessageTypeEnum.ValidatedQSO:
                        #region Validated QSO
                        if (receivedBytes.Length == 0) { LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Buffer length null from " + sourceIp + " " + networkInboundMessageType + " message.", LogWriter.Level.Warning); break; }
                        try
                        {
                            try
                            {
                                LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Processing a ValidatedQso message.");

                                // The ValidatedQSO payload is ADIF text, decoded from the raw
                                // bytes as UTF-8.
                                string adif = Encoding.UTF8.GetString(receivedBytes);

                                bool overwriteMismacthedGrids = true;
                                bool lookupLocalCountyData = false;
                                bool calculateGreatCircleData = true;
                                bool lookupOnlineCallsignData = false;

                                // Without a parameter list the defaults above apply: grids
                                // overwritten and great circle calculated, no county or online
                                // lookup. With a list, each option is true only if the list names
                                // it, so an empty list turns all four off.
                                if (listInboundParametersTypes != null)
                                {
                                    overwriteMismacthedGrids = listInboundParametersTypes.Contains(InboundParametersTypeEnum.OverwriteMismatchedGridsquare);
                                    lookupLocalCountyData = listInboundParametersTypes.Contains(InboundParametersTypeEnum.UseLocalCountyDataImports);
                                    calculateGreatCircleData = listInboundParametersTypes.Contains(InboundParametersTypeEnum.CalculateGreatCircle);
                                    lookupOnlineCallsignData = listInboundParametersTypes.Contains(InboundParametersTypeEnum.DownloadOnlineHamDatabases);
                                }

                                AdifManagement am = new AdifManagement();

                                LogWriter.Write(adif, LogWriter.Level.Info);

                                // Imports the ADIF with date and time checking. The shutdown token
                                // lets program shutdown cancel the import. The import only builds
                                // the Log; the QSOs are stored by the AddQsoAsync loop below.
                                Log importLog = await am.ImportAdifAsync(adif, CheckEnum.CheckDateandTime, Constants.ShutdownTokenSource.Token, AwardSearchEnum.Inbound, lookupLocalCountyData, false);

                                LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - " + importLog.Count + " QSO(s) imported.");

                                bool isMobile = false;

                                foreach (QSO singleQso in importLog)
                                {
                                    await QsoManagement.AddQsoAsync(singleQso, overwriteMismacthedGrids, lookupOnlineCallsignData, AwardSearchEnum.None, calculateGreatCircleData, true, lookupLocalCountyData);

                                    // The warning is raised when at least one imported QSO uses
                                    // SSB or FM while local county lookup was requested. It is
                                    // sent once, after all QSOs are added.
                                    if ((singleQso.Mode.RadioModeName == "SSB" ||
                                        singleQso.Mode.RadioModeName == "FM") &&
                                        lookupLocalCountyData)
                                    {
                                        isMobile = true; //set to mobile to place warning about operating mode being on the wrong VFO.
                                    }
                                }

                                if (isMobile)
                                {
                                    ProgramStorage.SendNotification("11", MessageSeverityEnum.Warning);
                                }

                            }
                            catch (Exception e)
                            {
                                LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Error processing a ValidatedQso message.", e);
                            }
                        }
                        finally
                        {
                            LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Processing completed.");
                        }
                        #endregion
                        break;
                    case NetworkInboundMessageTypeEnum.Test:
                        #region Test
                        try
                        {
                            try
                            {
                                LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Test message received:");
                                LogWriter.Write(xmlString);
                                LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - End of test message.");
                            }
                            catch (Exception e)
                            {
                                LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Error processing a Test message.", e);
                            }
                        }
                        finally
                        {
                            LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Processing completed.");
                        }
                        #endregion
                        break;
                    case NetworkInboundMessageTypeEnum.Bye:
                        #region Bye 
                        try
                        {
                            try
                            {
                                // Starts from a fresh QSO so that fields the message does not
                                // carry keep the values NewQso sets.
                                QSO newQso = new QSO();
                                newQso.NewQso();

                                LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Processing inbound message: " + sourceIp + " " + networkInboundMessageType, LogWriter.Level.Debug);

                                XmlDocument doc = new XmlDocument();
                                // With the resolver set to null, the XML document does not fetch
                                // external resources while it loads.
                                doc.XmlResolver = null;
                                doc.LoadXml(xmlString);

                                XmlNode byeRoot = FwXML.GetXmlNode(doc.DocumentElement, "NEW_QSO", null);

                                newQso.Callsign = FwXML.GetXmlKey(byeRoot, "CALLSIGN");

                                DateTime timeOn;
                                // QSO_DATE must be exactly eight digits in year, month, day order.
                                // Otherwise the break ends this case without adding a QSO; the
                                // finally block still logs completion.
                                if (!DateTime.TryParseExact(FwXML.GetXmlKey(byeRoot, "QSO_DATE"), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out timeOn)) { break; }
                                newQso.QsoDate = DateTime.SpecifyKind(timeOn, DateTimeKind.Utc);

                                if (_validBands.Count == 0) { _validBands = FwFile.LoadFileAsDictionaryStr(FwFile.ComposeFilename("ExternalApplicationsQsEntryMessage",ActionEnum.Folder), ';', string.Empty); }

                                string bandStr;
                                // A BAND text that is not in the map leaves Band as NewQso set it.
                                // The empty check below then decides whether the entry goes on.
                                if(_validBands.TryGetValue(FwXML.GetXmlKey(byeRoot,"BAND"), out bandStr)) { newQso.Band = bandStr; }

                                // The FREQ text is divided by 100: for example, 1407400 becomes
                                // 14074.00.
                                newQso.Freq = FwStrings.StringToDecimal(FwXML.GetXmlKey(byeRoot, "FREQ"), 0) / 100;

                                if (string.IsNullOrEmpty(newQso.Band)) { LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Band is empty, so will not process log entry.", LogWriter.Level.Warning); break; }

                                // Unlike the Qso case, a Bye message with a mode the program does
                                // not know is dropped and not stored.
                                if (ProgramStorage.TheModes.ValidMode(FwXML.GetXmlKey(byeRoot, "MODE")))
                                {
                                    newQso.Mode = new BE.Mode(FwXML.GetXmlKey(byeRoot, "MODE"));
                                }
                                else
                                {
                                    LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Mode is not valid for this program, so will not process log entry.", LogWriter.Level.Warning); break;
                                }

                                newQso.RstRcvd = FwXML.GetXmlKey(byeRoot, "RST_RCVD");
                                newQso.RstSent = FwXML.GetXmlKey(byeRoot, "RST_SENT");
                                newQso.ContestId = ProgramStorage.RunningConfig.Contest.ContestId;

                                // Without a running contest the QSO is tagged OFFLINE in both
                                // ContestId and Comment, so it can be told apart later.
                                if (string.IsNullOrEmpty(newQso.ContestId))
                                {
                                    newQso.ContestId = "OFFLINE";
                                    newQso.Comment = newQso.Comment + "OFFLINE";
                                }

                                // EXCHANGE1 is always kept as text; the numeric SRx is set only
                                // when the text parses as a decimal in the current culture.
                                newQso.SRxString = FwXML.GetXmlKey(byeRoot, "EXCHANGE1");
                                decimal srx;
                                if (decimal.TryParse(FwXML.GetXmlKey(byeRoot, "EXCHANGE1"), out srx))
                                {
                                    newQso.SRx = srx;
                                }
                                newQso.STxString = FwXML.GetXmlKey(byeRoot, "TX_PWR");
                                decimal stx;
                                if (decimal.TryParse(FwXML.GetXmlKey(byeRoot, "TX_PWR"), out stx))
                                {
                                    newQso.STx = stx;
                                }

                                bool lookupOnlineDatabases = true;
                                bool calculateGreatCircleData = true;
                                bool lookupLocalCountyData = false;
                                bool lookupOnlineCallsignData = false;

                                // The same rule as in ValidatedQSO: a listed parameter switches
                                // its option on and a missing one switches it off. Here the first
                                // flag is taken from the OverwriteMismatchedGridsquare entry.
                                if (listInboundParametersTypes != null)
                                {
                                    lookupOnlineDatabases = listInboundParametersTypes.Contains(InboundParametersTypeEnum.OverwriteMismatchedGridsquare);
                                    lookupLocalCountyData = listInboundParametersTypes.Contains(InboundParametersTypeEnum.UseLocalCountyDataImports);
                                    calculateGreatCircleData = listInboundParametersTypes.Contains(InboundParametersTypeEnum.CalculateGreatCircle);
                                    lookupOnlineCallsignData = listInboundParametersTypes.Contains(InboundParametersTypeEnum.DownloadOnlineHamDatabases);
                                }

                                await QsoManagement.AddQsoAsync(newQso, lookupOnlineDatabases, lookupOnlineCallsignData, AwardSearchEnum.Inbound, true, calculateGreatCircleData, lookupLocalCountyData);

                                LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - BYE received and imported. " + newQso.LogInformation);
                            }
                            catch (Exception e)
                            {
                                LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Error processing a Bye message.", e);
                            }
                        }
                        finally
                        {
                            LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Processing completed.");
                        }
                        #endregion
                        break;
                    case NetworkInboundMessageTypeEnum.Qso:
                        #region QSO 
                        try
                        {
                            // The check runs on the raw text. If both tags appear, the NEW_QSO
                            // branch wins.
                            if (xmlString.Contains("NEW_QSO") || xmlString.Contains("CAT_QSO"))
                            {
                                LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - A New or CAT QSO received. Will insert into local log.", LogWriter.Level.Info);
                                XmlDocument doc = new XmlDocument();
                                doc.XmlResolver = null;
                                doc.LoadXml(xmlString);

                                XmlElement contactElement = doc.DocumentElement;

                                QSO newQso = new QSO();
                                newQso.NewQso();
                                XmlNode recordNode;
                                if (xmlString.Contains("NEW_QSO"))
                                {
                                    recordNode = FwXML.GetXmlNode(contactElement, "NEW_QSO", null);
                                    newQso.Action = QsoActionEnum.ADD;
                                }
                                else
                                {
                                    // A CAT record first goes through DeleteQso on the same
                                    // message, so any logged QSO matching its DELETE_QSO data is
                                    // removed before the CAT record is added.
                                    DeleteQso(xmlString);
                                    recordNode = FwXML.GetXmlNode(contactElement, "CAT_QSO", null);
                                    newQso.Action = QsoActionEnum.CAT;
                                }

                                newQso.ContestId = FwXML.GetXmlKey(recordNode, "CONTEST_ID");

                                DateTime timeOff;
                                // If the date does not parse, the break leaves the case with no
                                // QSO stored and no completion log line.
                                if(!DateTime.TryParseExact(FwXML.GetXmlKey(recordNode, "QSO_DATE"), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out timeOff)) { break; }

                                newQso.Mode = new BE.Mode(FwXML.GetXmlKey(recordNode, "MODE"));
                                newQso.QsoDate = DateTime.SpecifyKind(timeOff, DateTimeKind.Utc)
                                    ;

                                newQso.StationCallsign = FwXML.GetXmlKey(recordNode, "STATION_CALLSIGN");

                                decimal frequencyRx;

                                if (decimal.TryParse(FwXML.GetXmlKey(recordNode, "FREQ_RX"), out frequencyRx))
                                {
                                    // Frequencies are scaled down by 100 and then mapped to a band
                                    // through the user's band plan. If the text does not parse,
                                    // the frequency and band keep their NewQso values.
                                    newQso.FreqRx = frequencyRx / 100;
                                    newQso.BandRx = ProgramStorage.RunningConfig.UserBandPlan.GetBand(newQso.FreqRx, out _);
                                }

                                decimal frequency;

                                if (decimal.TryParse(FwXML.GetXmlKey(recordNode, "FREQ"), out frequency))
                                {
                                    newQso.Freq = frequency / 100;
                                    newQso.Band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(newQso.Freq, out _);
                                }

                                // A frequency outside the band plan does not reject the record.
                                // The QSO is stored as incomplete with Band "Unknown" and an
                                // explanatory note, and the online callsign lookup below is
                                // skipped because QsoComplete is false.
                                if (string.IsNullOrEmpty(newQso.Band))
                                {
                                    newQso.Notes = "Not a valid band for " + newQso.Freq + ". Cannot import log entry.";
                                    newQso.QsoComplete = false;
                                    newQso.Band = "Unknown";
                                }

                                newQso.Operator = FwXML.GetXmlKey(recordNode, "OPERATOR");
                                // The callsign is trimmed and upper-cased so it matches the form
                                // of logged callsigns.
                                newQso.Callsign = FwXML.GetXmlKey(recordNode, "CALLSIGN").Trim().ToUpper();
                                newQso.RstSent = FwXML.GetXmlKey(recordNode, "RST_SENT");
                                newQso.RstRcvd = FwXML.GetXmlKey(recordNode, "RST_RCVD");
                                newQso.Gridsquare = FwXML.GetXmlKey(recordNode, "GRIDSQUARE");
                                newQso.Comment = FwXML.GetXmlKey(recordNode, "COMMENT");

                                decimal rxPower;
                                if (decimal.TryParse(FwXML.GetXmlKey(recordNode, "RX_PWR"), out rxPower))
                                {
                                    newQso.RxPwr = rxPower;
                                }
                                newQso.SRxString = FwXML.GetXmlKey(recordNode, "ARRL_SECT");
                                // decimal.Parse runs only after FwStrings.IsNumeric accepts the
                                // text. The text form is stored either way.
                                if (FwStrings.IsNumeric(FwXML.GetXmlKey(recordNode, "ARRL_SECT")))
                                {
                                    newQso.SRx = decimal.Parse(FwXML.GetXmlKey(recordNode, "ARRL_SECT"));
                                }
                                newQso.STxString = FwXML.GetXmlKey(recordNode, "TX_PWR");
                                if (FwStrings.IsNumeric(FwXML.GetXmlKey(recordNode, "TX_PWR")))
                                {
                                    newQso.STx = decimal.Parse(FwXML.GetXmlKey(recordNode, "TX_PWR"));
                                }

                                bool lookupOnlineCallsignInformation = true;
                                bool lookupOnlineCallsignData = false;
                                bool calculateGreatCircleData = true;
                                bool lookupLocalCountyData = false;

                                if (listInboundParametersTypes != null)
                                {
                                    lookupOnlineCallsignInformation = listInboundParametersTypes.Contains(InboundParametersTypeEnum.OverwriteMismatchedGridsquare);
                                    lookupLocalCountyData = listInboundParametersTypes.Contains(InboundParametersTypeEnum.UseLocalCountyDataImports);
                                    calculateGreatCircleData = listInboundParametersTypes.Contains(InboundParametersTypeEnum.CalculateGreatCircle);
                                    lookupOnlineCallsignData = listInboundParametersTypes.Contains(InboundParametersTypeEnum.DownloadOnlineHamDatabases);
                                }

                                await QsoManagement.AddQsoAsync(newQso, lookupOnlineCallsignInformation, newQso.QsoComplete && lookupOnlineCallsignData, AwardSearchEnum.Inbound, calculateGreatCircleData, true, lookupLocalCountyData);

                                LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Processing completed.");
                            }
                            else
                            {
                                // DELETE_QSO is checked only when neither NEW_QSO nor CAT_QSO
                                // appears. Any other Qso message is logged at verbose and debug
                                // level and otherwise ignored.
                                if (xmlString.Contains("DELETE_QSO"))
                                {
                                    LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - A DELETE_QSO received. Will delete any matching QSOs.", LogWriter.Level.Info);
                                    DeleteQso(xmlString);
                                    LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Processing completed.");
                                }
                                else
                                {
                                    LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Unhandled QSO message received:", LogWriter.Level.Verbose);
                                    LogWriter.Write(xmlString, LogWriter.Level.Debug);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Error processing a QSO message.", e);
                        }
                        #endregion
                        break;
                    case NetworkInboundMessageTypeEnum.SaveLog:
                        #region Save Log
                        // JT packets are passed on as raw bytes together with this message's
                        // transaction id and parameters. There is no local try here, so a failure
                        // reaches the outer catch.
                        await JTMessageManagement.DecodeJTMessageAsync(receivedBytes, transactionId, listInboundParametersTypes);
                        #endregion
                        break;
                    case NetworkInboundMessageTypeEnum.CommandMessage:
                        #region Data Changed

                        // A command that starts with this program's own session id is skipped, so
                        // the program does not act on data-changed messages that carry its own id.
                        if (xmlString.StartsWith(ProgramStorage.SessionId.ToString())) { break; }

                        try
                        {
                            LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Processing inbound Data Changed message: " + xmlString.Substring(0, ProgramStorage.SessionId.ToString().Length));
                            // The text after the sender's session id must be the exact name of a
                            // DataChangedEnum member. An unknown name makes Enum.Parse throw, and
                            // the catch logs it. The false argument is passed to DataChanged with
                            // the enum value.
                            ProgramStorage.DataChanged((DataChangedEnum)Enum.Parse(typeof(DataChangedEnum), xmlString.Substring(ProgramStorage.SessionId.ToString().Length)), false);
                        }
                        catch (Exception e)
                        {
                            LogWriter.Write("TRANSACTION_ID[" + transactionId + "] - Error Processing DataChanged message.", e);
                        }
                        #endregion
                        break;
                    default:
                        break;
                }

                transactionId = null;
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        /// <summary>
        /// Deletes every logged QSO whose callsign and date match the DELETE_QSO record in the XML.
        /// Errors are logged and not rethrown, so the CAT path above still adds its record when the
        /// delete fails.
        /// </summary>
        private static void DeleteQso(string xmlString)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xmlString);

                XmlElement contactElement = doc.DocumentElement;

                XmlNode recordNode = FwXML.GetXmlNode(contactElement, "DELETE_QSO", null);

                string callsign = FwXML.GetXmlKey(recordNode,"CALLSIGN");

                DateTime qsoTime;
                // A missing or badly formed QSO_DATE returns before any query, so nothing is
                // deleted.
                if (!DateTime.TryParseExact(FwXML.GetXmlKey(recordNode,"QSO_DATE"), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out qsoTime)) { return; }

                QueryParameters parms = new QueryParameters();

                QueryParameter paramCallsign = new QueryParameter()
                {
                    ParamName = "CALLSIGN",
                    ParamOperator = ComparisonValueEnum.EqualTo,
                    ParamValue = callsign,
                    TableColumn = "LOG.CALLSIGN"
                };
                parms.Add(paramCallsign);

                // The parsed date has no time of day (it is midnight) and is marked UTC before
                // being compared for equality with LOG.TIME_ON.
                QueryParameter paramDate = new QueryParameter()
                {
                    ParamName = "QSO_DATE",
                    ParamOperator = ComparisonValueEnum.EqualTo,
                    ParamValue = DateTime.SpecifyKind(qsoTime, DateTimeKind.Utc),
                    TableColumn = "LOG.TIME_ON"
                };

                parms.Add(paramDate);

                Log adifMatchingLogExports = DatabaseManagement.CurrentDatabase.GetLog(parms);

                // All matches are removed one by one by their QsoId, so duplicates of the same
                // contact are all deleted.
                foreach (QSO singleQso in adifMatchingLogExports) { DatabaseManagement.CurrentDatabase.DeleteQso(singleQso.QsoId); }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        #endregion
    }
}
