/*
 * Builds small binary command datagrams and sends each one once over UDP to a remote instance,
 * either at the endpoint recorded on a decode or at one looked up by instance id. The Reply path
 * gets its bytes from JTReplyHelper, while HaltTx and EnableTx frames are built here with a shared
 * big-endian length writer. Every public method reports its outcome as a bool instead of throwing.
 * Input problems are logged to the Event target and caught exceptions mostly to the File target.
 * Each send opens its own UdpClient, so calls share no socket or state.
 */
using NORDABEX.BE.JT;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace NORDABEX.BL.JT
{
    public static class JTCommandSender
    {
        /// <summary>
        /// Sends a Reply command to the originating JTDX instance.
        /// </summary>
        public static async Task<bool> SendReplyAsync(JTDecode JTDecode, string clientId = "Log4OM", bool useShiftModifier = false)
        {
            // Both guards return false before any socket is opened; a decode without a
            // SourceEndpoint has nowhere to reply to, so it gets the same log text as a null
            // decode.
            if (JTDecode == null)
            {
                LogWriter.Write(LogLang.Get(81), LogWriter.Level.ERROR, LogWriter.LogTarget.Event);
                return false;
            }

            if (JTDecode.SourceEndpoint == null)
            {
                LogWriter.Write(LogLang.Get(81), LogWriter.Level.ERROR, LogWriter.LogTarget.Event);
                return false;
            }

            try
            {
                // The caller's shift flag becomes a one-byte modifier field, 0x02 when set and
                // 0x00 otherwise, passed to JTReplyHelper along with the decode's SourceId.
                byte modifiers = useShiftModifier ? (byte)0x02 : (byte)0x00;
                byte[] message = new JTReplyHelper(JTDecode, JTDecode.SourceId, modifiers).BuildMessage();

                if (message == null || message.Length == 0)
                {
                    LogWriter.Write(LogLang.Get(83), LogWriter.Level.ERROR, LogWriter.LogTarget.Event);
                    return false;
                }

                using (var udpClient = new UdpClient())
                {
                    // For a multicast destination, loopback is disabled and TTL is set to 1, so
                    // the datagram stays on the local segment and this host does not receive its
                    // own command.
                    if (FwNet.IsValidMulticastIp(JTDecode.SourceEndpoint.Address.ToString()))
                    {
                        udpClient.MulticastLoopback = false;
                        udpClient.Ttl = 1;
                    }

                    await udpClient.SendAsync(message, message.Length, JTDecode.SourceEndpoint);
                    // The waits before Close give the datagram time to leave; the Reply path waits
                    // about 200 ms in total, the other sends about 100 ms.
                    await Task.Delay(100);
                    await Task.Delay(100);
                    udpClient.Close();
                }

                LogWriter.Write(string.Format(LogLang.Get(84), JTDecode.SourceEndpoint, JTDecode.Message), LogWriter.Level.INFO, LogWriter.LogTarget.Event);
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(LogLang.Get(85), ex, LogWriter.LogTarget.File);
                return false;
            }
        }

        /// <summary>
        /// Sends a HaltTx command to the originating JTDX instance.
        /// </summary>
        public static async Task<bool> SendHaltTxAsync(JTDecode JTDecode, bool autoTxOnly = false)
        {
            try
            {
                // The null-conditional check covers both a null decode and a decode with no
                // endpoint, so both log the same error and return false.
                if (JTDecode?.SourceEndpoint == null)
                {
                    LogWriter.Write(LogLang.Get(80), LogWriter.Level.ERROR, LogWriter.LogTarget.Event);
                    return false;
                }

                // The decode's SourceId is used as the target id inside the frame, so the command
                // names the instance the decode came from.
                return await SendHaltTxToInstance(JTDecode.SourceId, JTDecode.SourceEndpoint, autoTxOnly);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Event);
                return false;
            }
        }

        /// <summary>
        /// Sends a HaltTx command to a specific instance by ID.
        /// </summary>
        public static async Task<bool> SendHaltTxAsync(string TargetInstanceId, bool autoTxOnly = false)
        {
            try
            {
                // An unknown id yields a null endpoint from the registry; the error message puts
                // the id between two localized fragments.
                var endpoint = JTInstanceRegistry.GetEndpoint(TargetInstanceId);
                if (endpoint == null)
                {
                    LogWriter.Write(LogLang.Get(79) + TargetInstanceId + LogLang.Get(82), LogWriter.Level.ERROR, LogWriter.LogTarget.Event);
                    return false;
                }

                return await SendHaltTxToInstance(TargetInstanceId, endpoint, autoTxOnly);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Event);
                return false;
            }
        }

        /// <summary>
        /// Shared by both HaltTx overloads once an endpoint is known; it builds the frame, sends
        /// it, and logs the endpoint, id and autoTxOnly flag.
        /// </summary>
        private static async Task<bool> SendHaltTxToInstance(string TargetInstanceId, IPEndPoint TargetEndpoint, bool autoTxOnly)
        {
            try
            {
                byte[] message = BuildHaltTxMessage(TargetInstanceId, autoTxOnly);
                if (message == null || message.Length == 0)
                {
                    LogWriter.Write(LogLang.Get(86), LogWriter.Level.ERROR, LogWriter.LogTarget.Event);
                    return false;
                }

                using (var udpClient = new UdpClient())
                {
                    if (FwNet.IsValidMulticastIp(TargetEndpoint.Address.ToString()))
                    {
                        udpClient.MulticastLoopback = false;
                        udpClient.Ttl = 1;
                    }

                    await udpClient.SendAsync(message, message.Length, TargetEndpoint);
                    await Task.Delay(100);
                    udpClient.Close();
                }

                LogWriter.Write(string.Format(LogLang.Get(87), TargetEndpoint, TargetInstanceId, autoTxOnly), LogWriter.Level.INFO, LogWriter.LogTarget.Event);
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(LogLang.Get(88), ex, LogWriter.LogTarget.File);
                return false;
            }
        }

        /// <summary>
        /// The frame is a fixed four-byte header, the 32-bit value 2, the type value 8, a
        /// length-prefixed UTF-8 id, and one bool byte. For id "A1" this gives 4+4+4+4+2+1 = 19
        /// bytes. A null id throws inside GetBytes, and the caller's catch turns that into false.
        /// </summary>
        private static byte[] BuildHaltTxMessage(string id, bool autoTxOnly)
        {
            using (var ms = new MemoryStream())
            using (var bw = new BinaryWriter(ms))
            {
                bw.Write((byte)0xAD);
                bw.Write((byte)0xBC);
                bw.Write((byte)0xCB);
                bw.Write((byte)0xDA);
                WriteUInt32(bw, 2);
                WriteUInt32(bw, 8);

                byte[] idBytes = System.Text.Encoding.UTF8.GetBytes(id);
                WriteUInt32(bw, idBytes.Length);
                bw.Write(idBytes);

                // BinaryWriter writes a bool as a single byte, 1 for true and 0 for false.
                bw.Write(autoTxOnly);

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the int most significant byte first, regardless of platform endianness. For
        /// example, 300 becomes 00 00 01 2C and 8 becomes 00 00 00 08; a negative value is written
        /// as its two's-complement bytes.
        /// </summary>
        private static void WriteUInt32(BinaryWriter bw, int value)
        {
            bw.Write((byte)(value >> 24));
            bw.Write((byte)(value >> 16));
            bw.Write((byte)(value >> 8));
            bw.Write((byte)value);
        }

        /// <summary>
        /// Sends an EnableTx command to a specific JTDX instance by ID.
        /// </summary>
        public static async Task<bool> SendEnableTxAsync(string TargetInstanceId, IPEndPoint TargetEndpoint, string text = "", bool send = true)
        {
            // The endpoint is passed in directly rather than looked up, so a null endpoint is the
            // only input checked before the frame is built.
            try
            {
                if (TargetEndpoint == null)
                {
                    LogWriter.Write(LogLang.Get(89), LogWriter.Level.ERROR, LogWriter.LogTarget.Event);
                    return false;
                }

                byte[] message = BuildEnableTxMessage(TargetInstanceId, text, send);
                if (message == null || message.Length == 0)
                {
                    LogWriter.Write(LogLang.Get(90), LogWriter.Level.ERROR, LogWriter.LogTarget.Event);
                    return false;
                }

                using (var udpClient = new UdpClient())
                {
                    if (FwNet.IsValidMulticastIp(TargetEndpoint.Address.ToString()))
                    {
                        udpClient.MulticastLoopback = false;
                        udpClient.Ttl = 1;
                    }

                    await udpClient.SendAsync(message, message.Length, TargetEndpoint);
                    await Task.Delay(100);
                    udpClient.Close();
                }

                LogWriter.Write(string.Format(LogLang.Get(91), TargetEndpoint, TargetInstanceId, send), LogWriter.Level.INFO, LogWriter.LogTarget.Event);
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(LogLang.Get(92), ex, LogWriter.LogTarget.File);
                return false;
            }
        }

        /// <summary>
        /// The layout matches the HaltTx frame up to the id, then adds a length-prefixed UTF-8 text
        /// and a trailing bool byte.
        /// </summary>
        private static byte[] BuildEnableTxMessage(string id, string text, bool send)
        {
            using (var ms = new MemoryStream())
            using (var bw = new BinaryWriter(ms))
            {
                // WSJT-X Magic & Message Type (Outgoing)
                bw.Write((byte)0xAD);
                bw.Write((byte)0xBC);
                bw.Write((byte)0xCB);
                bw.Write((byte)0xDA);
                WriteUInt32(bw, 2);
                WriteUInt32(bw, 9); // EnableTx Type

                byte[] idBytes = System.Text.Encoding.UTF8.GetBytes(id);
                WriteUInt32(bw, idBytes.Length);
                bw.Write(idBytes);

                // A null text is treated as empty, which writes a zero length prefix and no text
                // bytes. A null id is not replaced like this and throws instead.
                byte[] textBytes = System.Text.Encoding.UTF8.GetBytes(text ?? string.Empty);
                WriteUInt32(bw, textBytes.Length);
                bw.Write(textBytes);

                // The frame ends with this byte, so for id "A1" and empty text the frame is
                // 4+4+4+4+2+4+0+1 = 23 bytes.
                bw.Write(send); // bool = 1 byte

                return ms.ToArray();
            }
        }
    }
}
