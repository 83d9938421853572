using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// QSL card field alignment
    /// </summary>
    [Serializable]
    public enum QslCardAlignment
    {
        /// <summary>
        /// Left alignment
        /// </summary>
        [EnumMember] Left = 0,

        /// <summary>
        /// Center alignment
        /// </summary>
        [EnumMember] Center = 1,

        /// <summary>
        /// Right alignment
        /// </summary>
        [EnumMember] Right = 2,
    } // end enum
} // end namespace
