using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Sample type
    /// </summary>
    [Serializable]
    public enum SampleType
    {
        /// <summary>
        /// INT16
        /// </summary>
        [EnumMember] INT16 = 0,

        /// <summary>
        /// INT24
        /// </summary>
        [EnumMember] INT24 = 1,

        /// <summary>
        /// INT32
        /// </summary>
        [EnumMember] INT32 = 2,

        /// <summary>
        /// FLOAT32
        /// </summary>
        [EnumMember] FLOAT32 = 3,
    } // end enum
} // end namespace
