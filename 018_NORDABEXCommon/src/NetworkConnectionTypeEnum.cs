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

    }
} // end namespace
