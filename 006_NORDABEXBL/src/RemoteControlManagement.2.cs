/*
 * Runs a UDP listener that lets another program drive this station's radio and message panel, and
 * pushes radio status back out. RemoteControl hooks CAT updates and, optionally, a five-second
 * timer. It then starts a background task that binds a UdpClient and answers each datagram until
 * the shutdown or network-service token closes the client, after which it unhooks those listeners
 * and raises the status event with false. Plain-text operation messages go to SendXmlMessage,
 * which replies with echoed text. Everything else is parsed as an XML RemoteControlRequest and
 * answered with a serialized RCAnswer or RCWorkedBefore, while radio status is sent as RadioInfo
 * to the requester or to an endpoint cached from configuration.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms.VisualStyles;
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using VfoList = NORDABEX.BE.VfoList;
using System.Windows.Forms;
using NORDABEX.Common;
using Timer = System.Windows.Forms.Timer;

namespace NORDABEX.BL
{
    /// <summary>
    /// Every field is static, so the class tracks one client socket, one cached endpoint and one
    /// timer at a time, shared by the receive loop, the CAT handler and the timer.
    /// </summary>
    public static class RemoteControlManagement
    {
        #region Events

        /// <summary>
        /// Receives the value passed to RemoteControl together with true once the listener is bound
        /// and past its token checks, and false from the receive task's finally block however that
        /// task ends.
        /// </summary>
        public delegate void RemoteControlConnectionStatusHandler(int clientHashcode, bool status);

        public static event RemoteControlConnectionStatusHandler RemoteControlConnectionStatusEvent;

        #endregion

        #region Public Methods

        /// <summary>
        /// The Remote Control UDPClient Thread
        /// </summary>
        public static void RemoteControl(int clientHashcode)
        {
            // Save the clienthash in a thread variable
            RemoteControlCleintHash = clientHashcode;

            // Bind Eventlisteners
            if (ProgramStorage.RunningConfig.RemoteControlDataOutputEnabled)
            {
                // Each CAT update is pushed to the configured endpoint through
                // CATInformationUpdated_Changed; the finally block of the receive task removes
                // this handler again.
                CatManagementHub.CatInformationUpdatedEvent += CATInformationUpdated_Changed;

                // Timed output applies only when data output is enabled as well; the timer resends
                // the current CAT status every 5000 ms even when nothing in CAT has changed.
                if (ProgramStorage.RunningConfig.RemoteControlTimedDataOutputEnabled)
                {
                    // start a receurring timer to send 
                    RecTimer.Interval = 5000;
                    RecTimer.Tick += RecTimer_Tick;
                    // RecTimer is a Windows Forms timer, so Tick is raised through the message
                    // loop of the thread that starts it; on a thread that pumps no messages the
                    // periodic output never fires.
                    RecTimer.Start();
                }


            }

            // The receive loop runs on a pool thread and RemoteControl returns at once; the
            // connection status event is what reports when the listener is actually up or down.
            Task.Run(async () =>
            {
                try
                {
                    LogWriter.Write($"Starting RemoteControl UDP client <{RemoteControlCleintHash.ToString()}>", false);

                    // Create the incoming UDP Client
                    using (udpClient = new UdpClient(RemoteControlCleintHash))
                    {
                        // ReuseAddress is set on a socket that the constructor has already bound
                        // to the given local port.
                        udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);

                        // Register the ResetEvent
                        Constants.ShutdownTokenSource.Token.Register(() =>
                        {
                            // Closing the client makes the pending ReceiveAsync throw
                            // ObjectDisposedException, which is how a token ends the loop.
                            udpClient?.Close();
                            udpClient?.Dispose();
                        });

                        // The network-service token closes the client the same way, independently
                        // of program shutdown.
                        Constants.NetworkServiceTokenSource.Token.Register(() =>
                        {
                            udpClient?.Close();
                            udpClient?.Dispose();
                        });

                        // Check for Thread and Server keep-oin boolean
                        Constants.ShutdownTokenSource.Token.ThrowIfCancellationRequested();
                        // If either token is already cancelled, Register has run its callback
                        // synchronously and this throws OperationCanceledException, which the
                        // outer catch logs as a normal stop; the status event is then never raised
                        // with true, though the finally still raises it with false.
                        Constants.NetworkServiceTokenSource.Token.ThrowIfCancellationRequested();

                        RemoteControlConnectionStatusEvent?.Invoke(RemoteControlCleintHash, true);

                        // Nothing in this method sets udpClient to null, so the loop normally ends
                        // only when an exception escapes the inner try, such as
                        // ObjectDisposedException after a token closes the client.
                        while (udpClient != null)
                        {
                            try
                            {
                                // block till we get data
                                var result = await udpClient.ReceiveAsync();

                                // Requests are decoded as UTF-8 while every reply is encoded as
                                // ASCII, so any non-ASCII character echoed back becomes '?'.
                                var incomingMessage = Encoding.UTF8.GetString(result.Buffer);

                                LogWriter.Write($"Received RemoteControl Request: <{incomingMessage}> form <{RemoteControlCleintHash}> at <{result.RemoteEndPoint.Address}:{result.RemoteEndPoint.Port}>", LogWriter.Level.Info);

                                // Parse into RemoteControlRequest
                                RemoteControlRequest remoteControlRequest = null;

                                // Check for Init Messages
                                if (incomingMessage.StartsWith(RemoteControlOperationEnum.RequestRadioInfo) || incomingMessage.StartsWith(RemoteControlOperationEnum.RemoteStationStart) ||
                                    incomingMessage.StartsWith(RemoteControlOperationEnum.CheckWorkedBefore))
                                {
                                    LogWriter.Write("Message is Infrastructure Message", false);

                                    // Plain-text operation messages bypass XML parsing and are
                                    // answered entirely inside SendXmlMessage; a false result is
                                    // only logged, and this loop sends no reply of its own.
                                    if (!SendXmlMessage(incomingMessage, result))
                                    {
                                        LogWriter.Write($"Message <{incomingMessage}> was not properly sent...", false);
                                    }

                                    continue;
                                }

                                try
                                {
                                    // Anything that is not a plain-text operation must be an XML
                                    // RemoteControlRequest; a parse failure is logged and the
                                    // datagram is dropped without any reply.
                                    remoteControlRequest =
                                        (RemoteControlRequest)
                                        FwFile.DeserializeObjectFromString(
                                            typeof(RemoteControlRequest), incomingMessage);

                                    // A null result is dropped silently, with no reply and no log
                                    // entry.
                                    if (remoteControlRequest == null)
                                    {
                                        continue;
                                    }

                                    // A request without an id gets a fresh one, so every answer
                                    // built from it carries a non-empty MessageId.
                                    if (remoteControlRequest.MessageId == Guid.Empty)
                                    {
                                        remoteControlRequest.MessageId = Guid.NewGuid();
                                    }

                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write($"Invalid Request message for {incomingMessage}", ex);
                                    continue;
                                }

                                // message Type
                                switch (remoteControlRequest.RemoteControlMessage)
                                {
                                    // Ping
                                    case RemoteControlMessageEnum.Ping:
                                    {
                                        // Simple pong 
                                        SendAnswerPositive(result, remoteControlRequest);

                                        break;
                                    }

                                    // Hide Message Panel
                                    case RemoteControlMessageEnum.HideMessagePanel:
                                        {
                                            // Hide previous messages
                                            ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.MessagePanelHide);

                                            SendAnswerPositive(result, remoteControlRequest);
                                        }
                                        break;

                                    // Set CAT TX Frequency
                                    case RemoteControlMessageEnum.SetTxFrequency:
                                    {
                                        // Frequency and mode commands need CAT; without it the
                                        // client gets a negative answer, and continue moves
                                        // straight on to the next datagram.
                                        if (!ProgramStorage.CATRunning)
                                        {
                                            SendAnswerNegative(result, remoteControlRequest, "CAT Not Running!");
                                            continue;
                                        }

                                        // Zero or negative frequencies are rejected. The value is
                                        // divided by 1000 before being handed to CAT, so a request
                                        // of 14074000 becomes 14074.
                                        if (remoteControlRequest.Frequency > 0)
                                        {
                                            // Call CatMangagement Method
                                            CatManagementHub.SetTxFrequency(remoteControlRequest.Frequency / 1000);

                                            SendAnswerPositive(result, remoteControlRequest);
                                        }
                                        else
                                        {
                                            SendAnswerNegative(result, remoteControlRequest, "Frequency invalid!");
                                        }

                                        break;
                                    }

                                    // Set CAT RX Frequency
                                    case RemoteControlMessageEnum.SetRxFrequency:
                                    {
                                        if (!ProgramStorage.CATRunning)
                                        {
                                            SendAnswerNegative(result, remoteControlRequest, "CAT Not Running!");
                                            continue;
                                        }

                                        // Same check and scaling as the TX case, applied to the
                                        // receive frequency.
                                        if (remoteControlRequest.Frequency > 0)
                                        {
                                            CatManagementHub.SetRxFrequency(remoteControlRequest.Frequency / 1000);
                                            SendAnswerPositive(result, remoteControlRequest);
                                        }
                                        else
                                        {
                                            SendAnswerNegative(result, remoteControlRequest, "Frequency invalid!");
                                        }

                                        break;
                                    }

                                    // Set Mode
                                    case RemoteControlMessageEnum.SetMode:
                                    {
                                        if (!ProgramStorage.CATRunning)
                                        {
                                            SendAnswerNegative(result, remoteControlRequest, "CAT Not Running!");
                                            continue;
                                        }

                                        // The mode is trimmed and upper-cased only for the lookup
                                        // in TheModes, so " usb" passes when TheModes holds "USB";
                                        // the Mode object below is built from the string as
                                        // received.
                                        if (!string.IsNullOrEmpty(remoteControlRequest.Mode) &&
                                            ProgramStorage.TheModes.Contains(remoteControlRequest.Mode.Trim().ToUpper()))
                                        {
                                            // The mode is not sent to CAT here; it is raised as a
                                            // user-interface message for the message panel.
                                            ProgramStorage.RaiseUserInterfaceMessage( UserInterfaceEventEnum.MessagePanelMode, new Mode(remoteControlRequest.Mode));

                                            SendAnswerPositive(result, remoteControlRequest);
                                        }
                                        else
                                        {
                                            SendAnswerNegative(result, remoteControlRequest, "Mode invalid!");
                                        }

                                        break;
                                    }

                                    // Set Worked Before Check
                                    case RemoteControlMessageEnum.SetWorkedBefore:
                                    {
                                        // Build answer
                                        var rcAnswer = new RCWorkedBefore();

                                        // Set Id
                                        rcAnswer.MessageId = remoteControlRequest.MessageId;

                                        // This command never uses SendAnswerNegative: a blank or
                                        // invalid callsign is answered with an RCWorkedBefore
                                        // marked invalid and Undefined, echoing the callsign as
                                        // received.
                                        if (string.IsNullOrWhiteSpace(remoteControlRequest.Callsign) ||
                                            !FwHam.ValidCallsign(remoteControlRequest.Callsign))
                                        {
                                            rcAnswer.Callsign = remoteControlRequest.Callsign;
                                            rcAnswer.Valid = false;
                                            rcAnswer.Worked = WorkedBeforeEnum.Undefined;
                                        }
                                        else
                                        {
                                            try
                                            {
                                                string cleansedCall = string.Empty;

                                                // Clean olt the main call
                                                FwHam.ExtractCallsign(remoteControlRequest.Callsign, ref cleansedCall, true);

                                                // A blank mode is passed as null, and the emission
                                                // type is always Unknown.
                                                WorkedBeforeEnum workedBeforeResult =
                                                    WorkedBeforeManagement.FindWorkedBefore(cleansedCall,
                                                        remoteControlRequest.Band, !string.IsNullOrWhiteSpace(remoteControlRequest.Mode) ? new Mode(remoteControlRequest.Mode): null, EmissionTypeEnum.Unknown);

                                                rcAnswer.Valid = true;
                                                rcAnswer.Callsign = cleansedCall;
                                                rcAnswer.Worked = workedBeforeResult;
                                            }
                                            catch (Exception ex)
                                            {
                                                // On a lookup failure the answer still goes out
                                                // marked invalid, with Callsign and Worked left at
                                                // whatever RCWorkedBefore defaults to.
                                                rcAnswer.Valid = false;
                                                LogWriter.Write(ex);
                                            }
                                        }

                                        // Now serialize
                                        string xmlString = FwFile.SerializeObjectToString(rcAnswer, false);

                                        // now encode it and reply
                                        var send = Encoding.ASCII.GetBytes(xmlString);
                                        // The reply is sent directly because the payload is an
                                        // RCWorkedBefore rather than an RCAnswer.
                                        udpClient.Send(send, send.Length, result.RemoteEndPoint);

                                        break;
                                    }

                                    // Set Callsign
                                    case RemoteControlMessageEnum.SetCallsign:
                                    {
                                        // The callsign is validated before being shown, and the
                                        // panel receives it upper-cased.
                                        if (string.IsNullOrWhiteSpace(remoteControlRequest.Callsign) ||
                                            !FwHam.ValidCallsign(remoteControlRequest.Callsign))
                                        {
                                            SendAnswerNegative(result, remoteControlRequest, "Callsign invalid!");
                                            continue;
                                        }

                                        LogWriter.Write($"Remote Control says Set Callsign to <{remoteControlRequest.Callsign.ToUpper()}>", LogWriter.Level.Info);

                                        ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.MessagePanelCallsign,
                                            remoteControlRequest.Callsign.ToUpper());
                                        SendAnswerPositive(result, remoteControlRequest);

                                        break;
                                    }
                                    // RadioBoradcastInfo has been requested
                                    case RemoteControlMessageEnum.RadioBroadcastInfo:
                                        // No RCAnswer is sent for this request: the requester gets
                                        // a RadioInfo only when a client exists and CAT is
                                        // running, and otherwise nothing at all.
                                        SendRadioMessage(result.RemoteEndPoint);
                                        break;

                                }
                            }
                            catch (ObjectDisposedException)
                            {
                                // Disposal means the client was closed, so the exception is
                                // rethrown to leave the loop and reach the outer shutdown handler.
                                throw;
                            }
                            catch (SocketException ex)
                            {
                                // Socket errors from a single receive or send are logged, and the
                                // loop keeps listening.
                                LogWriter.Write(
                                    $"SocketException CAUGHT; <{ex.SocketErrorCode.ToString()}>, <{ex.Message}> (this could be, that the UDP Client <{clientHashcode.ToString()}> is shutting down.",
                                    LogWriter.Level.Info);
                            }
                            catch (Exception ex)
                            {
                                // Any other error is logged here and rethrown, which ends the
                                // listener; the outer catch then logs it a second time.
                                LogWriter.Write(ex);
                                throw;
                            }
                        } // while
                    }
                }
                catch (ObjectDisposedException)
                {
                    // Disposal and cancellation are both normal ways for the listener to stop and
                    // are only logged.
                    LogWriter.Write($"IOException CAUGHT; UDP client <{RemoteControlCleintHash.ToString()}> was properly shut down...", false);

                }
                catch (OperationCanceledException)
                {
                    LogWriter.Write($"IOException CAUGHT; UDP client <{RemoteControlCleintHash.ToString()}> was properly shut down...", false);

                }
                catch (Exception e)
                {
                    LogWriter.Write(e);
                }
                finally
                {
                    // Set Output Reflector Remote Is to null
                    RemoteIp = null;

                    // Remove Eventlisteners
                    CatManagementHub.CatInformationUpdatedEvent -= CATInformationUpdated_Changed;

                    // Stop the Timed CAT Output
                    RecTimer?.Stop();
                    // Removing the Tick handler is harmless when timed output was never started,
                    // since removing a handler that was never added has no effect.
                    RecTimer.Tick -= RecTimer_Tick;

                    // Fire Event
                    RemoteControlConnectionStatusEvent?.Invoke(RemoteControlCleintHash, false);
                }
            });
        }

        /// <summary>
        /// Handles the plain-text protocol: the operation is the prefix up to and including the
        /// first '&gt;', and content is what remains once that prefix is removed and the result
        /// trimmed. Returns true after a reply is sent, and false for an unknown operation or any
        /// exception caught here.
        /// </summary>
        private static bool SendXmlMessage(string incomingMessage, UdpReceiveResult result)
        {
            try
            {
                // Get the contents of the incoming message
                string operation = incomingMessage.Substring(0, incomingMessage.IndexOf('>') + 1);

                // Replace removes every occurrence of the prefix, not only the leading one, so any
                // repeat of the operation text inside the content is removed too.
                var content = incomingMessage.Replace(operation, string.Empty).Trim();

                // The prefix is upper-cased before matching, so a case only matches when its
                // constant is itself upper case.
                switch (operation.ToUpper())
                {
                    // Request Radio info
                    case RemoteControlOperationEnum.RequestRadioInfo:

                        LogWriter.Write($"Remote Control says Set Callsign to <{incomingMessage.Replace(operation, string.Empty)}>", LogWriter.Level.Info, false, String.Empty);

                        // Show the Callsign in the Message Panel
                        ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.MessagePanelCallsign, content.ToUpper());

                        // The reply is the whole request text followed by the fixed response tag.
                        var send1 = Encoding.ASCII.GetBytes(incomingMessage + "<RESPONDRADIOINFO>");

                        udpClient.Send(send1, send1.Length, result.RemoteEndPoint);

                        return true;

                    case RemoteControlOperationEnum.RemoteStationStart:

                        LogWriter.Write($"RemoteStationStart received...", LogWriter.Level.Info, false, String.Empty);

                        // Hide Previous Messages
                        ProgramStorage.RaiseUserInterfaceMessage(UserInterfaceEventEnum.MessagePanelHide);

                        // Only the response tag is sent back, without echoing the request.
                        var send2 = Encoding.ASCII.GetBytes("<RESPONDRADIOINFO>");
                        udpClient.Send(send2, send2.Length, result.RemoteEndPoint);

                        return true;

                    case RemoteControlOperationEnum.CheckWorkedBefore:
                        var answer = string.Empty;
                        try
                        {
                            LogWriter.Write($"Handle Check Worked Before from application <{incomingMessage.Replace(operation, string.Empty)}>", LogWriter.Level.Info, false, String.Empty);

                            // Url decode
                            var dycodedContent = string.Empty;

                            var cs = string.Empty;

                            // The content may carry a band after a ${BAND} marker, found by
                            // upper-casing first. The trimmed, upper-cased text before the marker
                            // is the callsign input, and the tail taken after the marker's
                            // position is the band; without the marker the whole content is the
                            // callsign and the band stays empty.
                            if (content.ToUpper().Contains("${BAND}"))
                            {
                                dycodedContent = content.Substring(0, content.ToUpper().IndexOf("${BAND}")).Trim().ToUpper();
                                cs = content.Substring(content.ToUpper().IndexOf("${BAND}") + 6).ToUpper().Trim();
                            }
                            else
                            {
                                dycodedContent = content.ToUpper();
                            }

                            var cleansedCall = string.Empty;

                            FwHam.ExtractCallsign(dycodedContent, ref cleansedCall, true);

                            // Mode is passed as null here, whereas the XML SetWorkedBefore path
                            // forwards a mode when one is given.
                            var cw = WorkedBeforeManagement.FindWorkedBefore(cleansedCall, cs, null, EmissionTypeEnum.Unknown);

                            // The three needed variants collapse into a single NEEDED answer; any
                            // other result leaves answer empty.
                            switch (cw)
                            {
                                case WorkedBeforeEnum.Undefined:
                                    answer = "UNDEFINED";
                                    break;

                                case WorkedBeforeEnum.Worked:
                                    answer = "WORKED";
                                    break;

                                case WorkedBeforeEnum.NewOne:
                                    answer = "NEWONE";
                                    break;

                                case WorkedBeforeEnum.IsNeeded:
                                case WorkedBeforeEnum.NeededBand:
                                case WorkedBeforeEnum.NeededMode:
                                    answer = "NEEDED";
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(incomingMessage, ex);
                        }
                        finally
                        {
                            // The reply is sent from finally, so the requester always gets its
                            // message echoed back, with an empty suffix when the lookup threw or
                            // returned an unmapped value; a call already worked returns the
                            // original text followed by WORKED.
                            var send4 =Encoding.ASCII.GetBytes(incomingMessage + answer);
                            udpClient.Send(send4, send4.Length, result.RemoteEndPoint);
                        }

                        return true;

                    default:
                        LogWriter.Write($"Invalid XML request received: <{incomingMessage}>", LogWriter.Level.Warning, false, String.Empty);
                        return false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        /// <summary>
        /// Send Answer Positive Message
        /// </summary>
        private static void SendAnswerPositive(UdpReceiveResult result, RemoteControlRequest remoteControlRequest)
        {
            // Build answer
            var rcAnswer = new RCAnswer();

            // Set Id
            rcAnswer.MessageId = remoteControlRequest.MessageId;

            // Set Done
            rcAnswer.Done = true;

            // Set remote Message
            rcAnswer.RemoteControlMessage = remoteControlRequest.RemoteControlMessage;

            // Now serialize
            string xmlString = FwFile.SerializeObjectToString(rcAnswer, false);

            // now encode it and reply
            var send = Encoding.ASCII.GetBytes(xmlString);
            // MessageId and message type are copied from the request, which pairs the answer with
            // its command; Done true marks success.
            udpClient.Send(send, send.Length, result.RemoteEndPoint);

        }

        /// <summary>
        /// Send Answer Negative Message
        /// </summary>
        private static void SendAnswerNegative(UdpReceiveResult result, RemoteControlRequest remoteControlRequest, string message)
        {
            // Build answer
            var rcAnswer = new RCAnswer();

            // Set Id
            rcAnswer.MessageId = remoteControlRequest.MessageId;

            // Set Done
            rcAnswer.Done = false;

            // Set remote Message
            rcAnswer.RemoteControlMessage = remoteControlRequest.RemoteControlMessage;

            // Set message
            rcAnswer.ErrorMessage = message;

            // Now serialize
            string xmlString = FwFile.SerializeObjectToString(rcAnswer, false);

            // now encode it and reply
            var send = Encoding.ASCII.GetBytes(xmlString);
            // Same shape as the positive answer, but with Done false and the reason in
            // ErrorMessage.
            udpClient.Send(send, send.Length, result.RemoteEndPoint);
        }

        /// <summary>
        /// Sends the 'Radio Info' message to the configured remote control address
        /// (or the broadcast address), building that address on first use
        /// </summary>
        private static void CATInformationUpdated_Changed(CatStatus status)
        {
            try
            {
                // The endpoint is built once and cached in RemoteIp; configuration changes take
                // effect only after the receive task's finally block resets it to null.
                if (RemoteIp == null)
                {
                    if (ProgramStorage.RunningConfig.RemoteControlBroadcast)
                    {
                        RemoteIp = new IPEndPoint(IPAddress.Broadcast, ProgramStorage.RunningConfig.RemoteControlOutputPort);
                    }
                    else
                    {
                        // An empty configured address falls back to loopback. An unparsable
                        // address throws FormatException, which is logged below and leaves
                        // RemoteIp null, so the build is retried on the next update.
                        RemoteIp = new IPEndPoint(
                            IPAddress.Parse(!string.IsNullOrEmpty(ProgramStorage.RunningConfig.RemoteControlAddress)
                                ? ProgramStorage.RunningConfig.RemoteControlAddress
                                : "127.0.0.1"),
                            ProgramStorage.RunningConfig.RemoteControlOutputPort);
                    }
                }

                SendRadioMessage(status, RemoteIp);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Builds a RadioInfo snapshot from the CAT status and station configuration; the operator
        /// callsign falls back to the station callsign when no operator is set.
        /// </summary>
        private static void SendRadioMessage(CatStatus status, IPEndPoint returnAdress)
        {
            var radioInfo = new RadioInfo();
            radioInfo.StationName = Environment.MachineName.ToString();
            radioInfo.App = Constants.Log4OM2ApplicationName;
            radioInfo.OpCall = string.IsNullOrEmpty(ProgramStorage.RunningConfig.Operator)
                ? ProgramStorage.RunningConfig.StationCallsign
                : ProgramStorage.RunningConfig.Operator;

            radioInfo.RadioNr = status.SelectedRig;
            // Frequencies are multiplied by 1000, divided by 10 and truncated, which scales them
            // by 100: a VFO value of 14074.567 gives 1407456.7, stored as 1407456. A result beyond
            // int range throws OverflowException, which both callers catch and log.
            radioInfo.Freq = (int)Math.Truncate(status.VfoList.GetRxFreq() * 1000m / 10m);
            radioInfo.TxFreq = (int)Math.Truncate(status.VfoList.GetTxFreq() * 1000m / 10m);
            radioInfo.IsSplit = status.Split;
            radioInfo.IsTransmitting = status.OnAir;

            // The program's current mode takes precedence over the mode the rig reports; the rig
            // mode is used only when no current mode is set, and it may leave Mode null.
            if (ProgramStorage.CurrentMode != null)
            {
                radioInfo.Mode = ((Mode)ProgramStorage.CurrentMode.Clone()).RadioModeName;
            }
            else
            {
                radioInfo.Mode = status.Mode?.RadioModeName;
            }

            radioInfo.ActiveRadioNr = status.SelectedRig;

            // The XML_START text is stripped from the serialized output before sending.
            string xmlString = FwFile.SerializeObjectToString(radioInfo, false).Replace(Constants.XML_START, string.Empty);

            var send = Encoding.ASCII.GetBytes(xmlString);

            // When no client exists, the send is skipped silently.
            udpClient?.Send(send, send.Length, returnAdress);

        }

        /// <summary>
        /// Return the data immediately no matter if output data is enabled
        /// </summary>
        public static void SendRadioMessage(IPEndPoint returnAdress)
        {
            // only if a client is connected...
            if (udpClient == null || !ProgramStorage.CATRunning)
            {
                // Returns without sending when no client exists or CAT is not running; the private
                // overload, reached from the CAT handler, does not check CAT.
                return;
            }

            try
            {
                SendRadioMessage(ProgramStorage.ActualCatStatus, returnAdress);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }


        #endregion

        /// <summary>
        /// Cached destination for pushed radio status; it stays null until the first CAT update of
        /// a session and is reset to null when the receive task ends.
        /// </summary>
        private static IPEndPoint RemoteIp = null;
        /// <summary>
        /// The same socket receives requests and sends every reply and status message; it is
        /// public, and the receive loop, the CAT handler and the timer all read it.
        /// </summary>
        public static UdpClient udpClient = null;

        /// <summary>
        /// Created once for the life of the class and reused across sessions; only its interval,
        /// its Tick subscription and its running state change.
        /// </summary>
        private static Timer RecTimer = new Timer();
        /// <summary>
        /// Holds the value passed to RemoteControl, which is bound as the local UDP port and
        /// reported in logs and in the status event.
        /// </summary>
        private static int RemoteControlCleintHash = 0;

        #region Private Methods

        // Event handler fro the timer to perform the sending
        private static void RecTimer_Tick(object sender, EventArgs e)
        {
            // only if a client is connected...
            if (udpClient == null || !ProgramStorage.CATRunning)
            {
                // Ticks are ignored while no client exists or CAT is stopped.
                return;
            }

            try
            {
                // Timed output reuses the CAT update handler, so it goes to the same cached
                // endpoint as event-driven updates.
                CATInformationUpdated_Changed(ProgramStorage.ActualCatStatus);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion
    }
}
