using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Network connection enum
    /// </summary>
    [Serializable]
    public enum NetworkConnectionTypeEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] UNDEFINED = 0,

        /// <summary>
        /// for inbound udp messages
        /// </summary>
        [EnumMember] UDP_INBOUND = 1,

        /// <summary>
        /// for outbound udp messages
        /// </summary>
        [EnumMember] UDP_OUTBOUND = 2,

        /// <summary>
        /// for inbound tcp messages
        /// </summary>
        [EnumMember] TCP_INBOUND = 3,

        /// <summary>
        /// for outbound tcp messages
        /// </summary>
        [EnumMember] TCP_OUTBOUND = 4,

        /// <summary>
        /// for messages proxied input
        /// </summary>
        [EnumMember] UDP_PROXY = 5,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Cluster = 6,
        [EnumMember] INBOUND_PROXY = 7,
        In = UDP_INBOUND, // the settings dialog, the profile opening and the monitor name the two UDP directions each their own way
        Inbound = UDP_INBOUND,
        [EnumMember] Logbook = 10,
        Out = UDP_OUTBOUND,
        Outbound = UDP_OUTBOUND,
        [EnumMember] PACKET = 13,
        [EnumMember] Proxy = 14,
        [EnumMember] Radio = 15,
        [EnumMember] Rotator = 16,
        [EnumMember] Serial = 17,
        [EnumMember] TCP = 18,
        [EnumMember] TCPProxy = 19,
        [EnumMember] TCPUDP = 20,
        [EnumMember] THIRDPARTY = 21,
        Tcp = TCP,
        [EnumMember] UDP = 22,
        UDPIn = UDP_INBOUND,
        UDPOut = UDP_OUTBOUND,
        UDP_RECEIVER = UDP_INBOUND,
        UDP_SENDER = UDP_OUTBOUND,
        Udp = UDP,
    }
} // end namespace
