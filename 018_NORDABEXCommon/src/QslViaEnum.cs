using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// QSL transmission type
    /// </summary>
    [Serializable]
    public enum QslViaEnum
    {
        /// <summary>
        /// Unknown, not yet defined or form unknown
        /// </summary>
        [EnumMember] Undefined = 0,

        /// <summary>
        /// QSL via bureau
        /// </summary>
        [EnumMember] Bureau = 1,

        /// <summary>
        /// QSL via direct own cost
        /// </summary>
        [EnumMember] Direct = 2,

        /// <summary>
        /// QSL via electronic confirmation
        /// </summary>
        [EnumMember] Electronic = 3,
        // Names that callers use; a name for an existing member shares its value.
        BUREAU = Bureau,
        DIRECT = Direct,
        [EnumMember] EClog = 4,
        ELECTRONIC = Electronic,
        [EnumMember] Empty = 5,
        [EnumMember] Internet = 6,
        NONE = Undefined,
        [EnumMember] NonDefined = 7,
        None = Undefined,
        [EnumMember] Unknown = 8,
        [EnumMember] Upload = 9,
        none = Undefined,
    } // end enum
} // end namespace
