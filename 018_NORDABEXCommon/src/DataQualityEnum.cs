using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// DX spot quality enum
    /// Values are set based on the specifications provided by HRD Logger3
    /// </summary>
    [Serializable]
    public enum DataQualityEnum
    {
        /// <summary>
        /// Undefined / unknown
        /// </summary>
        [EnumMember] Undefined = 0,

        /// <summary>
        /// Lower bound
        /// </summary>
        [EnumMember] Poor = 1,

        /// <summary>
        /// Bottom 25% for signal strength
        /// </summary>
        [EnumMember] Low = 2,

        /// <summary>
        /// 25%-75% = 50th percentile for signal strength
        /// </summary>
        [EnumMember] Medium = 3,

        /// <summary>
        /// Top 25% for signal strength
        /// </summary>
        [EnumMember] High = 4,

        /// <summary>
        /// 95th percentile upwards for signal strength
        /// </summary>
        [EnumMember] Excellent = 5,

        /// <summary>
        /// Spot heard by another station
        /// </summary>
        [EnumMember] Spot = 6,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] ATNO = 7,
        [EnumMember] CW = 8,
        [EnumMember] NotTrusted = 9,
        [EnumMember] Phone = 10,
        [EnumMember] a4CALLAR = 11,
    } // end enum
} // end namespace
