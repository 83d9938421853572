using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// DX cluster status enum
    /// </summary>
    [Serializable]
    public enum ClusterStatusEnum
    {
        /// <summary>
        /// Inactive status
        /// </summary>
        [EnumMember] Inactive = -1,

        /// <summary>
        /// Experimental
        /// </summary>
        [EnumMember] Experimental = 0,

        /// <summary>
        /// Stable
        /// </summary>
        [EnumMember] Stable = 1,

        /// <summary>
        /// User Defined
        /// </summary>
        [EnumMember] UserDefined = 2,
    } // end enum
} // end namespace
