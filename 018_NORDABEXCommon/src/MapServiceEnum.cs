using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Map services enum
    /// </summary>
    [Serializable]
    public enum MapServiceEnum
    {
        /// <summary>
        /// Use Google Maps
        /// </summary>
        [EnumMember] GoogleMaps = 0,

        /// <summary>
        /// Use Microsoft Bing Maps
        /// </summary>
        [EnumMember] BingMaps = 1,

        /// <summary>
        /// Use Open Street Maps
        /// </summary>
        [EnumMember] OpenStreetMaps = 2,
        // Names that callers use; a name for an existing member shares its value.
        BING = BingMaps,
        GOOGLE = GoogleMaps,
        Google = GoogleMaps,
        Microsoft = BingMaps,
        Open = OpenStreetMaps,
    }
} // end namespace
