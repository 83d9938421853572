using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Database field type enum
    /// </summary>
    [Serializable]
    public enum FieldTypeEnum
    {
        /// <summary>
        /// Standard string
        /// </summary>
        [EnumMember] String = 0,

        /// <summary>
        /// Date and time
        /// </summary>
        [EnumMember] Date = 1,

        /// <summary>
        /// Integer
        /// </summary>
        [EnumMember] Integer = 2,

        /// <summary>
        /// Decimal
        /// </summary>
        [EnumMember] Decimal = 3,

        /// <summary>
        /// Double
        /// </summary>
        [EnumMember] Double = 4,

        /// <summary>
        /// Boolean type (0 / 1)
        /// </summary>
        [EnumMember] Boolean = 5,

        /// <summary>
        /// Country reference
        /// </summary>
        [EnumMember] Country = 10,

        /// <summary>
        /// Band reference
        /// </summary>
        [EnumMember] Band = 11,

        /// <summary>
        /// Mode reference
        /// </summary>
        [EnumMember] Mode = 12,

        /// <summary>
        /// Associations reference
        /// </summary>
        [EnumMember] Associations = 13,

        /// <summary>
        /// Cq Zone reference
        /// </summary>
        [EnumMember] CQ = 14,

        /// <summary>
        /// Cq Itu reference
        /// </summary>
        [EnumMember] ITU = 15,
        // Names that callers use; a name for an existing member shares its value.
        BAND = Band,
        [EnumMember] BOOL = 16,
        BOOLEAN = Boolean,
        [EnumMember] BYTE = 17,
        Bool = BOOL,
        [EnumMember] CALLSIGN = 18,
        COUNTRY = Country,
        [EnumMember] Cqz = 19,
        DATE = Date,
        [EnumMember] DATETIME = 20,
        DECIMAL = Decimal,
        DateTime = DATETIME,
        Datetime = DATETIME,
        [EnumMember] Double2 = 21,
        [EnumMember] Double8 = 22,
        [EnumMember] Frequency = 23,
        [EnumMember] INT = 24,
        INTEGER = Integer,
        [EnumMember] INTPOSITIVE = 25,
        Int = INT,
        [EnumMember] Int2 = 26,
        Itu = ITU,
        [EnumMember] LONG = 27,
        MODE = Mode,
        [EnumMember] Qsl1Type = 28,
        [EnumMember] ROTOR = 29,
        [EnumMember] SBYTE = 30,
        [EnumMember] SHORT = 31,
        [EnumMember] SIGNED = 32,
        STRING = String,
        [EnumMember] TEXT = 33,
        Text = TEXT,
        [EnumMember] USHORT = 34,
        [EnumMember] UploadType = 35,
    } // end enum
} // end namespace
