using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// DX cluster status enum
    /// </summary>
    [Serializable]
    public enum ClusterStatusEnum
    {
        /// <summary>
        /// Inactive status
        /// </summary>
        [EnumMember] Inactive = -1,

        /// <summary>
        /// Experimental
        /// </summary>
        [EnumMember] Experimental = 0,

        /// <summary>
        /// Stable
        /// </summary>
        [EnumMember] Stable = 1,

        /// <summary>
        /// User Defined
        /// </summary>
        [EnumMember] UserDefined = 2,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] AUTO = 3,
        [EnumMember] Active = 4,
        [EnumMember] All = 5,
        [EnumMember] BUSY = 6,
        [EnumMember] Connecting = 7,
        [EnumMember] Deactivated = 8,
        [EnumMember] Disabled = 9,
        [EnumMember] Disconnected = 10,
        [EnumMember] Fine = 11,
        [EnumMember] Full = 12,
        [EnumMember] Grid = 13,
        [EnumMember] HELD = 14,
        [EnumMember] Incoming = 15,
        [EnumMember] MODERATE = 16,
        [EnumMember] NotAvailable = 17,
        [EnumMember] OFF = 18,
        [EnumMember] ON = 19,
        [EnumMember] Offline = 20,
        [EnumMember] Outgoing = 21,
        [EnumMember] PRIVATE = 22,
        [EnumMember] PUBLIC = 23,
        [EnumMember] UserLevel = 24,
    } // end enum
} // end namespace
