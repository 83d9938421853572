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
        // Names that callers use; a name for an existing member shares its value.
        CONNECTED = Connected,
        CONNECTING = Connecting,
        [EnumMember] Closed = 4,
        [EnumMember] CommandFailed = 5,
        [EnumMember] ConnectionFailed = 6,
        DISCONNECTED = Disconnected,
        DISCONNECTING = Disconnecting,
        [EnumMember] Disabled = 7,
        [EnumMember] Error = 8,
        [EnumMember] Failed = 9,
        [EnumMember] Inactive = 10,
        NotConnected = Disconnected,
        [EnumMember] OFFLINE = 11,
        [EnumMember] ONLINE = 12,
        [EnumMember] Off = 13,
        Offline = OFFLINE,
        [EnumMember] Ok = 14,
        Online = ONLINE,
        [EnumMember] RECONNECTING = 15,
        [EnumMember] RETRY = 16,
        ReConnecting = RECONNECTING,
        [EnumMember] Remote_Consoled = 17,
        [EnumMember] Success = 18,
    } // end enum
} // end namespace
