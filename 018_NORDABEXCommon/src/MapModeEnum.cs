using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Map type enum
    /// </summary>
    [Serializable]
    public enum MapModeEnum
    {
        /// <summary>
        /// Show qso only
        /// </summary>
        [EnumMember] QsoMap = 0,

        /// <summary>
        /// Show cluster map only
        /// </summary>
        [EnumMember] ClusterMap = 1,

        /// <summary>
        /// Show qso and cluster map
        /// </summary>
        [EnumMember] MixedMode = 99,
    } // end enum
} // end namespace
