using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Statistic Type enum
    /// </summary>
    [Serializable]
    public enum StatisticTypeEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] Undefineds = 0,

        /// <summary>
        /// Statistics by entity
        /// </summary>
        [EnumMember] CountryStatistics = 1,

        /// <summary>
        /// Statistics by gridquare
        /// </summary>
        [EnumMember] GridsquareStatistics = 2,
    } // end enum
} // end namespace
