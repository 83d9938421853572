using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Grid visualization method enum
    /// </summary>
    [Serializable]
    public enum GridVisualizationMethodEnum
    {
        /// <summary>
        /// Represents the grid visualization method using a log-based approach.
        /// </summary>
        [EnumMember] UseLog = 0,

        /// <summary>
        /// Use DB Query parameter
        /// </summary>
        [EnumMember] UseQueryParameters = 1,
    } // end enum
} // end namespace
