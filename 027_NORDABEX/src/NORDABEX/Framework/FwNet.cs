using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Framework
{
    /// <summary>
    /// The UDP services that exchange messages with other programs: the outbound service sends
    /// each queued message to the endpoints configured for its type, an inbound service receives
    /// on a port and raises UdpIncomingAddMessageEvent (answering with its default answer), and a
    /// proxy service receives on a port, forwards each datagram to a target and raises the event
    /// too. Each service reports its state through its connection status event.
    /// </summary>
    public static class FwNet
    {
        public delegate void UdpIncomingAddMessageHandler(string message, byte[] rawDatagram, string host, NetworkInboundMessageTypeEnum messageType, IPEndPoint ipEndPoint, List<InboundParametersTypeEnum> inboundParameters);
        public delegate void UdpConnectionStatusHandler(int port, bool enabled);
        public delegate void UdpOutboundConnectionStatusHandler(bool enabled);

        public static event UdpIncomingAddMessageHandler UdpIncomingAddMessageEvent;
        public static event UdpConnectionStatusHandler UdpInboundConnectionStatusEvent;
        public static event UdpOutboundConnectionStatusHandler UdpOutboundConnectionStatusEvent;
        public static event UdpConnectionStatusHandler UdpProxyConnectionStatusEvent;

        /// <summary>Messages waiting for the outbound service: the type picks the endpoints.</summary>
        public static readonly ConcurrentQueue<Tuple<NetworkOutboundMessageTypeEnum, string>> UdpOutboundMessageQueue = new ConcurrentQueue<Tuple<NetworkOutboundMessageTypeEnum, string>>();

        /// <summary>True for an address in 224.0.0.0/4.</summary>
        public static bool IsValidMulticastIp(string address)
        {
            if (!IPAddress.TryParse(address?.Trim() ?? string.Empty, out IPAddress ip) || ip.AddressFamily != AddressFamily.InterNetwork) return false;
            byte first = ip.GetAddressBytes()[0];
            return first >= 224 && first <= 239;
        }

        /// <summary>Sends the queued messages, each to the endpoints (type, address, name) of its
        /// type, until the program ends.</summary>
        public static Task UDPOutboundService(List<Tuple<NetworkOutboundMessageTypeEnum, IPEndPoint, string>> endpoints)
        {
            return Task.Run(async () =>
            {
                try
                {
                    using (var client = new UdpClient())
                    {
                        UdpOutboundConnectionStatusEvent?.Invoke(true);
                        while (true)
                        {
                            if (!UdpOutboundMessageQueue.TryDequeue(out var message))
                            {
                                await Task.Delay(50).ConfigureAwait(false);
                                continue;
                            }
                            byte[] data = Encoding.UTF8.GetBytes(message.Item2 ?? string.Empty);
                            foreach (var endpoint in endpoints.Where(item => item.Item1 == message.Item1))
                            {
                                try
                                {
                                    await client.SendAsync(data, data.Length, endpoint.Item2).ConfigureAwait(false);
                                }
                                catch (SocketException ex)
                                {
                                    LogWriter.Write(ex);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                    UdpOutboundConnectionStatusEvent?.Invoke(false);
                }
            });
        }

        /// <summary>Receives on port (joining sourceAddress when it is a multicast group) and raises
        /// UdpIncomingAddMessageEvent for each datagram; a default answer goes back to the sender.</summary>
        public static void UDPInboundService(int port, string name, NetworkInboundMessageTypeEnum messageType, string defaultAnswer, List<InboundParametersTypeEnum> inboundParameters = null, string sourceAddress = "")
        {
            UdpClient client;
            try
            {
                client = Listen(port, sourceAddress);
            }
            catch (Exception ex)
            {
                LogWriter.Write("UDP inbound service " + name + " cannot listen on port " + port, ex);
                UdpInboundConnectionStatusEvent?.Invoke(port, false);
                return;
            }
            UdpInboundConnectionStatusEvent?.Invoke(port, true);
            _ = ReceiveLoop(client, port, messageType, inboundParameters, async (received) =>
            {
                if (!string.IsNullOrEmpty(defaultAnswer))
                {
                    byte[] answer = Encoding.UTF8.GetBytes(defaultAnswer);
                    await client.SendAsync(answer, answer.Length, received.RemoteEndPoint).ConfigureAwait(false);
                }
            }, (p, enabled) => UdpInboundConnectionStatusEvent?.Invoke(p, enabled));
        }

        /// <summary>Receives on sourcePort, forwards each datagram to targetAddress:targetPort and
        /// raises UdpIncomingAddMessageEvent for it.</summary>
        public static void UDPProxyService(string sourceAddress, int sourcePort, string targetAddress, int targetPort, string name, NetworkInboundMessageTypeEnum messageType, List<InboundParametersTypeEnum> inboundParameters = null)
        {
            UdpClient client;
            IPEndPoint target;
            try
            {
                target = new IPEndPoint(IPAddress.Parse(targetAddress), targetPort);
                client = Listen(sourcePort, sourceAddress);
            }
            catch (Exception ex)
            {
                LogWriter.Write("UDP proxy service " + name + " cannot start on port " + sourcePort, ex);
                UdpProxyConnectionStatusEvent?.Invoke(sourcePort, false);
                return;
            }
            UdpProxyConnectionStatusEvent?.Invoke(sourcePort, true);
            var sender = new UdpClient();
            _ = ReceiveLoop(client, sourcePort, messageType, inboundParameters,
                received => sender.SendAsync(received.Buffer, received.Buffer.Length, target), (p, enabled) => UdpProxyConnectionStatusEvent?.Invoke(p, enabled));
        }

        private static UdpClient Listen(int port, string sourceAddress)
        {
            var client = new UdpClient();
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            client.Client.Bind(new IPEndPoint(IPAddress.Any, port));
            if (IsValidMulticastIp(sourceAddress)) client.JoinMulticastGroup(IPAddress.Parse(sourceAddress.Trim()));
            return client;
        }

        private static async Task ReceiveLoop(UdpClient client, int port, NetworkInboundMessageTypeEnum messageType, List<InboundParametersTypeEnum> inboundParameters, Func<UdpReceiveResult, Task> afterReceive, UdpConnectionStatusHandler status)
        {
            try
            {
                while (true)
                {
                    UdpReceiveResult received = await client.ReceiveAsync().ConfigureAwait(false);
                    string message = Encoding.UTF8.GetString(received.Buffer);
                    UdpIncomingAddMessageEvent?.Invoke(message, received.Buffer, received.RemoteEndPoint.Address.ToString(), messageType, received.RemoteEndPoint, inboundParameters ?? new List<InboundParametersTypeEnum>());
                    await afterReceive(received).ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                status?.Invoke(port, false);
            }
        }
    }
}
