using System;
using System.Data.Common;
using MySql.Data.MySqlClient;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.DAL.MySql
{
    /// <summary>
    /// The logbook on a MySQL or MariaDB server (the schema of database_mysql.sql and
    /// database_mariadb.sql, deployed by NORDABEX.DAL.DEPLOY).
    /// </summary>
    public class MySqlDatabase : SqlDatabase
    {
        public MySqlDatabase(DatabaseConfiguration configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Connection string of the configuration, with other credentials when given.
        /// </summary>
        public static string ConnectionString(DatabaseConfiguration configuration, string user = null, string password = null)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder
            {
                Server = configuration.Address,
                Database = configuration.DatabaseName,
                UserID = user ?? configuration.User,
                Password = password ?? configuration.Password,
                SslMode = configuration.SecureConnection ? MySqlSslMode.Required : MySqlSslMode.None,
                AllowUserVariables = true,
                CharacterSet = "utf8mb4",
            };
            if (configuration.Port > 0) builder.Port = (uint)configuration.Port;
            return builder.ConnectionString;
        }

        protected override DbConnection CreateConnection() => new MySqlConnection(ConnectionString(Configuration));

        protected override string LastInsertIdSql => "SELECT LAST_INSERT_ID()";

        protected override string IdColumnDefinition => "BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY";

        protected override string ColumnType(QsoColumnKind kind)
        {
            switch (kind)
            {
                case QsoColumnKind.Integer: return "BIGINT NULL";
                case QsoColumnKind.Real: return "DOUBLE NULL";
                case QsoColumnKind.Boolean: return "TINYINT(1) NULL";
                case QsoColumnKind.DateTime: return "DATETIME NULL";
                default: return "TEXT NULL";
            }
        }

        public override DatabaseTypeEnum GetDatabaseType() => Configuration.DatabaseType;

        public override string GetDatabaseName() => Configuration.DatabaseName;

        public override string ConcatenateFields(string field1, string field2)
        {
            return "TRIM(CONCAT_WS(' ', " + field1 + ", " + field2 + "))";
        }

        /// <summary>
        /// Only SQLite files are vacuumed.
        /// </summary>
        public override void Vacuum()
        {
        }

        /// <summary>
        /// Brings the user's logbook up to the program's table with the administrator's login
        /// (the upgrade form passes the root user and password).
        /// </summary>
        public override DatabaseChecksEnum PerformDatabaseUpdate(string scriptName, string dbVersion)
        {
            if (string.IsNullOrWhiteSpace(scriptName) || string.IsNullOrWhiteSpace(dbVersion) || string.IsNullOrWhiteSpace(Configuration.DatabaseName))
            {
                return DatabaseChecksEnum.ParametersMissing;
            }
            try
            {
                lock (dbLock)
                {
                    using (MySqlConnection connection = new MySqlConnection(ConnectionString(Configuration, scriptName, dbVersion)))
                    {
                        connection.Open();
                        return UpdateSchema(connection);
                    }
                }
            }
            catch (MySqlException ex) when (ex.Number == 1049)
            {
                return DatabaseChecksEnum.DoesNotExist;
            }
            catch (Exception ex)
            {
                LogWriter.Write("Database upgrade failed", ex);
                return DatabaseChecksEnum.DATABASE_NOT_UPDATED;
            }
        }
    }
}
