/*
 * Runs a UDP listener that accepts remote-control requests and can push radio status datagrams to
 * a configured or broadcast endpoint. RemoteControl binds the shared udpClient on a background
 * task and loops on ReceiveAsync. Each datagram is handled either as a short text command starting
 * with "1>", "2>" or "3>" or as a serialized RemoteControlRequest, and the reply goes back to the
 * sender's endpoint. When output is enabled, CAT update events and an optional 5-second timer both
 * send RadioInfo through the same socket. The finally block of the listener task detaches the
 * handlers, stops the timer and reports the disconnect.
 */
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.BE;
using NORDABEX.Storage;
using NORDABEX.BL.CAT;
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Net.Sockets;
using NORDABEX.Framework;
using NORDABEX.BL.WORKEDBEFORE;

namespace NORDABEX.BL
{
    /// <summary>
    /// Holds only static state, so there is one listener, one socket and one output endpoint for
    /// the whole process.
    /// </summary>
    public static class RemoteControlManagement
    {
        /// <summary>
        /// Raised with connected true once the socket is bound and neither cancellation token has
        /// fired, and with false from the listener's finally block, in both cases carrying the port
        /// passed to RemoteControl.
        /// </summary>
        public delegate void RemoteControlConnectionStatusHandler(int localport, bool connected);

        public static event RemoteControlConnectionStatusHandler RemoteControlConnectionStatusEvent;

        /// <summary>
        /// Assigned by the using statement in the listener task and shared by every send helper, so
        /// replies and status output leave from the listening port.
        /// </summary>
        public static UdpClient udpClient = null;

        /// <summary>
        /// Built on the first CAT update from the broadcast or address settings and then reused;
        /// the listener's finally block resets it so the next start reads the settings again.
        /// </summary>
        private static System.Net.IPEndPoint radioMessageOutputEndpoint = null;

        /// <summary>
        /// A Windows Forms timer raises Tick on the message loop of the thread that started it,
        /// which here is RemoteControl's caller rather than the background listener task.
        /// </summary>
        private static System.Windows.Forms.Timer remoteControlOutputTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Kept only for log text and for the port reported in connection status events.
        /// </summary>
        private static int localPort = 0;

        #region Timer Event

        /// <summary>
        /// Resends the current CAT status through the same handler that CAT update events use, so a
        /// listener still gets output at the timer interval while the radio reports no changes. It
        /// does nothing until the socket exists and CAT is running.
        /// </summary>
        private static void remoteControlOutputTimer_Tick(object sender, EventArgs e)
        {
            if (udpClient == null || ProgramStorage.CATRunning == false) return;

            try
            {
                // Any failure is logged and swallowed so that one bad tick leaves the timer
                // running.
                CatManagementHub_CatInformationUpdatedEvent(ProgramStorage.ActualCatStatus);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
            }
        }
        #endregion

