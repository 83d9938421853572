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

        // The same types under the names that callers use.
        [EnumMember] Undefined = UNDEFINED,
        [EnumMember] None = UNDEFINED,
        [EnumMember] SQLite = SQLITE,
        [EnumMember] Sqlite = SQLITE,
        [EnumMember] DTE_SQLITE = SQLITE,
        [EnumMember] MySql = MYSQL,
        [EnumMember] MySQL = MYSQL,
        [EnumMember] DTE_MYSQL = MYSQL,
        [EnumMember] MariaDb = MARIADB,
        [EnumMember] MariaDB = MARIADB,
        [EnumMember] DTE_MARIADB = MARIADB,
    } // end enum
} // end namespace
