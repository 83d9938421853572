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
    } // end enum
} // end namespace