        /// <summary>
        /// Returns right after scheduling the listener on the thread pool. The event subscription
        /// and the timer are attached synchronously beforehand, so output can start before the
        /// socket is bound, and the finally block of the task removes both.
        /// </summary>
        public static void RemoteControl(int localPort)
        {
            RemoteControlManagement.localPort = localPort;

            if (ProgramStorage.RunningConfig.RemoteControlDataOutputEnabled)
            {
                // Subscription happens only when data output is enabled; the timed output below
                // also depends on that setting.
                CatManagementHub.CatInformationUpdatedEvent += CatManagementHub_CatInformationUpdatedEvent;

                if (ProgramStorage.RunningConfig.RemoteControlTimedDataOutputEnabled)
                {
                    // 5000 ms, so timed status output goes out every five seconds.
                    remoteControlOutputTimer.Interval = 5000;
                    remoteControlOutputTimer.Tick += new EventHandler(remoteControlOutputTimer_Tick);
                    remoteControlOutputTimer.Start();
                }
            }

            Task.Run(async () =>
            {
                try
                {
                    LogWriter.Write("Starting remote control on port " + RemoteControlManagement.localPort.ToString(), false,
                                        string.Empty, LogWriter.LogTarget.LogFile);

                    // Binds to the given port on all local interfaces; a port that is already in
                    // use throws here, and the outer catch logs it, so no connected status is
                    // raised.
                    using (udpClient = new UdpClient(RemoteControlManagement.localPort))
                    {
                        // The option is set after the constructor has already bound the socket.
                        udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);

                        // Closing the client from a cancellation callback breaks a pending
                        // ReceiveAsync with an exception, which is the only way the receive loop
                        // is left from outside.
                        Constants.ShutdownTokenSource.Token.Register(() => { udpClient?.Close(); udpClient?.Dispose(); });
                        Constants.NetworkServiceTokenSource.Token.Register(() => { udpClient?.Close(); udpClient?.Dispose(); });

                        // A token that was already cancelled runs its callback at registration, so
                        // these checks turn that case into an OperationCanceledException before
                        // any connected status is raised.
                        Constants.ShutdownTokenSource.Token.ThrowIfCancellationRequested();
                        Constants.NetworkServiceTokenSource.Token.ThrowIfCancellationRequested();

                        // Copying the event to a local first prevents a handler that unsubscribes
                        // between the null check and the call from causing a
                        // NullReferenceException.
                        RemoteControlConnectionStatusHandler tmphandler = RemoteControlConnectionStatusEvent;
                        tmphandler?.Invoke(RemoteControlManagement.localPort, true);

                        while (udpClient != null)
                        {
                            try
                            {
                                // One datagram is one complete request, and no state carries over
                                // from one datagram to the next.
                                var udpSession = await udpClient.ReceiveAsync();

                                //Get the msg
                                string msg = Encoding.UTF8.GetString(udpSession.Buffer);

                                LogWriter.Write("UDP Packet received: " + msg.Trim() + " - Localport: " + RemoteControlManagement.localPort.ToString() + " - Remote port: " + udpSession.RemoteEndPoint.Address?.ToString() + ":" + udpSession.RemoteEndPoint.Port.ToString(),
                                    LogWriter.Level.Information, false,
                                    string.Empty, LogWriter.LogTarget.LogFile);

                                RemoteControlRequest request = null;

                                // Text commands are recognised by prefix alone and never reach the
                                // deserializer; every other payload has to deserialize as a
                                // RemoteControlRequest.
                                if (msg.StartsWith("1>")
                                    || msg.StartsWith("3>")
                                    || msg.StartsWith("2>"))
                                {
                                    LogWriter.Write("Remote control text command received", false, string.Empty,
                                        LogWriter.LogTarget.LogFile);

                                    // The text command is logged as unprocessable when it fails,
                                    // but the sender gets nothing back from this branch.
                                    if (!ParseMessageForRemoteControl(msg, udpSession))
                                        LogWriter.Write(msg + " FLRig no processable command!", false, string.Empty,
                                                        LogWriter.LogTarget.LogFile);
                                    // Skips the request path below so the payload is not also
                                    // tried as a serialized request.
                                    continue;
                                }

                                // try to deserialize the request into a RemoteControlRequest object
                                try
                                {
                                    // A payload that does not parse is logged and dropped without
                                    // any reply to the sender.
                                    request = (RemoteControlRequest)FwFile.DeserializeObjectFromString(typeof(RemoteControlRequest), msg);

                                    if (request == null)
                                        continue;

                                    // Filling in an empty id ensures that every reply carries a
                                    // non-empty MessageId, though the sender cannot match a
                                    // generated one.
                                    if (request.MessageId == Guid.Empty)
                                        request.MessageId = Guid.NewGuid();
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(msg + " Deserializing error", ex, LogWriter.LogTarget.LogFile);
                                    continue;
                                }

                                // Each case answers the sender itself. Request types without a
                                // case fall through to default and receive no reply.
                                switch (request.RemoteControlMessage)
                                {
                                    // ping
                                    case RemoteControlMessageEnum.Ping:
                                        SendOkResponse(udpSession, request);
                                        break;

                                    case RemoteControlMessageEnum.GetCALLSIGNS:
                                        // The acknowledgement only confirms that the UI message
                                        // was raised; the callsigns themselves are not part of
                                        // this reply.
                                        ProgramStorage.RaiseUserInterfaceMessage(Common.UserInterfaceEventEnum.SendOutCallsigns, EventSourceEnum.CAT, EventTargetEnum.CAT, null);
                                        SendOkResponse(udpSession, request);
                                        break;

                                    // set txfreq
                                    case RemoteControlMessageEnum.SetTXFreq:
                                        // Frequency and mode changes need a running CAT link, so
                                        // the request is rejected with a NACK when none is
                                        // connected.
                                        if (!ProgramStorage.CATRunning)
                                        {
                                            SendNack(udpSession, request, "No radio connected!");
                                            break;
                                        }

                                        // Zero and negative values are refused. A positive value
                                        // is divided by 1000 before being passed to the hub, so a
                                        // request of 14074000 arrives as 14074.
                                        if (request.Frequency > 0)
                                        {
                                            // The TX frequency is set with no range check beyond
                                            // the positive test above.
                                            CatManagementHub.SetTxFrequency(request.Frequency / 1000);
                                            SendOkResponse(udpSession, request);
                                        }
                                        else
                                            SendNack(udpSession, request, "Invalid value!");

                                        break;

                                    // set rxfreq
                                    case RemoteControlMessageEnum.SetRXFreq:
                                        if (!ProgramStorage.CATRunning)
                                        {
                                            SendNack(udpSession, request, "No radio connected!");
                                            break;
                                        }

                                        if (request.Frequency > 0)
                                        {
                                            // Same scaling as for TX: the request value is divided
                                            // by 1000 before being passed to the hub.
                                            CatManagementHub.SetRxFrequency(request.Frequency / 1000);
                                            SendOkResponse(udpSession, request);
                                        }
                                        else
                                        {
                                            SendNack(udpSession, request, "Invalid value!");
                                        }

                                        break;

                                    // set mode
                                    case RemoteControlMessageEnum.SetMode:
                                        if (!ProgramStorage.CATRunning)
                                        {
                                            SendNack(udpSession, request, "No radio connected!");
                                            break;
                                        }

                                        // The membership check uses the trimmed upper-case form,
                                        // but the Mode object is built from request.Mode exactly
                                        // as it was received.
                                        if (!string.IsNullOrEmpty(request.Mode) && ProgramStorage.TheModes.Contains(request.Mode.Trim().ToUpper()))
                                        {
                                            ProgramStorage.RaiseUserInterfaceMessage(Common.UserInterfaceEventEnum.CATModeRequest, EventSourceEnum.CAT, EventTargetEnum.CAT, new NORDABEX.BE.Mode(request.Mode));
                                            SendOkResponse(udpSession, request);
                                        }
                                        else
                                            SendNack(udpSession, request, "Invalid mode!");

                                        break;

                                    // worked before
                                    case RemoteControlMessageEnum.WorkedBefore:
                                        {
                                            // The reply here is an RCWorkedBefore rather than an
                                            // RCAnswer, so it is serialized and sent inline
                                            // instead of through SendOkResponse.
                                            string answer = null;
                                            string callsign;
                                            RCWorkedBefore replyMsg = new BE.RCWorkedBefore();

                                            replyMsg.MessageId = request.MessageId;
                                            // An empty or malformed callsign is answered with
                                            // Valid false and CALL_INVALID, and the callsign is
                                            // echoed exactly as it was received.
                                            if (string.IsNullOrWhiteSpace(request.Callsign) || !FwHam.ValidCallsign(request.Callsign))
                                            {
                                                replyMsg.Callsign = request.Callsign;
                                                replyMsg.Valid = false;
                                                replyMsg.Worked = WorkedBeforeEnum.CALL_INVALID;
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    // The reply carries the callsign produced by
                                                    // ExtractCallsign, not the raw request text.
                                                    FwHam.ExtractCallsign(request.Callsign, out callsign);
                                                    // A blank mode is passed as null and the emission
                                                    // type as UNDEF, so the lookup is narrowed only by
                                                    // band and by the mode when one is given.
                                                    WorkedBeforeEnum worked = WorkedBeforeManagement.FindWorkedBefore(callsign, request.Band, !string.IsNullOrWhiteSpace(request.Mode)?new NORDABEX.BE.Mode(request.Mode):null, EmissionTypeEnum.UNDEF);
                                                    replyMsg.Valid = true;
                                                    replyMsg.Callsign = callsign;
                                                    replyMsg.Worked = worked;
                                                }
                                                catch (Exception ex)
                                                {
                                                    // After a lookup failure the reply still goes out,
                                                    // with Valid false and Worked and Callsign left at
                                                    // their defaults.
                                                    replyMsg.Valid = false;
                                                    LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                                                }
                                            }

                                            answer = FwFile.SerializeObjectToString(replyMsg, false);
                                            byte[] respdata = Encoding.ASCII.GetBytes(answer);
                                            RemoteControlManagement.udpClient.Send(respdata, respdata.Length, udpSession.RemoteEndPoint);
                                        }
                                        break;

                                    // lookup
                                    case RemoteControlMessageEnum.Lookup:
                                        // An invalid callsign gets a NACK; otherwise the
                                        // upper-cased callsign is sent to the UI as a lookup and
                                        // then acknowledged.
                                        if (string.IsNullOrWhiteSpace(request.Callsign) || !FwHam.ValidCallsign(request.Callsign))
                                            SendNack(udpSession, request, "Invalid callsign!");
                                        else
                                        {
                                            LogWriter.Write("Lookup " + request.Callsign.ToUpper(), LogWriter.Level.Information, false,
                                                string.Empty, LogWriter.LogTarget.LogFile);
                                            ProgramStorage.RaiseUserInterfaceMessage(Common.UserInterfaceEventEnum.LookupCallsign, EventSourceEnum.CAT, EventTargetEnum.CAT, request.Callsign.ToUpper());
                                            SendOkResponse(udpSession, request);
                                        }

                                        break;

                                    case RemoteControlMessageEnum.RadioStatusRequest:
                                        // The status goes to the requester's own endpoint, not to
                                        // the configured output endpoint. When CAT is not running,
                                        // SendRadioMessage returns without sending, so the
                                        // requester receives no reply.
                                        SendRadioMessage(udpSession.RemoteEndPoint);
                                        break;

                                    default:
                                        break;
                                }
                            }
                            catch (ObjectDisposedException)
                            {
                                // Rethrown so that the outer catch ends the listener; a disposed
                                // socket cannot receive again.
                                throw;
                            }
                            catch (SocketException ex)
                            {
                                // Socket errors are logged and the loop goes on to the next
                                // receive, so one failed datagram leaves the listener running.
                                LogWriter.Write("Socket exception, error: " + ex.SocketErrorCode.ToString() + " message: " + ex.Message + " port: " + localPort.ToString(), LogWriter.Level.Information, false,
                                    string.Empty, LogWriter.LogTarget.LogFile);
                            }
                            catch (Exception ex)
                            {
                                // Any other error is logged here and again by the outer catch, and
                                // it ends the listener.
                                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                                throw;
                            }
                        } // end of ... while (udpClient != null)
                    }
                }
                catch (ObjectDisposedException)
                {
                    // This is the usual exit after a cancellation callback has closed the socket.
                    LogWriter.Write("Operation on UPD socket " + RemoteControlManagement.localPort.ToString(), false, string.Empty, LogWriter.LogTarget.LogFile);
                }
                catch (OperationCanceledException)
                {
                    // Reached when either token was cancelled before the listener raised its
                    // connected status.
                    LogWriter.Write("Operation on UPD socket " + RemoteControlManagement.localPort.ToString(), false, string.Empty, LogWriter.LogTarget.LogFile);
                }
                catch (Exception ex)
                {
                    // all other exceptions simply write to log
                    LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                }
                finally
                {
                    // we are cleaning up here...
                    radioMessageOutputEndpoint = null;

                    // deregister event
                    CatManagementHub.CatInformationUpdatedEvent -= CatManagementHub_CatInformationUpdatedEvent;

                    // stop the timer if running
                    remoteControlOutputTimer?.Stop();
                    // Removing the Tick handler stops a later call to RemoteControl from stacking
                    // a second handler on the same timer.
                    remoteControlOutputTimer.Tick -= remoteControlOutputTimer_Tick;

                    // raise remote control status event
                    RemoteControlConnectionStatusHandler tmphandler = RemoteControlConnectionStatusEvent;
                    // Raised on every exit path, including a failed bind, so subscribers can see a
                    // disconnect without ever having seen a connect.
                    tmphandler?.Invoke(RemoteControlManagement.localPort, false);
                }
            });
        }

        /// <summary>
        /// The acknowledgement echoes the request's MessageId and message type with Done true, and
        /// it is sent on the shared socket to the endpoint the request came from.
        /// </summary>
        private static void SendOkResponse(UdpReceiveResult udpSession, NORDABEX.BE.RemoteControlRequest request)
        {
            // The serializer is called with false here and in every other reply; the meaning of
            // that flag lies in FwFile.
            string answer = FwFile.SerializeObjectToString(new NORDABEX.BE.RCAnswer
            {
                MessageId = request.MessageId,
                Done = true,
                RemoteControlMessage = request.RemoteControlMessage
            }, false);
            byte[] data = Encoding.ASCII.GetBytes(answer);
            udpClient.Send(data, data.Length, udpSession.RemoteEndPoint);
        }

        /// <summary>
        /// Same shape as the acknowledgement, but with Done false and the error text for the sender
        /// to read.
        /// </summary>
        private static void SendNack(UdpReceiveResult udpSession, NORDABEX.BE.RemoteControlRequest request, string error)
        {
            string answer = FwFile.SerializeObjectToString(new NORDABEX.BE.RCAnswer
            {
                MessageId = request.MessageId,
                Done = false,
                RemoteControlMessage = request.RemoteControlMessage,
                ErrorMessage = error
            }, false);
            byte[] data = Encoding.ASCII.GetBytes(answer);
            udpClient.Send(data, data.Length, udpSession.RemoteEndPoint);
        }

        /// <summary>
        /// Serves both CAT update events and the timer tick. It resolves the output endpoint the
        /// first time it is needed and then sends the given status there.
        /// </summary>
        private static void CatManagementHub_CatInformationUpdatedEvent(CatStatus status)
        {
            try
            {
                if (radioMessageOutputEndpoint == null)
                {
                    if (ProgramStorage.RunningConfig.RemoteControlBroadcast)
                    {
                        // UDP brodcasting
                        radioMessageOutputEndpoint = new IPEndPoint(IPAddress.Broadcast, ProgramStorage.RunningConfig.RemoteControlOutputPort);
                    }
                    else
                    {
                        // IPAddress.Parse throws on a malformed address. The catch below logs it
                        // and the endpoint stays null, so each later update tries to parse the
                        // setting again.
                        radioMessageOutputEndpoint = new IPEndPoint(IPAddress.Parse(
                            !string.IsNullOrEmpty(ProgramStorage.RunningConfig.RemoteControlAddress)
                            ? ProgramStorage.RunningConfig.RemoteControlAddress
                            : "127.0.0.1"
                            ), ProgramStorage.RunningConfig.RemoteControlOutputPort);
                    }
                }

                // Sending is a no-op until the listener has assigned udpClient, even though this
                // handler may already be subscribed.
                SendRadioMessage(status, radioMessageOutputEndpoint);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
            }
        }

        /// <summary>
        /// Builds one RadioInfo datagram from the CAT status and the running configuration and
        /// sends it to the given endpoint.
        /// </summary>
        private static void SendRadioMessage(CatStatus status, IPEndPoint endpoint)
        {
            NORDABEX.BE.RadioInfo r = new NORDABEX.BE.RadioInfo();

            r.StationName = Environment.MachineName.ToString();
            r.App = Common.Constants.Log4OM2ApplicationName;
            // Uses the operator setting when it is set and falls back to the station callsign
            // otherwise.
            r.OpCall = string.IsNullOrEmpty(ProgramStorage.RunningConfig.Operator) ? ProgramStorage.RunningConfig.StationCallsign : ProgramStorage.RunningConfig.Operator;
            r.RadioNr = status.SelectedRig;
            // Both frequencies are multiplied by 1000, divided by 10 and truncated toward zero, so
            // a VFO value of 7.0745 becomes 707 in the message.
            r.Freq = (int)Math.Truncate(status.VfoList.GetRxFreq() * 1000 / 10);
            r.TxFreq = (int)Math.Truncate(status.VfoList.GetTxFreq() * 1000 / 10);
            r.IsSplit = status.Split;
            r.IsTransmitting = status.OnAir;

            if (ProgramStorage.CurrentMode != null)
            {
                // The program's current mode takes precedence over the mode the radio reports, and
                // the CAT status mode is used only when no current mode is set.
                NORDABEX.BE.Mode m = (NORDABEX.BE.Mode)ProgramStorage.CurrentMode.Clone();
                r.Mode = m.RadioModeName;
            }
            else
            {
                r.Mode = status.Mode?.RadioModeName;
            }

            // RadioNr and ActiveRadioNr both carry the selected rig.
            r.ActiveRadioNr = status.SelectedRig;

            // Line breaks are removed so that the serialized RadioInfo goes out as a single line.
            string data = FwFile.SerializeObjectToString(r, false).Replace("\r\n", string.Empty);

            byte[] byData = System.Text.Encoding.ASCII.GetBytes(data);

            // Sends nothing while udpClient is null, so status output stays silent until the
            // listener has bound its socket.
            udpClient?.Send(byData, byData.Length, endpoint);
        }

        /// <summary>
        /// Public entry that sends the current CAT status to an endpoint chosen by the caller. It
        /// returns without sending when there is no socket or CAT is not running, and it logs send
        /// failures instead of throwing.
        /// </summary>
        public static void SendRadioMessage(System.Net.IPEndPoint ep)
        {
            if (udpClient == null || ProgramStorage.CATRunning == false) return;

            try
            {
                SendRadioMessage(ProgramStorage.ActualCatStatus, ep);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
            }
        }

        /// <summary>
        /// Handles the prefixed text commands and returns true once one has been answered. It
        /// returns false for an unknown prefix or an unexpected error, which the caller only logs.
        /// </summary>
        private static bool ParseMessageForRemoteControl(string message, UdpReceiveResult udpSession)
        {
            bool ret = false;
            string op = string.Empty;

            try
            {
                // Takes everything up to and including the first '>', so "2> DL1ABC" yields the
                // command "2>" and the operand "DL1ABC".
                string cmd = message.Substring(0, message.IndexOf('>') + 1);
                // Replace removes every occurrence of the command text from the message, and the
                // remainder is trimmed to form the operand.
                op = message.Replace(cmd, string.Empty).Trim();
                string argument = string.Empty;

                switch (cmd.ToUpper())
                {
                    case "1>":
                        {
                            LogWriter.Write("Lookup " + message.Replace(cmd, string.Empty), LogWriter.Level.Information, false, string.Empty, LogWriter.LogTarget.LogFile);
                            // The operand is raised as a lookup in upper case, and the sender
                            // receives its own message echoed back with a trailing CRLF.
                            ProgramStorage.RaiseUserInterfaceMessage(Common.UserInterfaceEventEnum.LookupCallsign, EventSourceEnum.CAT, EventTargetEnum.CAT, op.ToUpper());
                            byte[] outdata = System.Text.Encoding.ASCII.GetBytes(message + "\r\n");
                            udpClient.Send(outdata, outdata.Length, udpSession.RemoteEndPoint);
                            ret = true;
                        }
                        break;

                    case "3>":
                        {
                            LogWriter.Write("Remote control callsigns request", LogWriter.Level.Information, false, string.Empty, LogWriter.LogTarget.LogFile);
                            ProgramStorage.RaiseUserInterfaceMessage(Common.UserInterfaceEventEnum.SendOutCallsigns, EventSourceEnum.CAT, EventTargetEnum.CAT, null);
                            // The callsigns request is answered with a bare CRLF; the callsigns
                            // are sent out elsewhere through the raised UI message.
                            byte[] outdata = System.Text.Encoding.ASCII.GetBytes("\r\n");
                            udpClient.Send(outdata, outdata.Length, udpSession.RemoteEndPoint);
                            ret = true;
                        }
                        break;

                    case "2>":
                        {
                            string answer = string.Empty;
                            string callPortion = string.Empty;
                            string modePortion = string.Empty;

                            try
                            {
                                LogWriter.Write("Worked before lookup " + message.Replace(cmd, string.Empty), LogWriter.Level.Information, false, string.Empty, LogWriter.LogTarget.LogFile);

                                // The " -M " separator is matched case-insensitively. Without it,
                                // the whole upper-cased operand is used as the callsign.
                                if (op.ToUpper().Contains(" -M "))
                                {
                                    // For "dl1abc -m x", the separator is found at index 6, so the
                                    // call portion is "DL1ABC".
                                    callPortion = op.Substring(0, op.ToUpper().IndexOf(" -M ")).Trim().ToUpper();
                                    modePortion = op.Substring(op.ToUpper().IndexOf(" -M ") + 6).ToUpper().Trim();
                                }
                                else
                                {
                                    callPortion = op.ToUpper();
                                }

                                // The extracted callsign is passed to FindWorkedBefore with the
                                // mode portion as the second argument and no Mode object.
                                FwHam.ExtractCallsign(callPortion, out argument);
                                WorkedBeforeEnum worked = WorkedBeforeManagement.FindWorkedBefore(argument, modePortion, null, EmissionTypeEnum.UNDEF);

                                // Each worked-before result is mapped to a short text face
                                // appended after a CRLF. Results without a case leave the answer
                                // empty, so the sender receives only its own message back.
                                switch (worked)
                                {
                                    case WorkedBeforeEnum.NEW:
                                    case WorkedBeforeEnum.DXCC_BAND:
                                    case WorkedBeforeEnum.DXCC_BAND_MODE:
                                        answer = "\r\n:-(";
                                        break;
                                    case WorkedBeforeEnum.BAND:
                                        answer = "\r\n:-)";
                                        break;
                                    case WorkedBeforeEnum.CALL_INVALID:
                                        answer = "\r\n:-\\";
                                        break;
                                    case WorkedBeforeEnum.BAND_MODE:
                                        answer = "\r\n:-|";
                                        break;
                                    default:
                                        break;
                                }
                            }
                            catch (Exception ex)
                            {
                                LogWriter.Write(message, ex, LogWriter.LogTarget.LogFile);
                            }
                            finally
                            {
                                // Running in finally means the echo goes out even after a lookup
                                // failure; in that case the answer is still empty and only the
                                // original message is returned.
                                byte[] outdata = System.Text.Encoding.ASCII.GetBytes(message + answer);
                                udpClient.Send(outdata, outdata.Length, udpSession.RemoteEndPoint);
                            }

                            ret = true;
                        }
                        break;

                    default:
                        {
                            // Logged at debug level only. The caller accepts just three prefixes,
                            // so this branch is reached only if that prefix check changes.
                            LogWriter.Write("Unknown remote control command: " + message, LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.LogFile);
                            ret = false;
                        }
                        break;
                } // End of ...switch
            }
            catch (Exception ex)
            {
                // Covers failures outside the worked-before block, such as a send error, and
                // reports the command as unhandled.
                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                ret = false;
            }

            return ret;
        }
    }
}
