using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// QSL Sent status enumeration
    /// </summary>
    [Serializable]
    public enum SentStatusEnum
    {
        /// <summary>
        /// QSL informations are invalid or wrong
        /// </summary>
        [EnumMember] Invalid = -1,

        /// <summary>
        /// QSL Not requested or issued
        /// </summary>
        [EnumMember] Undefined = 0,

        /// <summary>
        /// QSL rejected from our recipient
        /// </summary>
        [EnumMember] No = 1,

        /// <summary>
        /// QSL requested from our recipient
        /// </summary>
        [EnumMember] Requested = 2,

        /// <summary>
        /// QSL queue to be sent to our recipient
        /// </summary>
        [EnumMember] Queued = 3,

        /// <summary>
        /// QSL sent to our recipient
        /// </summary>
        [EnumMember] Yes = 4,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] DELIVERED = 5,
        [EnumMember] Empty = 6,
        I = Invalid,
        [EnumMember] M = 7,
        N = No,
        NO = No,
        [EnumMember] NOP = 8,
        [EnumMember] NOT_SENT = 9,
        [EnumMember] NULL = 10,
        [EnumMember] None = 11,
        [EnumMember] Pending = 12,
        [EnumMember] Printed = 13,
        Q = Queued,
        R = Requested,
        REQUESTED = Requested,
        [EnumMember] Ready = 14,
        [EnumMember] Received = 15,
        [EnumMember] Report = 16,
        [EnumMember] Retry = 17,
        [EnumMember] SENT = 18,
        [EnumMember] Send = 19,
        Sent = SENT,
        [EnumMember] Unknown = 20,
        [EnumMember] Waiting = 21,
        Y = Yes,
        YES = Yes,
    } // end enum
} // end namespace
