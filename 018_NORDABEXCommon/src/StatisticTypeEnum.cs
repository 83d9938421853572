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
        // Names that callers use; a name for an existing member shares its value.
        GridSquareStatistics = GridsquareStatistics,
    } // end enum
} // end namespace
