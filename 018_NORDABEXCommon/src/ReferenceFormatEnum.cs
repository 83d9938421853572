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
        // Names that callers use; a name for an existing member shares its value.
        Numeric = INTEGER,
        String = STRING,
    } // end enum
} // end namespace
