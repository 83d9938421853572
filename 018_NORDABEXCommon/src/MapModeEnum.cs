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
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Azimuthal = 100,
        [EnumMember] BTCI = 101,
        [EnumMember] Both = 102,
        [EnumMember] Cluster = 103,
        [EnumMember] ClusterQso = 104,
        [EnumMember] DX = 105,
        [EnumMember] Default = 106,
        [EnumMember] QSO = 107,
        Qso = QSO,
        [EnumMember] Standard = 108,
        [EnumMember] Sun = 109,
    } // end enum
} // end namespace
