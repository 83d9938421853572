using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MySql.Data.MySqlClient;
using Mono.Data.Sqlite;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.DAL.DEPLOY;
using NORDABEX.DAL.MySql;
using NORDABEX.DAL.SQLite;
using NORDABEX.INTERFACES;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.DAL
{
    /// <summary>
    /// The program's one way to its logbook: connects the engine of the configured database type
    /// (ProgramStorage.RunningConfig.DbConfiguration) and hands it out as CurrentDatabase; tests,
    /// deploys and describes databases for the settings screens.
    /// </summary>
    public static class DatabaseManagement
    {
        /// <summary>
        /// The schema files that DatabaseDeployment reads from the configuration folder; they ship
        /// in the program's config folder.
        /// </summary>
        private static readonly string[] SchemaFiles = { "database_mysql.sql", "database_mariadb.sql", "database_sqlite_ver1.sql" };

        public delegate void DatabaseUpgradeHandler(DatabaseTypeEnum databaseType);

        /// <summary>
        /// Raised when the connected logbook lacks tables or columns of this version; the main
        /// form opens FormUpgradeDatabase.
        /// </summary>
        public static event DatabaseUpgradeHandler DatabaseUpgradeEvent;

        /// <summary>
        /// The connected logbook; null until Connect succeeds and after Disconnect.
        /// </summary>
        public static iDatabase CurrentDatabase { get; private set; }

        /// <summary>
        /// The names of the database types a logbook can be kept in, as the settings screens list
        /// them (and parse back with Enum.Parse).
        /// </summary>
        public static List<string> AvailableDatabase()
        {
            return new List<string> { nameof(DatabaseTypeEnum.SQLite), nameof(DatabaseTypeEnum.MySQL), nameof(DatabaseTypeEnum.MariaDB) };
        }

        private static SqlDatabase Create(DatabaseConfiguration configuration)
        {
            switch (configuration?.DatabaseType ?? DatabaseTypeEnum.UNDEFINED)
            {
                case DatabaseTypeEnum.SQLITE:
                    return new SqliteDatabase(configuration);
                case DatabaseTypeEnum.MYSQL:
                case DatabaseTypeEnum.MARIADB:
                    return new MySqlDatabase(configuration);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Connects the configured logbook, sets ProgramStorage.DbConnected and raises
        /// ProgramStorage's database connected event; asks for an upgrade when the logbook is
        /// older than the program.
        /// </summary>
        public static bool Connect()
        {
            return Connect(ProgramStorage.RunningConfig?.DbConfiguration);
        }

        internal static bool Connect(DatabaseConfiguration configuration)
        {
            Disconnect();
            SqlDatabase database = null;
            string message;
            try
            {
                database = configuration != null && configuration.Valid ? Create(configuration) : null;
                if (database == null)
                {
                    message = "Database configuration not valid: " + configuration;
                }
                else if (!database.Connect(true))
                {
                    message = "Unable to connect to " + configuration;
                    database = null;
                }
                else
                {
                    message = "Connected to " + configuration;
                    DatabaseChecksEnum check = database.DatabaseUpgradeRequired(0);
                    if (check == DatabaseChecksEnum.DATABASE_NOT_RECOGNIZED || check == DatabaseChecksEnum.DATABASE_REQUIRES_UPDATE)
                    {
                        LogWriter.Write("Database requires an upgrade: " + configuration, LogWriter.Level.Warning);
                        DatabaseUpgradeEvent?.Invoke(configuration.DatabaseType);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Database connection failed", ex);
                message = ex.Message;
                database = null;
            }
            CurrentDatabase = database;
            ProgramStorage.DbConnected = database != null;
            ProgramStorage.RaiseDatabaseConnectedEvent(database != null, message);
            return database != null;
        }

        public static void Disconnect()
        {
            try
            {
                CurrentDatabase?.Dispose();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            CurrentDatabase = null;
            ProgramStorage.DbConnected = false;
        }

        /// <summary>
        /// Drops the pooled connections, so a connection that failed a test is not reused.
        /// </summary>
        public static void ClearConnection()
        {
            try
            {
                MySqlConnection.ClearAllPools();
                SqliteConnection.ClearAllPools();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// True when the configuration reaches a logbook (its table present); the current
        /// connection is left as it is.
        /// </summary>
        public static bool TestConnection(DatabaseConfiguration configuration)
        {
            try
            {
                SqlDatabase database = configuration != null && configuration.Valid ? Create(configuration) : null;
                if (database == null || !database.Connect(true)) return false;
                DatabaseChecksEnum check = database.DatabaseUpgradeRequired(0);
                database.Dispose();
                return check == DatabaseChecksEnum.VALID || check == DatabaseChecksEnum.DATABASE_REQUIRES_UPDATE;
            }
            catch (Exception ex)
            {
                LogWriter.Write("Database test failed", ex);
                return false;
            }
        }

        /// <summary>
        /// Creates a new logbook for the configuration (a SQLite file from the template, or the
        /// server schema), after putting the program's schema files into the configuration folder
        /// (where missing or older).
        /// </summary>
        public static bool DeployDatabase(DatabaseConfiguration configuration)
        {
            try
            {
                Directory.CreateDirectory(Constants.Log4OM2ConfigFolder);
                if (!string.IsNullOrEmpty(Constants.Log4OM2LogFolder)) Directory.CreateDirectory(Constants.Log4OM2LogFolder);
                foreach (string file in SchemaFiles)
                {
                    string source = Path.Combine(Constants.Log4OM2ApplicationPath, "config", file);
                    string target = Path.Combine(Constants.Log4OM2ConfigFolder, file);
                    if (File.Exists(source) && (!File.Exists(target) || File.GetLastWriteTimeUtc(source) > File.GetLastWriteTimeUtc(target)))
                    {
                        File.Copy(source, target, true);
                    }
                }
                if (configuration?.DatabaseType == DatabaseTypeEnum.SQLITE && !string.IsNullOrEmpty(Path.GetDirectoryName(configuration.Path)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(configuration.Path));
                }
                return new DatabaseDeployment().DeployDatabase(configuration);
            }
            catch (Exception ex)
            {
                LogWriter.Write("Database not deployed", ex);
                return false;
            }
        }

        /// <summary>
        /// The logbook's columns and the kind of value each holds: every column when includeAll,
        /// else only those a user may edit (no id and no derived columns).
        /// </summary>
        public static Dictionary<string, FieldTypeEnum> GetDataStructure(bool includeAll = false)
        {
            return QsoColumns.All
                .Where(c => includeAll || (c.Set != null && c.Name != QsoColumns.Id))
                .ToDictionary(c => c.Name, c => FieldType(c));
        }

        private static FieldTypeEnum FieldType(QsoColumn column)
        {
            switch (column.Name)
            {
                case "DXCC":
                case "MY_DXCC":
                    return FieldTypeEnum.Country;
                case "BAND":
                case "BAND_RX":
                    return FieldTypeEnum.Band;
                case "MODE":
                    return FieldTypeEnum.Mode;
                case "CQZ":
                case "MY_CQ_ZONE":
                    return FieldTypeEnum.CQ;
                case "ITUZ":
                case "MY_ITU_ZONE":
                    return FieldTypeEnum.ITU;
                case "CONTACT_ASSOCIATIONS":
                case "MY_ASSOCIATIONS":
                    return FieldTypeEnum.Associations;
            }
            switch (column.Kind)
            {
                case QsoColumnKind.Integer: return FieldTypeEnum.Integer;
                case QsoColumnKind.Real: return FieldTypeEnum.Double;
                case QsoColumnKind.Boolean: return FieldTypeEnum.Boolean;
                case QsoColumnKind.DateTime: return FieldTypeEnum.Date;
                default: return FieldTypeEnum.String;
            }
        }
    }
}
