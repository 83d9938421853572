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
    }
} // end namespace
