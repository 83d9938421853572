using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Database info enum
    /// </summary>
    [Serializable]
    public enum DatabaseInfoEnum
    {
        /// <summary>
        /// Database Type
        /// </summary>
        [EnumMember] DatabaseType = 0,

        /// <summary>
        /// Connection info
        /// </summary>
        [EnumMember] ConnectionInfo = 1,

        /// <summary>
        /// Default extension if the database type is sqlite and no
        /// file is set
        /// </summary>
        [EnumMember] DefaultExtension = 2,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] DataSource = 3,
        [EnumMember] Path = 4,
    } // end enum
} // end namespace
