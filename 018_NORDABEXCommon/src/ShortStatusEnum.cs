using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Short status enum
    /// </summary>
    [Serializable]
    public enum ShortStatusEnum
    {
        /// <summary>
        /// Unknown status
        /// </summary>
        [EnumMember] Invalid = -1,

        /// <summary>
        /// station never worked
        /// </summary>
        [EnumMember] NotWorked = 0,

        /// <summary>
        /// worked station (no received qsl card)
        /// </summary>
        [EnumMember] Worked = 1,

        /// <summary>
        /// worked and confirmed station (received qsl card)
        /// </summary>
        [EnumMember] Confirmed = 2,
    } // end enum
} // end namespace
