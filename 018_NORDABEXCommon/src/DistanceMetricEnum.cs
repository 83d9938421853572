using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Distance measure
    /// </summary>
    [Serializable]
    public enum DistanceMetricEnum
    {
        /// <summary>
        /// Kilometres
        /// </summary>
        [EnumMember] Kilometres = 0,

        /// <summary>
        /// Miles
        /// </summary>
        [EnumMember] Miles = 1,
    } // end enum
} // end namespace
