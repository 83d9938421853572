using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Network outbound message enum
    /// </summary>
    [Serializable]
    public enum NetworkOutboundMessageTypeEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] UNDEFINED = 0,

        /// <summary>
        /// ADIF Message
        /// </summary>
        [EnumMember] ADIF_MESSAGE = 1,

        /// <summary>
        /// PstRotator Message
        /// </summary>
        [EnumMember] PSTROTATOR = 2,

        /// <summary>
        /// Callsign message
        /// </summary>
        [EnumMember] CALLSIGN = 3,

        /// <summary>
        /// Database updated message
        /// </summary>
        [EnumMember] DB_UPDATED = 4,

        /// <summary>
        /// ENTRYLOG UDP message
        /// </summary>
        [EnumMember] N1MM_CONTACT = 5,

        /// <summary>
        /// JT Message
        /// </summary>
        [EnumMember] JT_COMMAND = 6,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] ADIF = 7,
        [EnumMember] DataChanged = 8,
        [EnumMember] InternetSocketQso = 9,
        [EnumMember] N1MM = 10,
        [EnumMember] NONE = 11,
        [EnumMember] NoNetwork = 12,
        None = NONE,
        [EnumMember] OnCallsignEntered = 13,
        PstRotator = PSTROTATOR,
        [EnumMember] QSOCounter = 14,
        [EnumMember] QSO_DATACHANGE = 15,
        [EnumMember] Qso = 16,
        [EnumMember] Rotator = 17,
    }
} // end namespace
