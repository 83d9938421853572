/*
 * Builds PST rotator XML text messages and queues them for UDP sending on
 * FwNet.UdpOutboundMessageQueue. Each public method returns early when the UDP outbound service is
 * disabled and queues something only when the configured rotator type is PstRotatorX. The two
 * frequency senders share LastRotatorFrequency, so a frequency recorded by either one suppresses
 * close frequencies from the other. Errors are caught and logged instead of being passed to
 * callers.
 */
using System;
using NORDABEX.Framework;

namespace NORDABEX.BL
{

    public static class RotatorManagement
    {
        /// <summary>
        /// Last frequency recorded by either sender. Because it starts at 0, a first frequency
        /// below 10 is treated as unchanged and skipped.
        /// </summary>
        private static decimal LastRotatorFrequency = 0;

        /// <summary>
        /// Each argument left at its default (-1, empty string or 0) leaves its part out. Every
        /// part that is sent goes out as its own queued message, in the order frequency, azimuth,
        /// elevation, callsign.
        /// </summary>
        public static void SendRotationMessage(double azimuth = -1, int elevation = -1, string call = "", decimal freq = 0M)
        {
            try
            {
                if (!Storage.ProgramStorage.UDPOutboundserviceEnabled)
                {
                    return;
                }

                switch (Storage.ProgramStorage.RunningConfig.RotatorType)
                {
                    case Common.RotatorTypeEnum.None:
                        break;
                    case Common.RotatorTypeEnum.PstRotatorX:

                        Logger.LogWriter.Write("Debugging LastRotatorFrequency In  SendRotationMessage Azimuth = " + azimuth + " Call = " + call + " Frequency = " + freq );

                        // A frequency is sent only if it differs from the last recorded one by at
                        // least 10. For example, with last 14070, 14075 is skipped (difference 5)
                        // and 14080 is sent.
                        if (freq > 0 && NORDABEX.Storage.ProgramStorage.RunningConfig.PstRotatorSendFrequency && (Math.Abs(LastRotatorFrequency - freq) >= 10))
                        {
                            // Recorded before queueing, so the value counts as sent even if
                            // building or queueing the message fails.
                            LastRotatorFrequency = freq;

                            // Scaling by 100 and casting to long drops any further fraction:
                            // 14074.567 becomes 1407456.
                            long l = (long)(freq * 100);

                            var ft = "<PST><TX>1</TX><RADIO>"
                             +
                             l.ToString()
                             + "</RADIO><TXFREQ>" +
                             Storage.ProgramStorage.RunningConfig.PstRotatorSteppIRRadio.ToString()
                             +
                             "</TXFREQ></PST>";

                            FwNet.UdpOutboundMessageQueue.Enqueue(Tuple.Create(Common.NetworkOutboundMessageTypeEnum.PstRotator, ft));
                        }

                        if (azimuth > -1 && NORDABEX.Storage.ProgramStorage.RunningConfig.RotatorSendAzimuth)
                        {
                            // The cast truncates toward zero, so an azimuth of 123.9 is sent as
                            // 123.
                            string ar = $"<PST><AZIMUTH>" + (int)azimuth + "</AZIMUTH></PST>";

                            FwNet.UdpOutboundMessageQueue.Enqueue(Tuple.Create(Common.NetworkOutboundMessageTypeEnum.PstRotator, ar));
                        }

                        if (elevation > -1 && NORDABEX.Storage.ProgramStorage.RunningConfig.RotatorSendElevation)
                        {
                            string el = $"<PST><ELEVATION>" + elevation + "</ELEVATION></PST>";

                            FwNet.UdpOutboundMessageQueue.Enqueue(Tuple.Create(Common.NetworkOutboundMessageTypeEnum.PstRotator, el));
                        }

                        if (!string.IsNullOrEmpty(call) && NORDABEX.Storage.ProgramStorage.RunningConfig.PstRotatorSendCallsign)
                        {
                            string ca = $"<PST><TX>2</TX><TXTEXT>" + call + "</TXTEXT></PST>";

                            FwNet.UdpOutboundMessageQueue.Enqueue(Tuple.Create(Common.NetworkOutboundMessageTypeEnum.PstRotator, ca));
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // Logging here means a failure part-way leaves any messages already queued in
                // place.
                Logger.LogWriter.Write(ex);
            }
        }

        public static void SendFrequency(decimal Frequency = 0)
        {

            try
            {
                if (!Storage.ProgramStorage.RunningConfig.PstRotatorSendFrequency || !Storage.ProgramStorage.UDPOutboundserviceEnabled)
                {
                    return;
                }

                // A zero frequency is ignored, like the default in SendRotationMessage.
                if (Frequency == 0)
                {
                    return;
                }

                // This is the same at-least-10 change rule that SendRotationMessage applies, with
                // the same shared value.
                if (Math.Abs(LastRotatorFrequency - Frequency) < 10)
                {
                    return;
                }

                // Recorded before the rotator type is checked, so with type None the value still
                // suppresses later close frequencies.
                LastRotatorFrequency = Frequency;

                switch (Storage.ProgramStorage.RunningConfig.RotatorType)
                {
                    case Common.RotatorTypeEnum.None:
                        break;
                    case Common.RotatorTypeEnum.PstRotatorX:

                        long l = (long)(Frequency * 100);

                        var ft = "<PST><TX>1</TX><RADIO>"
                         +
                         l.ToString()
                         + "</RADIO><TXFREQ>" +
                         Storage.ProgramStorage.RunningConfig.PstRotatorSteppIRRadio.ToString()
                         +
                         "</TXFREQ></PST>";

                        FwNet.UdpOutboundMessageQueue.Enqueue(Tuple.Create(Common.NetworkOutboundMessageTypeEnum.PstRotator, ft));

                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
            }


        }

        public static void StopRotator()
        {
            try
            {
                if (!Storage.ProgramStorage.UDPOutboundserviceEnabled)
                {
                    return;
                }

                switch (Storage.ProgramStorage.RunningConfig.RotatorType)
                {
                    case Common.RotatorTypeEnum.None:
                        break;
                    case Common.RotatorTypeEnum.PstRotatorX:

                        Logger.LogWriter.Write("Stopping Rotator");

                        // A fixed stop message with no parameters, queued the same way as the
                        // other PST messages.
                        FwNet.UdpOutboundMessageQueue.Enqueue(Tuple.Create(Common.NetworkOutboundMessageTypeEnum.PstRotator, "<PST><STOP></PST>"));

                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
            }
        }

        public static void ParkRotator()
        {
            try
            {
                if (!Storage.ProgramStorage.UDPOutboundserviceEnabled)
                {
                    return;
                }

                switch (Storage.ProgramStorage.RunningConfig.RotatorType)
                {
                    case Common.RotatorTypeEnum.None:
                        break;
                    case Common.RotatorTypeEnum.PstRotatorX:

                        Logger.LogWriter.Write("Parking Rotator");

                        // A fixed park message. Unlike the frequency senders, it has no change
                        // check, so repeated calls queue repeated messages.
                        FwNet.UdpOutboundMessageQueue.Enqueue(Tuple.Create(Common.NetworkOutboundMessageTypeEnum.PstRotator, "<PST><PARK></PST>"));

                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
            }
        }
    }
}
