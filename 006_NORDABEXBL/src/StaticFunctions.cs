/*
 * Tracks program connectivity and network services, and turns inbound network datagrams into
 * stored QSO records or program updates. RegisterStorageEvents subscribes handlers to the network
 * and remote-control events, and UnregisterStorageEvents takes the same handlers off again. Status
 * handlers add or remove named entries in ProgramStorage's process list as services come up or go
 * down. The incoming-message handler tags each datagram with a fresh processing id and dispatches
 * it by message type: ADIF text, CAT XML and XML log messages become QSOs through
 * QsoManagement.AddQsoAsync, JT datagrams go to JTMessageManagement, and remote-control text
 * raises a data-changed notice.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL.JT;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Webpage;

namespace NORDABEX.BL
{
    public static partial class StaticFunctions
    {
        /// <summary>
        /// Band lookup table shared by all CAT messages, filled lazily on first use from a
        /// ';'-separated dictionary file; while it stays empty, each CAT message tries to load it
        /// again.
        /// </summary>
        private static Dictionary<string, string> bands = new Dictionary<string, string>();

        #region General

        /// <summary>
        /// Decides the connection state from the configured internet status and stores it in
        /// Constants.InternetConnected. Only ONLINE performs a live check; NOT_CONFIGURED and
        /// OFFLINE answer from configuration alone.
        /// </summary>
        public static bool CheckInternetConnection()
        {
            try
            {
                // The background-process entry is registered for the duration of the check; the
                // finally block removes it on every exit path, including the early returns in the
                // switch.
                ProgramStorage.AddProcess(AWSVC, RunningProcessType.BACKGROUND_TASK, false);

                switch (ProgramStorage.ProgramConfig.InternetStatus)
                {
                    case InternetStatusEnum.NOT_CONFIGURED:
                        LogWriter.Write(ASEDNOC, LogWriter.Level.INFORMATION);
                        Constants.InternetConnected = false;
                        return false;
                    case InternetStatusEnum.OFFLINE:
                        // OFFLINE is reported as connected (true) without any network access.
                        LogWriter.Write(ASEDLO, LogWriter.Level.INFORMATION);
                        Constants.InternetConnected = true;
                        return true;
                    case InternetStatusEnum.ONLINE:
                        break;
                    // Unrecognised status values return false and, unlike the other cases, leave
                    // Constants.InternetConnected as it was.
                    default:
                        return false;
                }

                // Live probe for ONLINE only; its result is both stored and returned.
                Constants.InternetConnected = FWWeb.CheckInternetConnection(Functions.GetConfigKey(ID, VA));

                return Constants.InternetConnected;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess(AWSVC);
            }

            // Reached only when an exception was logged, so a failed check reports no connection.
            return false;
        }

        /// <summary>
        /// Builds the web pages through a fresh WebpageManagement; any failure is written to the
        /// file log target and not rethrown, so callers cannot see whether generation succeeded.
        /// </summary>
        public static async Task GenerateWebPages()
        {
            try
            {
                WebpageManagement webpageManagement = new WebpageManagement();

                await webpageManagement.GeneratePageAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE);
            }
        }

        /// <summary>
        /// Subscribes the handlers below to their framework events. Each call adds one more
        /// subscription, so calling this twice without UnregisterStorageEvents in between makes
        /// every handler run twice per event.
        /// </summary>
        public static void RegisterStorageEvents()
        {
            try
            {
                FwNet.UdpIncomingAddMessageEvent += udpIncomingAddMessageEvent;
                FwNet.UdpInboundConnectionStatusEvent += udpInboundconnectionStatusEvent;
                FwNet.UdpOutboundConnectionStatusEvent += udpOutboundconnectionStatusEvent;
                FwNet.UdpProxyConnectionStatusEvent += udpProxyconnectionStatusEvent;
                RemoteControlManagement.RemoteControlConnectionStatusEvent += remoteControlconnectionStatusEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.NETWORK);
            }
        }

        /// <summary>
        /// Mirrors the remote-control service state into ProgramStorage: a process entry and a
        /// status key while enabled, both removed when disabled.
        /// </summary>
        private static void remoteControlconnectionStatusEvent(int remoteControlPort, bool enabled)
        {
            try
            {
                ProgramStorage.RemoteControlServiceEnabled = enabled;

                if (enabled)
                {
                    // The process name embeds the port, so the disabled branch only removes this
                    // entry if the same port is reported. For example, port 5000 gives RCSP +
                    // "5000" + ACCISRRCPRTO on both paths.
                    ProgramStorage.AddProcess(RCSP + remoteControlPort + ACCISRRCPRTO, RunningProcessType.NETWORK, false);
                    Functions.SetStatusKey(NC, RCR, remoteControlPort.ToString());
                }
                else
                {
                    Functions.RemoveStatusKey(NC, RCR);
                    ProgramStorage.RemoveProcess(RCSP + remoteControlPort + ACCISRRCPRTO);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.NETWORK);
            }
        }

        /// <summary>
        /// Tracks the outbound UDP service as a single process entry with no port in its name; only
        /// this handler and the remote-control one keep an enabled flag in ProgramStorage.
        /// </summary>
        private static void udpOutboundconnectionStatusEvent(bool enabled)
        {
            try
            {
                ProgramStorage.UDPOutboundserviceEnabled = enabled;

                if (enabled)
                {
                    ProgramStorage.AddProcess(OSCS, RunningProcessType.NETWORK, false, OG);
                }
                else
                {
                    ProgramStorage.RemoveProcess(OSCS);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.NETWORK);
            }
        }

        /// <summary>
        /// Inbound UDP listeners are tracked per port, so several ports can each have their own
        /// process entry at the same time.
        /// </summary>
        private static void udpInboundconnectionStatusEvent(int port, bool enabled)
        {
            try
            {
                if (enabled)
                {
                    ProgramStorage.AddProcess(IDP + port + ACCISRRCPRTO, RunningProcessType.NETWORK, false, UDP);
                }
                else
                {
                    ProgramStorage.RemoveProcess(IDP + port + ACCISRRCPRTO);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.NETWORK);
            }
        }

        /// <summary>
        /// Same per-port bookkeeping as the inbound handler, under its own prefix and extra
        /// argument.
        /// </summary>
        private static void udpProxyconnectionStatusEvent(int port, bool enabled)
        {
            try
            {
                if (enabled)
                {
                    ProgramStorage.AddProcess(IPGC + port + ACCISRRCPRTO, RunningProcessType.NETWORK, false, HS);
                }
                else
                {
                    ProgramStorage.RemoveProcess(IPGC + port + ACCISRRCPRTO);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.NETWORK);
            }
        }

        /// <summary>
        /// Removes exactly the handlers that RegisterStorageEvents added; removing a handler that
        /// is not subscribed leaves the event unchanged.
        /// </summary>
        public static void UnregisterStorageEvents()
        {
            try
            {
                FwNet.UdpIncomingAddMessageEvent -= udpIncomingAddMessageEvent;
                FwNet.UdpInboundConnectionStatusEvent -= udpInboundconnectionStatusEvent;
                FwNet.UdpOutboundConnectionStatusEvent -= udpOutboundconnectionStatusEvent;
                FwNet.UdpProxyConnectionStatusEvent -= udpProxyconnectionStatusEvent;
                RemoteControlManagement.RemoteControlConnectionStatusEvent -= remoteControlconnectionStatusEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.NETWORK);
            }
        }

        /// <summary>
        /// Event handler for every inbound datagram. It is async void, so nothing thrown here
        /// reaches the code that raised the event; the outer catch is the last point where failures
        /// are logged.
        /// </summary>
        private static async void udpIncomingAddMessageEvent(string message, byte[] rawDatagram, string host,
            NetworkInboundMessageTypeEnum messageType, IPEndPoint ipEndPoint, List<InboundParametersTypeEnum> inboundProcessingConfiguration)
        {
            // Empty datagrams are dropped before a processing id is made or anything is logged.
            if (rawDatagram.Length == 0)
            {
                return;
            }

            try
            {
                // A new GUID per datagram links every log line written for this message, including
                // the start, result and finish lines of each case.
                Guid guid = Guid.NewGuid();
                string processingId = guid.ToString();

                LogWriter.Write(AIR + host + SP + messageType + PRID + processingId + B + message, LogWriter.Level.DEBUG,
                    LogWriter.LogTarget.NETWORK);

                switch (messageType)
                {
                    // ADIF: the raw bytes are decoded as UTF-8, parsed into a Log, and each QSO is
                    // then stored one at a time.
                    case NetworkInboundMessageTypeEnum.ADIF:
                        {
                            if (rawDatagram.Length == 0)
                            {
                                LogWriter.Write(AIN + processingId + ABCU + host + SP + messageType + FSW,
                                    LogWriter.Level.WARNING, LogWriter.LogTarget.NETWORK);

                                break;
                            }

                            try
                            {
                                LogWriter.Write(AIN + processingId + ABCZ, LogWriter.LogTarget.NETWORK);

                                string adif = Encoding.UTF8.GetString(rawDatagram);

                                LogWriter.Write(adif, LogWriter.Level.INFORMATION, LogWriter.LogTarget.NETWORK_RAW);

                                // Defaults used when no configuration list is given. A non-null
                                // list replaces all four: each flag is true only if its value is
                                // listed, so an empty list turns off processAll and executeAwards
                                // as well.
                                bool processAll = true;
                                bool checkCluster = false;
                                bool executeAwards = true;
                                bool forceFileAvailable = false;

                                if (inboundProcessingConfiguration != null)
                                {
                                    processAll = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.PROCESS_ALL);
                                    checkCluster = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.CHECK_CLUSTER);
                                    executeAwards = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.EXECUTE_AWARDS);
                                    forceFileAvailable = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.FORCE_FILE_AVAILABLE);
                                }

                                AdifManagement am = new AdifManagement();

                                // The import uses the shared shutdown token, so a program shutdown
                                // can cancel it; the resulting failure is logged by the catch
                                // below.
                                Log log = await am.ImportAdifAsync(adif, CheckEnum.REUSE_CONNECTION,
                                    Constants.ShutdownTokenSource.Token, AwardSearchEnum.BOTH, checkCluster, false);

                                LogWriter.Write(AIN + processingId + AIRO + log.Count + ABC, LogWriter.LogTarget.NETWORK);

                                bool sendNotification = false;

                                // QSOs are stored one after another, each awaited, in the order
                                // the import returned them, with a WORKING_NUMBER award search per
                                // QSO.
                                foreach (QSO qso in log)
                                {
                                    await QsoManagement.AddQsoAsync(qso, processAll, forceFileAvailable, AwardSearchEnum.WORKING_NUMBER,
                                        executeAwards, true, checkCluster);

                                    // A single notification is sent after the loop if any imported
                                    // QSO has a mode name equal to SSB or FM while cluster
                                    // checking is on; QSOs in other modes never trigger it.
                                    if (qso.Mode.RadioModeName == SSB || qso.Mode.RadioModeName == FM)
                                    {
                                        if (checkCluster)
                                        {
                                            sendNotification = true;
                                        }
                                    }
                                }

                                if (sendNotification)
                                {
                                    ProgramStorage.SendNotification(TAFITCOBCSIRDWIAAP,
                                        MessageSeverityEnum.WARNING);
                                }
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(AIN + processingId + ABDE, ex, LogWriter.LogTarget.NETWORK);
                            }
                            finally
                            {
                                // Written on success and on failure, so every ADIF message has a
                                // finish line under its processing id.
                                LogWriter.Write(AIN + processingId + FS, LogWriter.LogTarget.NETWORK);
                            }

                            break;
                        }

                    // LOG_ONLY messages are only written to the network log, framed by start and
                    // end lines carrying the processing id.
                    case NetworkInboundMessageTypeEnum.LOG_ONLY:
                        {
                            try
                            {
                                LogWriter.Write(ABCV + processingId + ABCW, LogWriter.LogTarget.NETWORK);

                                LogWriter.Write(message, LogWriter.LogTarget.NETWORK);

                                LogWriter.Write(ABCV + processingId + ABCX, LogWriter.LogTarget.NETWORK);
                            }
                            catch (Exception ex1)
                            {
                                LogWriter.Write(ABCV + processingId + ABCY, ex1, LogWriter.LogTarget.NETWORK);
                            }
                            finally
                            {
                                LogWriter.Write(ABCV + processingId + FS, LogWriter.LogTarget.NETWORK);
                            }

                            break;
                        }

                    // CAT: a single QSO is built from XML fields under the NM node and stored
                    // through the shared add path.
                    case NetworkInboundMessageTypeEnum.CAT:
                        {
                            try
                            {
                                QSO qso = new QSO();
                                qso.NewQso();

                                LogWriter.Write(AIQ + processingId + BH + host + SP + messageType + EC, LogWriter.Level.DEBUG, LogWriter.LogTarget.NETWORK);

                                XmlDocument xmlDocument = new XmlDocument();
                                // Malformed XML throws here and is logged by this case's catch.
                                xmlDocument.LoadXml(message);

                                XmlNode xmlNode = FwXML.GetXmlNode(xmlDocument.DocumentElement, NM);

                                qso.Callsign = FwXML.GetXmlKey(xmlNode, CLL);

                                // An unparseable date ends the whole handler with nothing stored;
                                // the finally block below still writes the finish line.
                                if (!DateTime.TryParseExact(FwXML.GetXmlKey(xmlNode, QSODT), FormatConfigurationEnum.DateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime qsoDateTime))
                                {
                                    return;
                                }

                                qso.QsoDate = DateTime.SpecifyKind(qsoDateTime, DateTimeKind.Utc);
                                string band;

                                // The band comes only from an exact lookup of the raw FRREQ text
                                // in the table; it is not computed from the frequency.
                                if (bands.Count == 0)
                                {
                                    bands = FwFile.LoadFileAsDictionaryStr(FwFile.ComposeFilename(IO, ActionEnum.INPUT_DICTIONARY_SS, true, string.Empty,
                                        string.Empty), ';', string.Empty);
                                }

                                if (bands.TryGetValue(FwXML.GetXmlKey(xmlNode, FRREQ), out band))
                                {
                                    qso.Band = band;
                                }

                                // The FR value is divided by 100, for example "1407400" becomes
                                // 14074; unparseable text is converted using the default 0 given
                                // in the call.
                                qso.Freq = FwStrings.StringToDecimal(FwXML.GetXmlKey(xmlNode, FR), 0) / 100;

                                // Without a band the QSO is not stored: break leaves the switch,
                                // and the finally block still logs the finish line.
                                if (string.IsNullOrEmpty(qso.Band))
                                {
                                    LogWriter.Write(AIQ + processingId +
                                        AABT, LogWriter.Level.WARNING, LogWriter.LogTarget.NETWORK);

                                    break;
                                }

                                // Only mode names that TheModes accepts are used; any other mode
                                // discards the message after a warning.
                                if (ProgramStorage.TheModes.ValidMode(FwXML.GetXmlKey(xmlNode, MD)))
                                {
                                    qso.Mode = new Mode(FwXML.GetXmlKey(xmlNode, MD));
                                }
                                else
                                {
                                    LogWriter.Write(AIQ + processingId + ABE, LogWriter.Level.WARNING, LogWriter.LogTarget.NETWORK);

                                    break;
                                }

                                qso.RstRcvd = FwXML.GetXmlKey(xmlNode, RR);
                                qso.RstSent = FwXML.GetXmlKey(xmlNode, RS);

                                // Takes the contest id of the running configuration; when none is
                                // set, AO is used as the contest id and also appended to the
                                // comment.
                                qso.ContestId = ProgramStorage.RunningConfig.Contest.ContestId;

                                if (string.IsNullOrEmpty(qso.ContestId))
                                {
                                    qso.ContestId = AO;
                                    qso.Comment += AO;
                                }

                                // The string form is always kept, while the numeric SRx and STx
                                // fields are set only when the text parses as a decimal.
                                qso.SRxString = FwXML.GetXmlKey(xmlNode, SRxString);

                                if (decimal.TryParse(FwXML.GetXmlKey(xmlNode, SRxString), out decimal sRx))
                                {
                                    qso.SRx = sRx;
                                }

                                qso.STxString = FwXML.GetXmlKey(xmlNode, STxString);

                                if (decimal.TryParse(FwXML.GetXmlKey(xmlNode, STxString), out decimal sTx))
                                {
                                    qso.STx = sTx;
                                }

                                bool processAll = true;
                                bool checkCluster = false;
                                bool executeAwards = true;
                                bool forceFileAvailable = false;

                                if (inboundProcessingConfiguration != null)
                                {
                                    processAll = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.PROCESS_ALL);
                                    checkCluster = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.CHECK_CLUSTER);
                                    executeAwards = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.EXECUTE_AWARDS);
                                    forceFileAvailable = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.FORCE_FILE_AVAILABLE);
                                }

                                // Stores with a BOTH award search; note that the fourth and fifth
                                // flag arguments are ordered differently from the ADIF path.
                                await QsoManagement.AddQsoAsync(qso, processAll, forceFileAvailable, AwardSearchEnum.BOTH, true,
                                    executeAwards,
                                    checkCluster);

                                LogWriter.Write(AIQ + processingId + ABF + qso.LogInformation, LogWriter.LogTarget.NETWORK);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(AIQ + processingId + ABFE, ex, LogWriter.LogTarget.NETWORK);
                            }
                            finally
                            {
                                LogWriter.Write(AIQ + processingId + FS, LogWriter.LogTarget.NETWORK);
                            }

                            break;
                        }

                    // XML log messages carry an add, a replace or a delete, chosen by which of the
                    // ADDK, RPLK or DELK markers the message text contains.
                    case NetworkInboundMessageTypeEnum.XMLLOG:
                        {
                            try
                            {
                                // Add and replace share one build path; a message with both
                                // markers is treated as an add, because ADDK is tested first.
                                if (message.Contains(ADDK) || message.Contains(RPLK))
                                {
                                    LogWriter.Write(AUQ + processingId + AUQS, LogWriter.Level.INFORMATION, LogWriter.LogTarget.NETWORK);

                                    XmlDocument xmlDocument = new XmlDocument();
                                    xmlDocument.LoadXml(message);
                                    XmlElement root = xmlDocument.DocumentElement;

                                    QSO qso = new QSO();
                                    qso.NewQso();

                                    string nodeName;

                                    if (message.Contains(ADDK))
                                    {
                                        nodeName = NM;
                                        qso.Action = QsoActionEnum.ADD;
                                    }
                                    else
                                    {
                                        // A replace first deletes the stored QSO that matches the
                                        // message, then builds the new record from the RPN node as
                                        // an update. The delete has already run if the date check
                                        // below then stops the handler.
                                        deleteQso(message);
                                        nodeName = RPN;
                                        qso.Action = QsoActionEnum.UPD;
                                    }

                                    XmlNode xmlNode = FwXML.GetXmlNode(root, nodeName);

                                    qso.ContestId = FwXML.GetXmlKey(xmlNode, CID);

                                    // A bad date returns from the whole handler, so no finish line
                                    // is written for this message.
                                    if (!DateTime.TryParseExact(FwXML.GetXmlKey(xmlNode, QSODT), FormatConfigurationEnum.DateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime qsoDateTime))
                                    {
                                        return;
                                    }

                                    qso.Mode = new Mode(FwXML.GetXmlKey(xmlNode, MD));
                                    qso.QsoDate = DateTime.SpecifyKind(qsoDateTime, DateTimeKind.Utc);
                                    qso.StationCallsign = FwXML.GetXmlKey(xmlNode, STC);

                                    Mode bandMode;

                                    // Receive and transmit frequencies are divided by 100 and
                                    // mapped to bands through the user band plan, each only if its
                                    // text parses as a decimal.
                                    if (decimal.TryParse(FwXML.GetXmlKey(xmlNode, FRRX), out decimal freqRx))
                                    {
                                        qso.FreqRx = freqRx / 100;
                                        qso.BandRx = ProgramStorage.RunningConfig.UserBandPlan.GetBand(qso.FreqRx, out bandMode);
                                    }

                                    if (decimal.TryParse(FwXML.GetXmlKey(xmlNode, FR), out decimal freq))
                                    {
                                        qso.Freq = freq / 100;
                                        qso.Band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(qso.Freq, out bandMode);
                                    }

                                    // A frequency that the band plan does not place, or one that
                                    // is missing, still gets stored: the QSO gets an explanatory
                                    // note, a BNK band and QsoComplete set to false.
                                    if (string.IsNullOrEmpty(qso.Band))
                                    {
                                        qso.Notes = BNE + qso.Freq.ToString() + BNS;
                                        qso.QsoComplete = false;
                                        qso.Band = BNK;
                                    }

                                    qso.Operator = FwXML.GetXmlKey(xmlNode, OPR);
                                    // The callsign is trimmed and upper-cased, so " ab1cd " is
                                    // stored as "AB1CD".
                                    qso.Callsign = FwXML.GetXmlKey(xmlNode, CLL).Trim().ToUpper();
                                    qso.RstSent = FwXML.GetXmlKey(xmlNode, RS);
                                    qso.RstRcvd = FwXML.GetXmlKey(xmlNode, RR);
                                    qso.Gridsquare = FwXML.GetXmlKey(xmlNode, GRD);
                                    qso.Comment = FwXML.GetXmlKey(xmlNode, CMT);

                                    if (decimal.TryParse(FwXML.GetXmlKey(xmlNode, RXP), out decimal rxPwr))
                                    {
                                        qso.RxPwr = rxPwr;
                                    }

                                    qso.SRxString = FwXML.GetXmlKey(xmlNode, SRXK);

                                    // SRx and STx are set only when FwStrings.IsNumeric accepts
                                    // the text; the string forms are kept either way.
                                    if (FwStrings.IsNumeric(FwXML.GetXmlKey(xmlNode, SRXK)))
                                    {
                                        qso.SRx = decimal.Parse(FwXML.GetXmlKey(xmlNode, SRXK));
                                    }

                                    qso.STxString = FwXML.GetXmlKey(xmlNode, STXK);

                                    if (FwStrings.IsNumeric(FwXML.GetXmlKey(xmlNode, STXK)))
                                    {
                                        qso.STx = decimal.Parse(FwXML.GetXmlKey(xmlNode, STXK));
                                    }

                                    bool processAll = true;
                                    bool checkCluster = false;
                                    bool executeAwards = true;
                                    bool forceFileAvailable = false;

                                    if (inboundProcessingConfiguration != null)
                                    {
                                        processAll = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.PROCESS_ALL);
                                        checkCluster = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.CHECK_CLUSTER);
                                        executeAwards = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.EXECUTE_AWARDS);
                                        forceFileAvailable = inboundProcessingConfiguration.Contains(InboundParametersTypeEnum.FORCE_FILE_AVAILABLE);
                                    }

                                    // A file-available flag is passed through only for complete
                                    // QSOs, so a QSO with an unknown band is never forced as
                                    // available.
                                    await QsoManagement.AddQsoAsync(qso, processAll, qso.QsoComplete && forceFileAvailable, AwardSearchEnum.BOTH,
                                        executeAwards, true, checkCluster);

                                    LogWriter.Write(AUQ + processingId + FS, LogWriter.LogTarget.NETWORK);

                                    break;
                                }

                                // Delete-only messages go straight to deleteQso; nothing is added.
                                if (message.Contains(DELK))
                                {
                                    LogWriter.Write(AUQ + processingId + AUQD, LogWriter.Level.INFORMATION, LogWriter.LogTarget.NETWORK);

                                    deleteQso(message);

                                    LogWriter.Write(AUQ + processingId + FS, LogWriter.LogTarget.NETWORK);

                                    break;
                                }

                                // Messages with none of the three markers are logged as
                                // unrecognised, with the full text at debug level in the raw log.
                                LogWriter.Write(AUQ + processingId + AUQU, LogWriter.Level.NORMAL, LogWriter.LogTarget.NETWORK);
                                LogWriter.Write(message, LogWriter.Level.DEBUG, LogWriter.LogTarget.NETWORK_RAW);
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(AUQ + processingId + AUQE, ex, LogWriter.LogTarget.NETWORK);
                            }

                            break;
                        }

                    // JT datagrams are handed over as raw bytes with the endpoint and processing
                    // configuration. There is no local try here, so failures are caught by the
                    // outer handler.
                    case NetworkInboundMessageTypeEnum.JTMSG:
                        {
                            await JTMessageManagement.DecodeJTMessageAsync(rawDatagram, processingId, inboundProcessingConfiguration, ipEndPoint);

                            break;
                        }

                    // Remote-control text is the sender's session id followed by the name of a
                    // DataChangedEnum value.
                    case NetworkInboundMessageTypeEnum.REMOTECONTROL:
                        {
                            // Messages starting with this program's own session id are ignored.
                            if (message.StartsWith(ProgramStorage.SessionId.ToString()))
                            {
                                break;
                            }

                            try
                            {
                                // Logs the leading part of the text, as long as this program's
                                // session id; if the message is shorter than that, Substring
                                // throws and the catch below logs it.
                                LogWriter.Write(ABFW + processingId + ABFX + message.Substring(0, ProgramStorage.SessionId.ToString().Length),
                                    LogWriter.LogTarget.NETWORK);

                                // The remainder after the prefix is parsed as an enum name, and an
                                // unknown name throws into the catch. For a 36-character id, the
                                // text from index 36 onward is parsed.
                                ProgramStorage.DataChanged(
                                    (DataChangedEnum)Enum.Parse(typeof(DataChangedEnum),
                                        message.Substring(ProgramStorage.SessionId.ToString().Length)), false);
                            }
                            catch (Exception ex2)
                            {
                                LogWriter.Write(ABFW + processingId + ABGE, ex2, LogWriter.LogTarget.NETWORK);
                            }

                            break;
                        }

                    // Undefined and any other message types are ignored without logging.
                    case NetworkInboundMessageTypeEnum.UNDEFINED:
                    default: break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.NETWORK);
            }
        }

        /// <summary>
        /// Deletes every stored QSO whose callsign and QSO date equal those in the message's DQN
        /// node; zero matches delete nothing, and several matches are all deleted.
        /// </summary>
        private static void deleteQso(string message)
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(message);

                QSO qso;
                QueryParameters queryParameters;

                // The message is parsed a second time here, so deleteQso works the same whether it
                // is called on its own or during a replace.
                XmlNode node = FwXML.GetXmlNode(xmlDocument.DocumentElement, DQN);

                qso = new QSO
                {
                    Action = QsoActionEnum.DEL,
                    Dirty = true
                };

                // Without a valid date nothing is queried or deleted.
                if (!DateTime.TryParseExact(FwXML.GetXmlKey(node, QSODT), FormatConfigurationEnum.DateTimeFormat, CultureInfo.InvariantCulture,
                    DateTimeStyles.None, out DateTime dt)) return;

                qso.QsoDate = DateTime.SpecifyKind(dt, DateTimeKind.Utc);
                qso.Callsign = FwXML.GetXmlKey(node, CLL);

                queryParameters = new QueryParameters();

                // Both parameters compare for equality, so the date must match the stored value
                // exactly, with the same UTC kind set just above.
                QueryParameter qp1 = new QueryParameter { ParamName = "@P1", ParamOperator = ComparisonValueEnum.EQUAL, ParamValue = qso.Callsign, TableColumn = TC.CALLSIGN };
                queryParameters.Add(qp1);

                QueryParameter qp2 = new QueryParameter { ParamName = "@P2", ParamOperator = ComparisonValueEnum.EQUAL, ParamValue = qso.QsoDate, TableColumn = TC.QSO_DATE };
                queryParameters.Add(qp2);

                // Matches are fetched first and then deleted one by one by QsoId; any exception
                // stops the loop, and the catch logs it.
                List<QSO> qsos = DatabaseManagement.CurrentDatabase.GetLog(queryParameters);

                foreach (QSO q in qsos)
                {
                    DatabaseManagement.CurrentDatabase.DeleteQso(q.QsoId);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.NETWORK);
            }
        }

        #endregion
    }
}
