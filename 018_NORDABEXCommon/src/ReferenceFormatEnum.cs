using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Reference format enum
    /// </summary>
    [Serializable]
    public enum ReferenceFormatEnum
    {
        /// <summary>
        /// string format value
        /// </summary>
        [EnumMember] STRING = 0,

        /// <summary>
        /// integer format value
        /// </summary>
        [EnumMember] INTEGER = 1,
    } // end enum
} // end namespace
