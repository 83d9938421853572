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
    } // end enum
} // end namespace
