/*
 * Builds PstRotator control messages as short PST-tagged strings and adds each one to
 * UdpOutboundMessageQueue, marked as a Rotator message, instead of sending it directly. Every
 * public method first checks that the outbound UDP service is enabled and that the configured
 * rotator type is PstRotator. Under NO_ROTATOR or any other type, nothing is queued.
 * SendRotationMessage and SendFrequency share the static _currentFrequency, so a frequency queued
 * by either one suppresses a nearly identical frequency from the other. Each method logs and
 * swallows its own exceptions, so callers never see a failure.
 */
using System;
using NORDABEX.Common;
using NORDABEX.Framework.FwNet;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL
{
    /// <summary>
    /// Class to take care of basic operations for PstRotator communications
    /// </summary>
    public static class RotatorManagement
    {
        /// <summary>
        /// Send a networkmessage to control/monitor Rotators
        /// </summary>
        /// <param name="azimuth">azimuth of message. If not defined or &lt;0. message will not be sent</param>
        /// <param name="elevation">elevation of message. If not defined or &lt;0. message will not be sent</param>
        /// <param name="call">callsign of target rotator. If not defined or equal string.empty no message will be sent</param>
        /// <param name="freq">frequency in hz to rotor. If not defined or 0 no message will be sent</param>
        public static void SendRotationMessage(double azimuth = -1, int elevation = -1, string call = "", decimal freq = 0)
        {
            // The catch below logs any exception, including one from reading the configuration,
            // and the method then returns normally.
            try
            {
                if (!ProgramStorage.UDPOutboundserviceEnabled)
                {
                    return;
                }
                // Only NO_ROTATOR and PstRotator are handled here; any other enum value falls
                // through the switch and nothing is queued.
                switch (ProgramStorage.RunningConfig.RotatorType)
                {
                    case RotatorTypeEnum.NO_ROTATOR:
                        return;
                    case RotatorTypeEnum.PstRotator:
                        LogWriter.Write("SendRotationMessage called. Parameters:" + azimuth.ToString() + " Call:" + call + " Freq: " + freq.ToString());
                        // A frequency is queued only if it differs from the last queued value by
                        // at least 10. Starting from 14000, a value of 14005 is skipped, while
                        // 14010 is queued and stored.
                        if (freq > 0 && ProgramStorage.RunningConfig.PstRotatorSendFrequency && Math.Abs(_currentFrequency - freq) >= 10)
                        {
                            _currentFrequency = freq;
                            // freq is multiplied by 100 and cast to long, which drops the
                            // fraction, so 14.0257 becomes 1402. The configured radio setting
                            // follows after a comma.
                            string toRotorMessage = @"<PST><TRX>" + ((long)(freq * 100)).ToString() + "," + ProgramStorage.RunningConfig.PstRotatorSteppIRRadio.ToString() + @"</TRX></PST>";
                            UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.Rotator, toRotorMessage));
                        }
                        // Each enabled part becomes its own queued message, in this order:
                        // frequency, azimuth, elevation, callsign.
                        if (azimuth > -1 && ProgramStorage.RunningConfig.RotatorSendAzimuth)
                        {
                            // The cast drops the fraction, so an azimuth of 123.9 is sent as 123.
                            string toRotatorMessage = @"<PST><AZIMUTH>" + ((int)azimuth).ToString() + @"</AZIMUTH></PST>";
                            UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.Rotator, toRotatorMessage));
                        }
                        if (elevation > -1 && ProgramStorage.RunningConfig.RotatorSendElevation)
                        {
                            string toRotatorMessage = @"<PST><ELEVATION>" + elevation.ToString() + @"</ELEVATION></PST>";
                            UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.Rotator, toRotatorMessage));
                        }
                        // Null and empty callsigns are both skipped.
                        if (!string.IsNullOrEmpty(call) && ProgramStorage.RunningConfig.PstRotatorSendCallsign)
                        {
                            string toRotatorMessage = @"<PST><TRACK>" + call + @"</TRACK></PST>";
                            UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.Rotator, toRotatorMessage));
                        }
                        break;
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Holds the last frequency queued by either SendRotationMessage or SendFrequency. It
        /// starts at 0, so a first frequency of 10 or more passes the threshold check, provided the
        /// other checks also pass.
        /// </summary>
        private static decimal _currentFrequency = new decimal(0);
        /// <summary>
        /// Control PstRotator SteppIR Freq
        /// </summary>
        public static void SendFrequency(decimal freq = 0)
        {
            try
            {
                // Unlike SendRotationMessage, this method checks the frequency setting and a zero
                // frequency before it checks the rotator type. Only a value of exactly 0 is
                // rejected here.
                if (!ProgramStorage.RunningConfig.PstRotatorSendFrequency || !ProgramStorage.UDPOutboundserviceEnabled || freq == 0)
                {
                    return;
                }
                // This uses the same threshold of 10 as SendRotationMessage, so repeated small
                // changes do not flood the queue.
                if (Math.Abs(_currentFrequency - freq) < 10)
                {
                    return;
                }
                // The value is stored before the rotator type is checked. So under NO_ROTATOR the
                // frequency is still recorded, and a later frequency within 10 of it is skipped.
                _currentFrequency = freq;
                switch (ProgramStorage.RunningConfig.RotatorType)
                {
                    case RotatorTypeEnum.NO_ROTATOR:
                        return;
                    case RotatorTypeEnum.PstRotator:
                        string toRotorMessage = @"<PST><TRX>" + ((long)(freq * 100)).ToString() + "," + ProgramStorage.RunningConfig.PstRotatorSteppIRRadio.ToString() + @"</TRX></PST>";
                        UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.Rotator, toRotorMessage));
                        break;
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Send a stop message to rotor
        /// </summary>
        public static void StopRotator()
        {
            try
            {
                if (!ProgramStorage.UDPOutboundserviceEnabled)
                {
                    return;
                }
                switch (ProgramStorage.RunningConfig.RotatorType)
                {
                    case RotatorTypeEnum.NO_ROTATOR:
                        return;
                    case RotatorTypeEnum.PstRotator:
                        LogWriter.Write("StopRotator called");
                        // This is a single fixed message; no parameters or stored state are
                        // involved.
                        UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.Rotator, @"<PST><STOP>1</STOP></PST>"));
                        break;
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Send Park message rotor
        /// </summary>
        public static void ParkRotator()
        {
            try
            {
                if (!ProgramStorage.UDPOutboundserviceEnabled)
                {
                    return;
                }
                switch (ProgramStorage.RunningConfig.RotatorType)
                {
                    case RotatorTypeEnum.NO_ROTATOR:
                        return;
                    case RotatorTypeEnum.PstRotator:
                        LogWriter.Write("Park Rotator called");
                        // Parking is sent as a go-to-azimuth command with the fixed value 1000,
                        // which differs from the AZIMUTH tag that SendRotationMessage uses.
                        UdpOutboundMessageQueue.Enqueue(new Tuple<NetworkOutboundMessageTypeEnum, string>(NetworkOutboundMessageTypeEnum.Rotator, @"<PST><GOTOAZIMUTH>1000</GOTOAZIMUTH></PST>"));
                        break;
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }
    }
}
