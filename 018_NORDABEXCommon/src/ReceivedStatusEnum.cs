using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// QSL Received status enumeration
    /// </summary>
    [Serializable]
    public enum ReceivedStatusEnum
    {
        /// <summary>
        /// QSL informations are invalided or wrong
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
        /// QSL received from our recipient
        /// </summary>
        [EnumMember] Yes = 3,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Confirmado = 4,
        [EnumMember] Confirmed = 5,
        [EnumMember] Empty = 6,
        I = Invalid,
        [EnumMember] IncorrectConfirmed = 7,
        N = No,
        NO = No,
        [EnumMember] Needed = 8,
        [EnumMember] NewOneWorkedBandMode = 9,
        [EnumMember] NewOneWorkedMode = 10,
        [EnumMember] NewToProcess = 11,
        [EnumMember] None = 12,
        [EnumMember] NotNeeded = 13,
        [EnumMember] NotNewOneWorkedBandModeNeedConfirmation = 14,
        [EnumMember] Pending = 15,
        R = Requested,
        [EnumMember] RECEIVED = 16,
        Received = RECEIVED,
        [EnumMember] Reconfirm = 17,
        [EnumMember] RequestReceived = 18,
        [EnumMember] Unknown = 19,
        [EnumMember] Verified = 20,
        [EnumMember] Waited = 21,
        [EnumMember] Wanted = 22,
        [EnumMember] Worked = 23,
        Y = Yes,
        YES = Yes,
    } // end enum
} // end namespace
