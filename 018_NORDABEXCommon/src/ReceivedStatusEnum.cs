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
    } // end enum
} // end namespace
