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
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] AtLocation = 3,
        Confirm = Confirmed,
        [EnumMember] No = 4,
        [EnumMember] None = 5,
        [EnumMember] Validated = 6,
        [EnumMember] Yes = 7,
    } // end enum
} // end namespace
