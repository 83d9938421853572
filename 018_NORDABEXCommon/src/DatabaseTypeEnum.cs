using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Database type enum
    /// </summary>
    [Serializable]
    public enum DatabaseTypeEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] UNDEFINED = 0,

        /// <summary>
        /// SQLite type
        /// </summary>
        [EnumMember] SQLITE = 1,

        /// <summary>
        /// MySQL database
        /// </summary>
        [EnumMember] MYSQL = 2,

        /// <summary>
        /// MariaDB database from MySQL database
        /// </summary>
        [EnumMember] MARIADB = 3,
    } // end enum
} // end namespace
