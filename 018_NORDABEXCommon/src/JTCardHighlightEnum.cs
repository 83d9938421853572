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
    } // end enum
} // end namespace
