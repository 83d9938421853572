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
    } // end enum
} // end namespace
