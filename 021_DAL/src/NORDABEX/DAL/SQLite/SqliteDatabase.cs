using System;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.DAL.SQLite
{
    /// <summary>
    /// The logbook in a SQLite file (Mono.Data.Sqlite). A file deployed from the empty template
    /// gets its table on the first connection; dates are stored as "yyyy-MM-dd HH:mm:ss" UTC text.
    /// </summary>
    public class SqliteDatabase : SqlDatabase
    {
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public SqliteDatabase(DatabaseConfiguration configuration) : base(configuration)
        {
        }

        protected override DbConnection CreateConnection()
        {
            return new SqliteConnection("Data Source=" + Configuration.Path + ";Version=3;");
        }

        protected override string LastInsertIdSql => "SELECT last_insert_rowid()";

        protected override string IdColumnDefinition => "INTEGER PRIMARY KEY AUTOINCREMENT";

        protected override string ColumnType(QsoColumnKind kind)
        {
            switch (kind)
            {
                case QsoColumnKind.Integer:
                case QsoColumnKind.Boolean:
                    return "INTEGER";
                case QsoColumnKind.Real:
                    return "REAL";
                default:
                    return "TEXT";
            }
        }

        protected override object ToDbValue(object value)
        {
            switch (value)
            {
                case DateTime date:
                    return date.ToString(DateFormat, CultureInfo.InvariantCulture);
                case decimal number:
                    return (double)number;
                case bool flag:
                    return flag ? 1 : 0;
                default:
                    return base.ToDbValue(value);
            }
        }

        /// <summary>
        /// Opens an existing file only (SQLite would make an empty one), and gives it the
        /// logbook table and any column it lacks.
        /// </summary>
        public override bool Connect(bool silent)
        {
            try
            {
                if (!File.Exists(Configuration.Path)) throw new FileNotFoundException("Database file not found", Configuration.Path);
                lock (dbLock)
                {
                    using (DbConnection connection = Open())
                    {
                        UpdateSchema(connection);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write("Database connection failed: " + Configuration, ex);
                if (!silent) throw;
                return false;
            }
        }

        public override string GetDatabaseInformation(DatabaseInfoEnum field)
        {
            switch (field)
            {
                case DatabaseInfoEnum.DatabaseType:
                case DatabaseInfoEnum.ConnectionInfo:
                case DatabaseInfoEnum.DefaultExtension:
                    return base.GetDatabaseInformation(field);
                default:
                    return Configuration.Path;
            }
        }

        public override DatabaseTypeEnum GetDatabaseType() => DatabaseTypeEnum.SQLITE;

        public override string GetDatabaseName() => Path.GetFileNameWithoutExtension(Configuration.Path);

        public override string ConcatenateFields(string field1, string field2)
        {
            return "TRIM(IFNULL(" + field1 + ", '') || ' ' || IFNULL(" + field2 + ", ''))";
        }

        public override void Vacuum()
        {
            try
            {
                Execute("VACUUM");
            }
            catch (Exception ex)
            {
                LogWriter.Write("Vacuum failed", ex);
            }
        }

        /// <summary>
        /// A SQLite file needs no administrator: the table is created or completed.
        /// </summary>
        public override DatabaseChecksEnum PerformDatabaseUpdate(string scriptName, string dbVersion)
        {
            try
            {
                lock (dbLock)
                {
                    using (DbConnection connection = Open())
                    {
                        return UpdateSchema(connection);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Database upgrade failed", ex);
                return DatabaseChecksEnum.DATABASE_NOT_UPDATED;
            }
        }

        public override void Dispose()
        {
            SqliteConnection.ClearAllPools();
        }
    }
}
