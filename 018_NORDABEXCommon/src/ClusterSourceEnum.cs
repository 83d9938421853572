using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Cluster source enum
    /// </summary>
    [Serializable]
    public enum ClusterSourceEnum
    {
        /// <summary>
        /// if the source is a cluster
        /// </summary>
        [EnumMember] Cluster = 0,

        /// <summary>
        /// if the source is a supercluster
        /// </summary>
        [EnumMember] SuperCluster = 1,

        /// <summary>
        /// Any source
        /// </summary>
        [EnumMember] Any = 999,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] CallSD = 1000,
        SUPERCLUSTER = SuperCluster,
        [EnumMember] Wotasteddi_ITU_List = 1001,
    } // end enum
} // end namespace
