using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Map enum
    /// </summary>
    [Serializable]
    public enum MapEnum
    {
        /// <summary>
        /// Default map 1
        /// </summary>
        [EnumMember] Default1 = 0,

        /// <summary>
        /// Default map 2
        /// </summary>
        [EnumMember] Default2 = 1,

        /// <summary>
        /// Default map 3
        /// </summary>
        [EnumMember] Default3 = 2,

        /// <summary>
        /// Default map 4
        /// </summary>
        [EnumMember] Default4 = 3,

        /// <summary>
        /// Default map 5
        /// </summary>
        [EnumMember] Default5 = 4,

        /// <summary>
        /// Custom Map
        /// </summary>
        [EnumMember] Custom = 99,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] ALTERNATIVE = 100,
        [EnumMember] B = 101,
        [EnumMember] BLUEMARBLE = 102,
        [EnumMember] BLUEMARBLE4K = 103,
        BLUE_MARBLE = BLUEMARBLE,
        [EnumMember] Bathyorphic = 104,
        BlueMarble = BLUEMARBLE,
        [EnumMember] BulgMarversal = 105,
        [EnumMember] C = 106,
        CUSTOM = Custom,
        [EnumMember] CimMarversal = 107,
        [EnumMember] ClubMarversal = 108,
        [EnumMember] EARTHLIGHT = 109,
        [EnumMember] Europe = 110,
        [EnumMember] FluttMarversal = 111,
        [EnumMember] G = 112,
        [EnumMember] GOOGLE_HYBRID_ANTIALIAS = 113,
        [EnumMember] MyMap = 114,
        [EnumMember] NASA_GODDARD_SPACE_FLIGHT_CENTER = 115,
        [EnumMember] NATURAL_EARTH_V5 = 116,
        [EnumMember] O = 117,
        [EnumMember] P = 118,
        [EnumMember] S = 119,
        [EnumMember] Topo = 120,
        [EnumMember] USER = 121,
        [EnumMember] Usa = 122,
        [EnumMember] WhiteMarversal = 123,
        [EnumMember] World = 124,
    } // end enum
} // end namespace
