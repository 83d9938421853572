using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// network connection status
    /// </summary>
    [Serializable]
    public enum ConnectionStatusEnum
    {
        /// <summary>
        /// disconnected
        /// </summary>
        [EnumMember] Disconnected = 0,

        /// <summary>
        /// is connecting
        /// </summary>
        [EnumMember] Connecting = 1,

        /// <summary>
        /// connected
        /// </summary>
        [EnumMember] Connected = 2,

        /// <summary>
        /// disconnecting
        /// </summary>
        [EnumMember] Disconnecting = 3,
    } // end enum
} // end namespace
