using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Internet connection status enum
    /// </summary>
    [Serializable]
    public enum InternetStatusEnum
    {
        /// <summary>
        /// force disconnected
        /// </summary>
        [EnumMember] ForceDisconnected = -100,

        /// <summary>
        /// automatic connection
        /// </summary>
        [EnumMember] Automatic = 0,

        /// <summary>
        /// Force connected
        /// </summary>
        [EnumMember] ForceConnected = 100,
        // Names that callers use; a name for an existing member shares its value.
        Auto = Automatic,
        [EnumMember] FOLLOW_CAT = 101,
        ForceOffline = ForceDisconnected,
        ForceOnline = ForceConnected,
        [EnumMember] LOCAL = 102,
        [EnumMember] Maintenance = 103,
        [EnumMember] NOT_CONFIGURED = 104,
        [EnumMember] None = 105,
        [EnumMember] OFFLINE = 106,
        [EnumMember] ONLINE = 107,
        Offline = OFFLINE,
        Online = ONLINE,
        [EnumMember] Reachable = 108,
        [EnumMember] Unknown = 109,
        [EnumMember] UseConfiguration = 110,
    } // end enum
} // end namespace
