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

    } // end enum
} // end namespace
