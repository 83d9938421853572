using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// JT Card hight light enum
    /// </summary>
    [Serializable]
    public enum JTCardHighlightEnum
    {
        /// <summary>
        /// CQ
        /// </summary>
        [EnumMember] HighlightCQ = 0,

        /// <summary>
        /// WB
        /// </summary>
        [EnumMember] HighlightWB = 1,

        /// <summary>
        /// Show Flags
        /// </summary>
        [EnumMember] ShowFlags = 2,

        /// <summary>
        /// Sort Cards
        /// </summary>
        [EnumMember] SortCards = 3,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] CallSignWorkedHighlight = 4,
        [EnumMember] CountryHighlight = 5,
        [EnumMember] MessageTypeHighlight = 6,
    } // end enum
} // end namespace
