using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Source priority enum
    /// </summary>
    [Serializable]
    public enum SourcePriorityEnum
    {
        /// <summary>
        /// Nothing selected
        /// </summary>
        [EnumMember] None = 0,

        /// <summary>
        /// ExternalSource as source
        /// </summary>
        [EnumMember] ExternalSource = 1,

        /// <summary>
        /// CTY.Dat as source
        /// </summary>
        [EnumMember] CTY = 2,

        /// <summary>
        /// Clublog as source
        /// </summary>
        [EnumMember] Clublog = 3,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] CTYDatabase = 4,
        [EnumMember] ClublogDatabase = 5,
        [EnumMember] DiskMemory = 6,
        [EnumMember] HamQTH = 7,
        [EnumMember] LotW = 8,
        [EnumMember] PRIMARY = 9,
        [EnumMember] QRZ_COM = 10,
        [EnumMember] SECONDARY = 11,
        [EnumMember] TERCIARY = 12,
    } // end enum
} // end namespace
