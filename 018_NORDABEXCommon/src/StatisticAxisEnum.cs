using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Select the Axis on the chart
    /// </summary>
    [Serializable]
    public enum StatisticAxisEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] None = 0,

        /// <summary>
        /// X axis
        /// </summary>
        [EnumMember] X = 1,

        /// <summary>
        /// Y axis
        /// </summary>
        [EnumMember] Y = 2,

        /// <summary>
        /// Both X and Y axis
        /// </summary>
        [EnumMember] Both = 3,
    } // end enum
} // end namespace
