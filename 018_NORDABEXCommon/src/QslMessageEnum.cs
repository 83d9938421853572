using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// QSL Message enum
    /// </summary>
    [Serializable]
    public enum QslMessageEnum
    {
        /// <summary>
        /// Nothing, label empty
        /// </summary>
        [EnumMember] Nothing = 0,

        /// <summary>
        /// Comment
        /// </summary>
        [EnumMember] Comment = 1,

        /// <summary>
        /// QSO References
        /// </summary>
        [EnumMember] QSOReferences = 2,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] AwaLabel = 3,
        [EnumMember] EXCHANGE = 4,
        [EnumMember] EdsLabel = 5,
        [EnumMember] English = 6,
        [EnumMember] NIL = 7,
        [EnumMember] NormalLabel = 8,
        [EnumMember] QSLs = 9,
    } // end enum
} // end namespace
