using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Comparison Operators
    /// </summary>
    [Serializable]
    public enum ComparisonValueEnum
    {
        /// <summary>
        /// where value of the column is the same of the providerd parameter
        /// </summary>
        [EnumMember] EQUAL = 1,

        /// <summary>
        /// where value of the column is different from the providerd parameter
        /// </summary>
        [EnumMember] NOT_EQUAL = 2,

        /// <summary>
        /// where value of the column is greater than the providerd parameter
        /// </summary>
        [EnumMember] GREATER = 3,

        /// <summary>
        /// where value of the column is greater or equalthan the providerd parameter
        /// </summary>
        [EnumMember] GREATER_OR_EQUAL = 4,

        /// <summary>
        /// where value of the column is smaller or equal than the providerd parameter
        /// </summary>
        [EnumMember] SMALLER_OR_EQUAL = 5,

        /// <summary>
        /// where value of the column is smaller than the providerd parameter
        /// </summary>
        [EnumMember] SMALLER = 6,

        /// <summary>
        /// where value of the column contains the providerd parameter
        /// </summary>
        [EnumMember] LIKE = 7,

        /// <summary>
        /// where value of the column ends with the providerd parameter
        /// </summary>
        [EnumMember] LIKE_ENDING_IN = 8,

        /// <summary>
        /// where value of the column starts with the providerd parameter
        /// </summary>
        [EnumMember] LIKE_STARTING_WITH = 9,

        /// <summary>
        /// where value of the column is in the array of the providerd parameter
        /// </summary>
        [EnumMember] IN = 10,

        /// <summary>
        /// where value of the column is not null
        /// </summary>
        [EnumMember] NOT_NULL = 11,

        /// <summary>
        /// where value of the column is null
        /// </summary>
        [EnumMember] NULL = 12,
        // Names that callers use; a name for an existing member shares its value.
        Contains = LIKE,
        ContainsStart = LIKE_STARTING_WITH,
        Equal = EQUAL,
        EqualIn = IN,
        EqualNoCase = EQUAL,
        EqualOrGreaterThan = GREATER_OR_EQUAL,
        EqualOrLessThan = SMALLER_OR_EQUAL,
        EqualOrLessanThan = SMALLER_OR_EQUAL,
        EqualTo = EQUAL,
        [EnumMember] Full = 13,
        GraterEqual = GREATER_OR_EQUAL,
        Greater = GREATER,
        GreaterEqual = GREATER_OR_EQUAL,
        GreaterOrEqual = GREATER_OR_EQUAL,
        GreaterOrEqualThan = GREATER_OR_EQUAL,
        GreaterOrEqualTo = GREATER_OR_EQUAL,
        GreaterOrEquals = GREATER_OR_EQUAL,
        GreaterThanOrEqual = GREATER_OR_EQUAL,
        GreatherOrEqualThan = GREATER_OR_EQUAL,
        [EnumMember] HasNoValue = 14,
        [EnumMember] HasValue = 15,
        IS_EQUAL_TO = EQUAL,
        In = IN,
        InValues = IN,
        IsEqual = EQUAL,
        IsEqualTo = EQUAL,
        IsNotNull = NOT_NULL,
        IsNull = NULL,
        LOWER = SMALLER,
        Less = SMALLER,
        LessEqual = SMALLER_OR_EQUAL,
        LessOrEqual = SMALLER_OR_EQUAL,
        LessOrEqualThan = SMALLER_OR_EQUAL,
        LessOrEqualTo = SMALLER_OR_EQUAL,
        LessOrEquals = SMALLER_OR_EQUAL,
        LessThan = SMALLER,
        LessThanOrEqual = SMALLER_OR_EQUAL,
        Like = LIKE,
        LowerEqual = SMALLER_OR_EQUAL,
        MajorOrEqual = GREATER_OR_EQUAL,
        MinorOrEqual = SMALLER_OR_EQUAL,
        NotEqual = NOT_EQUAL,
    } // end enum
} // end namespace
