using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// QSL transmission type
    /// </summary>
    [Serializable]
    public enum QslViaEnum
    {
        /// <summary>
        /// Unknown, not yet defined or form unknown
        /// </summary>
        [EnumMember] Undefined = 0,

        /// <summary>
        /// QSL via bureau
        /// </summary>
        [EnumMember] Bureau = 1,

        /// <summary>
        /// QSL via direct own cost
        /// </summary>
        [EnumMember] Direct = 2,

        /// <summary>
        /// QSL via electronic confirmation
        /// </summary>
        [EnumMember] Electronic = 3,
    } // end enum
} // end namespace
