using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.INTERFACES;
using NORDABEX.Logger;

namespace NORDABEX.DAL
{
    /// <summary>
    /// The logbook on an ADO.NET engine: the one QSO table of <see cref="QsoColumns"/>, read and
    /// written with parameters. The SQLite and MySQL/MariaDB engines give the connection and the
    /// few dialect differences. Each operation opens its own connection under one lock, so callers
    /// on other threads (the grid, imports) do not share a connection.
    /// </summary>
    public abstract class SqlDatabase : iDatabase
    {
        private static readonly Regex identifier = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$");

        protected readonly object dbLock = new object();

        protected SqlDatabase(DatabaseConfiguration configuration)
        {
            Configuration = configuration;
        }

        public DatabaseConfiguration Configuration { get; }

        public event EventHandler<WorkedEventClass> WorkedEvent;

        public event EventHandler<OperationCompleted> OperationCompletedEvent;

        /// <summary>
        /// A new, closed connection to the logbook.
        /// </summary>
        protected abstract DbConnection CreateConnection();

        /// <summary>
        /// The statement that returns the id of the row just inserted on the same connection.
        /// </summary>
        protected abstract string LastInsertIdSql { get; }

        /// <summary>
        /// Definition of the auto-numbered id column.
        /// </summary>
        protected abstract string IdColumnDefinition { get; }

        /// <summary>
        /// Column type of each column kind.
        /// </summary>
        protected abstract string ColumnType(QsoColumnKind kind);

        public abstract DatabaseTypeEnum GetDatabaseType();

        public abstract string GetDatabaseName();

        public abstract string ConcatenateFields(string field1, string field2);

        public abstract void Vacuum();

        public abstract DatabaseChecksEnum PerformDatabaseUpdate(string scriptName, string dbVersion);

        /// <summary>
        /// Value as the engine stores it (dates as the engine's date values).
        /// </summary>
        protected virtual object ToDbValue(object value)
        {
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// Date read back from the engine, as UTC.
        /// </summary>
        protected virtual DateTime? ReadDate(object value)
        {
            if (value is DateTime date) return DateTime.SpecifyKind(date, DateTimeKind.Utc);
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime parsed))
            {
                return DateTime.SpecifyKind(parsed, DateTimeKind.Utc);
            }
            return null;
        }

        public virtual bool Connect(bool silent)
        {
            try
            {
                lock (dbLock)
                {
                    using (DbConnection connection = Open())
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Database connection failed: " + Configuration, ex);
                if (!silent) throw;
                return false;
            }
        }

        public virtual string GetDatabaseInformation(DatabaseInfoEnum field)
        {
            switch (field)
            {
                case DatabaseInfoEnum.DatabaseType:
                    return GetDatabaseType().ToString();
                case DatabaseInfoEnum.ConnectionInfo:
                    return Configuration.ToString();
                case DatabaseInfoEnum.DefaultExtension:
                    return ".SQLite";
                default:
                    return GetDatabaseName();
            }
        }

        protected DbConnection Open()
        {
            DbConnection connection = CreateConnection();
            connection.Open();
            return connection;
        }

        protected static DbCommand Command(DbConnection connection, string sql, IEnumerable<KeyValuePair<string, object>> parameters = null)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            if (parameters != null)
            {
                foreach (var parameter in parameters)
                {
                    DbParameter dbParameter = command.CreateParameter();
                    dbParameter.ParameterName = "@" + parameter.Key;
                    dbParameter.Value = parameter.Value ?? DBNull.Value;
                    command.Parameters.Add(dbParameter);
                }
            }
            return command;
        }

        #region Schema

        /// <summary>
        /// Names of the logbook table's columns, or null when the table is missing.
        /// </summary>
        protected List<string> ExistingColumns(DbConnection connection)
        {
            try
            {
                using (DbCommand command = Command(connection, "SELECT * FROM " + QsoColumns.Table + " WHERE 1 = 0"))
                using (DbDataReader reader = command.ExecuteReader())
                {
                    return Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToList();
                }
            }
            catch (DbException)
            {
                return null;
            }
        }

        protected string CreateTableSql()
        {
            return "CREATE TABLE IF NOT EXISTS " + QsoColumns.Table + " (" + QsoColumns.Id + " " + IdColumnDefinition + ", " +
                string.Join(", ", QsoColumns.Writable.Select(c => c.Name + " " + ColumnType(c.Kind))) + ")";
        }

        /// <summary>
        /// Creates the logbook table when missing and adds the columns it lacks.
        /// </summary>
        /// <returns>Created when the table was made, Exists when it was there.</returns>
        protected DatabaseChecksEnum UpdateSchema(DbConnection connection)
        {
            List<string> columns = ExistingColumns(connection);
            if (columns == null)
            {
                using (DbCommand command = Command(connection, CreateTableSql()))
                {
                    command.ExecuteNonQuery();
                }
                return DatabaseChecksEnum.Created;
            }
            foreach (QsoColumn column in QsoColumns.Writable.Where(c => !columns.Contains(c.Name, StringComparer.OrdinalIgnoreCase)))
            {
                using (DbCommand command = Command(connection, "ALTER TABLE " + QsoColumns.Table + " ADD COLUMN " + column.Name + " " + ColumnType(column.Kind)))
                {
                    command.ExecuteNonQuery();
                }
            }
            return DatabaseChecksEnum.Exists;
        }

        public virtual DatabaseChecksEnum DatabaseUpgradeRequired(int upgradeToVersion)
        {
            try
            {
                lock (dbLock)
                {
                    using (DbConnection connection = Open())
                    {
                        List<string> columns = ExistingColumns(connection);
                        if (columns == null) return DatabaseChecksEnum.DATABASE_NOT_RECOGNIZED;
                        return QsoColumns.Writable.All(c => columns.Contains(c.Name, StringComparer.OrdinalIgnoreCase))
                            ? DatabaseChecksEnum.VALID
                            : DatabaseChecksEnum.DATABASE_REQUIRES_UPDATE;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return DatabaseChecksEnum.DATABASE_NOT_CONNECTED;
            }
        }

        #endregion

        #region Reading

        private QSO ReadQso(DbDataReader reader)
        {
            QSO qso = new QSO();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                QsoColumn column = QsoColumns.Find(reader.GetName(i));
                if (column?.Set == null || reader.IsDBNull(i)) continue;
                try
                {
                    object value = reader.GetValue(i);
                    if (column.Kind == QsoColumnKind.DateTime)
                    {
                        DateTime? date = ReadDate(value);
                        if (date == null) continue;
                        value = date.Value;
                    }
                    column.Set(qso, value);
                }
                catch (Exception ex)
                {
                    LogWriter.Write("Column " + column.Name + " not read", ex);
                }
            }
            qso.Action = QsoActionEnum.Nothing;
            return qso;
        }

        /// <summary>
        /// Runs a select and turns each row into a QSO.
        /// </summary>
        protected Log Query(string sql, IEnumerable<KeyValuePair<string, object>> parameters = null)
        {
            Log log = new Log();
            lock (dbLock)
            {
                using (DbConnection connection = Open())
                using (DbCommand command = Command(connection, sql, parameters))
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        log.Add(ReadQso(reader));
                    }
                }
            }
            return log;
        }

        protected int Execute(string sql, IEnumerable<KeyValuePair<string, object>> parameters = null)
        {
            lock (dbLock)
            {
                using (DbConnection connection = Open())
                using (DbCommand command = Command(connection, sql, parameters))
                {
                    return command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The WHERE clause of the query parameters, each value passed as a parameter named
        /// w0, w1 ...; columns that are not plain names are left out.
        /// </summary>
        protected static string BuildWhere(QueryParameters queryParams, Dictionary<string, object> values)
        {
            if (queryParams == null || queryParams.Parameters == null) return string.Empty;
            StringBuilder where = new StringBuilder();
            bool first = true;
            bool junction = false;
            int indent = 0;
            foreach (QueryParameter param in queryParams.Parameters.Where(p => p.Enabled).OrderBy(p => p.Order))
            {
                if (param.IsJunction)
                {
                    if (!first && !junction)
                    {
                        where.Append(param.Junction == DatabaseParameterJunctionEnum.OR ? " OR " : " AND ");
                        junction = true;
                    }
                    continue;
                }
                string condition = Condition(param, values);
                if (string.IsNullOrWhiteSpace(condition)) continue;
                if (!first && !junction) where.Append(" AND ");
                if (param.Indent > indent) where.Append('(', param.Indent - indent);
                where.Append(condition);
                if (param.Indent < indent) where.Append(')', indent - param.Indent);
                indent = param.Indent;
                first = false;
                junction = false;
            }
            if (first) return string.Empty;
            string text = where.ToString();
            if (junction) text = Regex.Replace(text, @" (AND|OR) $", string.Empty);
            if (indent > 0) text += new string(')', indent);
            return " WHERE " + text;
        }

        /// <summary>
        /// The built WHERE clause, joined with AND when the query has a WHERE of its own.
        /// </summary>
        private static string AndWhere(string sql, string where)
        {
            if (where.Length == 0 || !Regex.IsMatch(sql, @"\bWHERE\b", RegexOptions.IgnoreCase)) return where;
            return " AND (" + where.Substring(" WHERE ".Length) + ")";
        }

        private static string Condition(QueryParameter param, Dictionary<string, object> values)
        {
            if (!string.IsNullOrWhiteSpace(param.Query)) return "(" + param.Query + ")";
            string column = param.TableColumn;
            if (string.IsNullOrEmpty(column) || !identifier.IsMatch(column)) return null;
            ComparisonValueEnum op = param.ParamOperator;
            switch (op)
            {
                case ComparisonValueEnum.HasValue:
                    return "(" + column + " IS NOT NULL AND " + column + " <> '')";
                case ComparisonValueEnum.HasNoValue:
                    return "(" + column + " IS NULL OR " + column + " = '')";
                case ComparisonValueEnum.NULL:
                    return column + " IS NULL";
                case ComparisonValueEnum.NOT_NULL:
                    return column + " IS NOT NULL";
                case ComparisonValueEnum.IN:
                    {
                        IEnumerable<object> items = param.InParameters != null && param.InParameters.Count > 0
                            ? param.InParameters.Values
                            : new object[] { param.ParamValue };
                        List<string> names = items.Select(v => AddValue(values, v)).ToList();
                        return column + " IN (" + string.Join(", ", names) + ")";
                    }
                default:
                    return column + " " + Functions.GetParameter(op) + " " + AddValue(values, Functions.GetParamValue(op, param.ParamValue));
            }
        }

        private static string AddValue(Dictionary<string, object> values, object value)
        {
            string name = "w" + values.Count.ToString(CultureInfo.InvariantCulture);
            values[name] = value;
            return "@" + name;
        }

        /// <summary>
        /// Keeps the QSOs that hold (or, with Exclude, lack) the searched contact and station
        /// references: the award, and the reference when one is given. The references are JSON
        /// columns, so this filter runs on the rows read.
        /// </summary>
        private static Log ByReference(Log log, QueryParameters queryParams)
        {
            if (queryParams?.SearchContactReference == null && queryParams?.SearchMyReference == null) return log;
            Log kept = new Log();
            kept.AddRange(log.Where(q => HasReference(q.ContactReferenceList, queryParams.SearchContactReference) && HasReference(q.MyReferenceList, queryParams.SearchMyReference)));
            return kept;
        }

        private static bool HasReference(QsoReferences references, SearchQsoReference search)
        {
            if (search == null || string.IsNullOrWhiteSpace(search.AwardCode)) return true;
            bool found = (references ?? new QsoReferences()).Any(r =>
                string.Equals(r.AwardCode, search.AwardCode, StringComparison.OrdinalIgnoreCase) &&
                (string.IsNullOrWhiteSpace(search.ReferenceCode) || string.Equals(r.ReferenceCode, search.ReferenceCode, StringComparison.OrdinalIgnoreCase)));
            return found != search.Exclude;
        }

        /// <summary>
        /// ORDER BY of the sort parameters (plain column names, ASC or DESC); newest first when
        /// there is none.
        /// </summary>
        protected static string BuildOrder(SortParameters sortParams, bool defaultOrder = true)
        {
            List<string> items = new List<string>();
            if (sortParams != null)
            {
                foreach (SortParameter sort in sortParams)
                {
                    if (string.IsNullOrWhiteSpace(sort.OrderBy) || !identifier.IsMatch(sort.OrderBy.Trim())) continue;
                    string type = (sort.OrderType ?? string.Empty).Trim().ToUpperInvariant();
                    items.Add(sort.OrderBy.Trim() + (type.StartsWith("DESC") ? " DESC" : " ASC"));
                }
            }
            if (items.Count == 0)
            {
                if (!defaultOrder) return string.Empty;
                items.Add(QsoColumns.QsoDateTime + " DESC");
            }
            return " ORDER BY " + string.Join(", ", items);
        }

        private static string Limit(int qsoLimit)
        {
            return qsoLimit > 0 ? " LIMIT " + qsoLimit.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        private Dictionary<string, object> DbValues(Dictionary<string, object> values)
        {
            return values.ToDictionary(v => v.Key, v => ToDbValue(v.Value));
        }

        public Log GetLog(QueryParameters queryParams, int qsoLimit, SortParameters QrySortParam)
        {
            try
            {
                var values = new Dictionary<string, object>();
                bool byReference = queryParams?.SearchContactReference != null || queryParams?.SearchMyReference != null;
                string sql = "SELECT * FROM " + QsoColumns.Table + BuildWhere(queryParams, values) + BuildOrder(QrySortParam) + (byReference ? string.Empty : Limit(qsoLimit));
                Log log = ByReference(Query(sql, DbValues(values)), queryParams);
                if (byReference && qsoLimit > 0 && log.Count > qsoLimit) log.RemoveRange(qsoLimit, log.Count - qsoLimit);
                return log;
            }
            catch (Exception ex)
            {
                LogWriter.Write("Log not read", ex);
                return new Log();
            }
        }

        public Log GetLog(int qsoLimit) => GetLog(null, qsoLimit, null);

        public Log GetLog() => GetLog(null, 0, null);

        public Log GetLog(QueryParameters queryParams) => GetLog(queryParams, 0, null);

        public Log GetLog(SortParameters sortParameters) => GetLog(null, 0, sortParameters);

        public Log GetLog(QueryParameters queryParams, SortParameters QrySortParam) => GetLog(queryParams, 0, QrySortParam);

        public Log GetLog(QueryParameters queryParams, int qsoLimit) => GetLog(queryParams, qsoLimit, null);

        public Log GetLogByCallsign(string callsign)
        {
            return Select(" WHERE UPPER(" + QsoColumns.Callsign + ") = @call" + BuildOrder(null),
                new Dictionary<string, object> { { "call", (callsign ?? string.Empty).Trim().ToUpperInvariant() } });
        }

        private Log Select(string tail, Dictionary<string, object> values)
        {
            try
            {
                return Query("SELECT * FROM " + QsoColumns.Table + tail, DbValues(values));
            }
            catch (Exception ex)
            {
                LogWriter.Write("Log not read", ex);
                return new Log();
            }
        }

        public int GetCount()
        {
            try
            {
                lock (dbLock)
                {
                    using (DbConnection connection = Open())
                    using (DbCommand command = Command(connection, "SELECT COUNT(*) FROM " + QsoColumns.Table))
                    {
                        return Convert.ToInt32(command.ExecuteScalar());
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return 0;
            }
        }

        public int CountQso() => GetCount();

        public QSO GetQsoById(long nr)
        {
            return Select(" WHERE " + QsoColumns.Id + " = @id", new Dictionary<string, object> { { "id", nr } }).FirstOrDefault();
        }

        public Log GetQsoById(List<long> idList)
        {
            if (idList == null || idList.Count == 0) return new Log();
            var values = new Dictionary<string, object>();
            string names = string.Join(", ", idList.Select(id => AddValue(values, id)));
            return Select(" WHERE " + QsoColumns.Id + " IN (" + names + ")" + BuildOrder(null), values);
        }

        public QSO GetQso(string callsign, DateTime qsoDatetime, Mode mode, string band)
        {
            return Select(" WHERE UPPER(" + QsoColumns.Callsign + ") = @call AND " + QsoColumns.QsoDateTime + " = @date AND UPPER(" + QsoColumns.Mode + ") = @mode AND UPPER(" + QsoColumns.Band + ") = @band",
                new Dictionary<string, object>
                {
                    { "call", (callsign ?? string.Empty).Trim().ToUpperInvariant() },
                    { "date", qsoDatetime },
                    { "mode", (mode?.RadioModeName ?? string.Empty).Trim().ToUpperInvariant() },
                    { "band", (band ?? string.Empty).Trim().ToUpperInvariant() },
                }).FirstOrDefault();
        }

        public QSO GetQsoNearby(string callsign, DateTime qsoDatetime, Mode mode, string band, int timeMarginSeconds = 0)
        {
            string modeName = (mode?.RadioModeName ?? string.Empty).Trim().ToUpperInvariant();
            Log log = Select(" WHERE UPPER(" + QsoColumns.Callsign + ") = @call AND UPPER(" + QsoColumns.Band + ") = @band AND " +
                QsoColumns.QsoDateTime + " >= @from AND " + QsoColumns.QsoDateTime + " <= @to",
                new Dictionary<string, object>
                {
                    { "call", (callsign ?? string.Empty).Trim().ToUpperInvariant() },
                    { "band", (band ?? string.Empty).Trim().ToUpperInvariant() },
                    { "from", qsoDatetime.AddSeconds(-Math.Abs(timeMarginSeconds)) },
                    { "to", qsoDatetime.AddSeconds(Math.Abs(timeMarginSeconds)) },
                });
            // Mode is matched through Mode.Equals, so SSB finds LSB and USB.
            return log.Where(q => string.IsNullOrEmpty(modeName) || (q.Mode != null && q.Mode.Equals(new Mode(modeName))))
                .OrderBy(q => Math.Abs((q.QsoDate - qsoDatetime).TotalSeconds))
                .FirstOrDefault();
        }

        public string ExecuteArbitraryQuery(string query, bool exceptionOnError)
        {
            try
            {
                lock (dbLock)
                {
                    using (DbConnection connection = Open())
                    using (DbCommand command = Command(connection, query))
                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        if (reader.FieldCount == 0)
                        {
                            return reader.RecordsAffected.ToString(CultureInfo.InvariantCulture);
                        }
                        StringBuilder result = new StringBuilder();
                        result.AppendLine(string.Join("\t", Enumerable.Range(0, reader.FieldCount).Select(reader.GetName)));
                        while (reader.Read())
                        {
                            result.AppendLine(string.Join("\t", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture))));
                        }
                        return result.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Query failed: " + query, ex);
                if (exceptionOnError) throw;
                return ex.Message;
            }
        }

        public HashSet<string> ExecuteArbitraryQueryWithList(string query, char outputColsSeparator, QueryParameters parameters = null, SortParameters sortParameters = null, List<string> groupParameters = null)
        {
            HashSet<string> result = new HashSet<string>();
            try
            {
                var values = new Dictionary<string, object>();
                string sql = query.Trim().TrimEnd(';');
                sql += AndWhere(sql, BuildWhere(parameters, values));
                List<string> groups = groupParameters?.Where(g => identifier.IsMatch(g.Trim())).Select(g => g.Trim()).ToList();
                if (groups != null && groups.Count > 0) sql += " GROUP BY " + string.Join(", ", groups);
                sql += BuildOrder(sortParameters, false);
                lock (dbLock)
                {
                    using (DbConnection connection = Open())
                    using (DbCommand command = Command(connection, sql, DbValues(values)))
                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            result.Add(string.Join(outputColsSeparator.ToString(), Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture))));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Query failed: " + query, ex);
            }
            return result;
        }

        public Log ExecuteQueryOnLog(string query)
        {
            try
            {
                return Query(query);
            }
            catch (Exception ex)
            {
                LogWriter.Write("Query failed: " + query, ex);
                return new Log();
            }
        }

        /// <summary>
        /// The query is a table name, or a select that ends with FROM (its columns, if any, are
        /// joined by the selected fields), or a whole select. The parameters' WHERE and the sort
        /// follow.
        /// </summary>
        public Log ExecuteQueryOnLog(string query, QueryParameters queryParams, SortParameters qrySortParam, List<string> queryGroupParam)
        {
            try
            {
                List<string> fields = (queryGroupParam ?? new List<string>()).Where(f => identifier.IsMatch(f.Trim())).Select(f => f.Trim()).ToList();
                string text = (query ?? string.Empty).Trim();
                string sql;
                Match select = Regex.Match(text, @"^SELECT\s+(?<distinct>DISTINCT\s+)?(?<columns>.*?)\s*FROM$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (identifier.IsMatch(text))
                {
                    sql = "SELECT " + (fields.Count > 0 ? string.Join(", ", fields) : "*") + " FROM " + text;
                }
                else if (select.Success || Regex.IsMatch(text, @"^SELECT\s+(DISTINCT\s*)?FROM$", RegexOptions.IgnoreCase))
                {
                    List<string> columns = select.Success
                        ? select.Groups["columns"].Value.Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).ToList()
                        : new List<string>();
                    columns.AddRange(fields.Where(f => !columns.Contains(f, StringComparer.OrdinalIgnoreCase)));
                    bool distinct = Regex.IsMatch(text, @"^SELECT\s+DISTINCT", RegexOptions.IgnoreCase);
                    sql = "SELECT " + (distinct ? "DISTINCT " : string.Empty) + (columns.Count > 0 ? string.Join(", ", columns) : "*") + " FROM " + QsoColumns.Table;
                }
                else
                {
                    sql = text.TrimEnd(';');
                }
                var values = new Dictionary<string, object>();
                sql += AndWhere(sql, BuildWhere(queryParams, values)) + BuildOrder(qrySortParam, false);
                return ByReference(Query(sql, DbValues(values)), queryParams);
            }
            catch (Exception ex)
            {
                LogWriter.Write("Query failed: " + query, ex);
                return new Log();
            }
        }

        #endregion

        #region Writing

        private bool IdExists(DbConnection connection, long id)
        {
            if (id <= 0) return false;
            using (DbCommand command = Command(connection, "SELECT COUNT(*) FROM " + QsoColumns.Table + " WHERE " + QsoColumns.Id + " = @id", new Dictionary<string, object> { { "id", id } }))
            {
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        private Dictionary<string, object> RowValues(QSO qso)
        {
            return QsoColumns.Writable.ToDictionary(c => c.Name, c => ToDbValue(c.Get(qso)));
        }

        private bool IsDuplicate(DbConnection connection, QSO qso, int duplicateThreshold)
        {
            if (duplicateThreshold <= 0) return false;
            using (DbCommand command = Command(connection, "SELECT COUNT(*) FROM " + QsoColumns.Table + " WHERE UPPER(" + QsoColumns.Callsign + ") = @call AND UPPER(" + QsoColumns.Band + ") = @band AND UPPER(" + QsoColumns.Mode + ") = @mode AND " +
                QsoColumns.QsoDateTime + " >= @from AND " + QsoColumns.QsoDateTime + " <= @to",
                new Dictionary<string, object>
                {
                    { "call", (qso.Callsign ?? string.Empty).Trim().ToUpperInvariant() },
                    { "band", (qso.Band ?? string.Empty).Trim().ToUpperInvariant() },
                    { "mode", (qso.Mode?.RadioModeName ?? string.Empty).Trim().ToUpperInvariant() },
                    { "from", ToDbValue(qso.QsoDate.AddSeconds(-duplicateThreshold)) },
                    { "to", ToDbValue(qso.QsoDate.AddSeconds(duplicateThreshold)) },
                }))
            {
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Writes one QSO: a new one (Insert, or an id not in the log) is added, keeping its id when
        /// free, and a duplicate within the threshold is refused; one already logged is updated;
        /// Delete removes it.
        /// </summary>
        private bool Write(DbConnection connection, QSO qso, int duplicateThreshold)
        {
            bool exists = IdExists(connection, qso.QsoId);
            if (qso.Action == QsoActionEnum.Delete)
            {
                Execute(connection, "DELETE FROM " + QsoColumns.Table + " WHERE " + QsoColumns.Id + " = @id", new Dictionary<string, object> { { "id", qso.QsoId } });
                return true;
            }
            Dictionary<string, object> values = RowValues(qso);
            if (exists && qso.Action != QsoActionEnum.Insert)
            {
                values["id"] = qso.QsoId;
                Execute(connection, "UPDATE " + QsoColumns.Table + " SET " + string.Join(", ", QsoColumns.Writable.Select(c => c.Name + " = @" + c.Name)) + " WHERE " + QsoColumns.Id + " = @id", values);
            }
            else
            {
                if (IsDuplicate(connection, qso, duplicateThreshold)) return false;
                List<string> names = QsoColumns.Writable.Select(c => c.Name).ToList();
                if (qso.QsoId > 0 && !exists)
                {
                    names.Insert(0, QsoColumns.Id);
                    values[QsoColumns.Id] = qso.QsoId;
                }
                Execute(connection, "INSERT INTO " + QsoColumns.Table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", names.Select(n => "@" + n)) + ")", values);
                using (DbCommand command = Command(connection, LastInsertIdSql))
                {
                    qso.QsoId = Convert.ToInt64(command.ExecuteScalar());
                }
            }
            qso.Action = QsoActionEnum.Nothing;
            return true;
        }

        private static int Execute(DbConnection connection, string sql, Dictionary<string, object> values)
        {
            using (DbCommand command = Command(connection, sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        public bool SaveQso(QSO qso, int duplicateThreshold = 0, bool silent = false)
        {
            try
            {
                // Every saved QSO raises one data change, which the QSO lists and the count follow.
                DataChangedEnum change = qso.Action == QsoActionEnum.Delete ? DataChangedEnum.DeleteQso : qso.Action == QsoActionEnum.Update ? DataChangedEnum.UpdateQso : DataChangedEnum.AddQso;
                bool saved;
                lock (dbLock)
                {
                    using (DbConnection connection = Open())
                    {
                        saved = Write(connection, qso, duplicateThreshold);
                    }
                }
                if (saved) Storage.ProgramStorage.DataChanged(change, false);
                return saved;
            }
            catch (Exception ex)
            {
                LogWriter.Write("QSO not saved: " + qso, ex);
                if (!silent) OperationCompletedEvent?.Invoke(this, new OperationCompleted(false, ex));
                return false;
            }
        }

        public bool InsertUpdateQso(QSO qso, bool isVirtual)
        {
            if (isVirtual || qso == null) return false;
            if (qso.Action == QsoActionEnum.Insert && qso.QsoId > 0 && GetQsoById(qso.QsoId) != null) qso.Action = QsoActionEnum.Update;
            return SaveQso(qso);
        }

        public int SaveLog(Log log, int duplicateThreshold = 0) => SaveLog(log, CancellationToken.None, duplicateThreshold);

        public int SaveLog(Log log, CancellationToken cancellationToken, int duplicateThreshold = 0)
        {
            int failed = 0;
            Exception error = null;
            try
            {
                lock (dbLock)
                {
                    using (DbConnection connection = Open())
                    using (DbTransaction transaction = connection.BeginTransaction())
                    {
                        int index = 0;
                        foreach (QSO qso in log)
                        {
                            cancellationToken.ThrowIfCancellationRequested();
                            bool saved;
                            try
                            {
                                saved = Write(connection, qso, duplicateThreshold);
                            }
                            catch (DbException ex)
                            {
                                LogWriter.Write("QSO not saved: " + qso, ex);
                                saved = false;
                            }
                            if (!saved) failed++;
                            WorkedEvent?.Invoke(this, new WorkedEventClass(++index, qso.ToString()));
                        }
                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Log not saved", ex);
                error = ex;
                failed = log.Count;
            }
            OperationCompletedEvent?.Invoke(this, new OperationCompleted(error == null, error));
            return failed;
        }

        public void MergeLogs(Log log)
        {
            Log fresh = new Log();
            foreach (QSO qso in log)
            {
                if (GetQso(qso.Callsign, qso.QsoDate, qso.Mode, qso.Band) != null) continue;
                qso.Action = QsoActionEnum.Insert;
                fresh.Add(qso);
            }
            SaveLog(fresh);
        }

        /// <summary>
        /// The SET clause of field -> value edits; false when a field is not a logbook column.
        /// </summary>
        private bool SetClause(Dictionary<string, string> updateDictionary, bool isExactDateTime, Dictionary<string, object> values, out string set)
        {
            List<string> items = new List<string>();
            set = null;
            foreach (var pair in updateDictionary)
            {
                QsoColumn column = QsoColumns.Find(pair.Key);
                if (column == null || column.Name == QsoColumns.Id) return false;
                object value = pair.Value;
                if (column.Kind == QsoColumnKind.DateTime && !isExactDateTime && !string.IsNullOrWhiteSpace(pair.Value))
                {
                    value = ReadDate(pair.Value);
                }
                string name = "s" + items.Count.ToString(CultureInfo.InvariantCulture);
                values[name] = value;
                items.Add(column.Name + " = @" + name);
            }
            set = string.Join(", ", items);
            return items.Count > 0;
        }

        public bool EditQso(Dictionary<string, string> updateDictionary, string nr, bool isExactDateTime = false)
        {
            try
            {
                var values = new Dictionary<string, object>();
                if (!SetClause(updateDictionary, isExactDateTime, values, out string set)) return false;
                values["id"] = Convert.ToInt64(nr, CultureInfo.InvariantCulture);
                return Execute("UPDATE " + QsoColumns.Table + " SET " + set + " WHERE " + QsoColumns.Id + " = @id", DbValues(values)) > 0;
            }
            catch (Exception ex)
            {
                LogWriter.Write("QSO " + nr + " not edited", ex);
                return false;
            }
        }

        public bool EditQso(Dictionary<string, string> updateDictionary, QueryParameters Parameters)
        {
            try
            {
                var values = new Dictionary<string, object>();
                if (!SetClause(updateDictionary, false, values, out string set)) return false;
                Execute("UPDATE " + QsoColumns.Table + " SET " + set + BuildWhere(Parameters, values), DbValues(values));
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write("QSOs not edited", ex);
                return false;
            }
        }

        public void EditMultipleQso(Dictionary<string, string> updateDictionary, Log log)
        {
            foreach (QSO qso in log)
            {
                EditQso(updateDictionary, qso.QsoId.ToString(CultureInfo.InvariantCulture));
            }
        }

        public void DeleteQso(long nr) => DeleteQso(new List<long> { nr });

        public void DeleteQso(List<long> lNrs)
        {
            if (lNrs == null || lNrs.Count == 0) return;
            try
            {
                var values = new Dictionary<string, object>();
                string names = string.Join(", ", lNrs.Select(id => AddValue(values, id)));
                Execute("DELETE FROM " + QsoColumns.Table + " WHERE " + QsoColumns.Id + " IN (" + names + ")", values);
            }
            catch (Exception ex)
            {
                LogWriter.Write("QSOs not deleted", ex);
            }
        }

        public void DeleteAll()
        {
            try
            {
                Execute("DELETE FROM " + QsoColumns.Table);
            }
            catch (Exception ex)
            {
                LogWriter.Write("Log not deleted", ex);
            }
        }

        #endregion

        #region Grid views

        private static List<Log> One(IEnumerable<QSO> qsos)
        {
            Log log = new Log();
            log.AddRange(qsos);
            return log.Count > 0 ? new List<Log> { log } : new List<Log>();
        }

        private static List<Log> Groups<TKey>(IEnumerable<QSO> qsos, Func<QSO, TKey> key)
        {
            List<Log> groups = new List<Log>();
            foreach (var group in qsos.GroupBy(key))
            {
                Log log = new Log();
                log.AddRange(group);
                groups.Add(log);
            }
            return groups;
        }

        public Task<List<Log>> GetLogAsync(QueryParameters queryParams, SortParameters qrySortParam)
        {
            return Task.Run(() => One(GetLog(queryParams, qrySortParam)));
        }

        public List<Log> GetLastContacts() => One(GetLog(50));

        public List<Log> GetLogPull(QueryParameters queryParams, SortParameters qrySortParam) => One(GetLog(queryParams, qrySortParam));

        public List<Log> GetQsosByDateRange(int yearStart, int yearEnd, QueryParameters queryParams, SortParameters qrySortParam)
        {
            return One(InYears(yearStart, yearEnd, queryParams, qrySortParam));
        }

        /// <summary>
        /// The years' contacts, one log per value of the group field (a logbook column) when grouped.
        /// </summary>
        public List<Log> GetQsosByDateRange(int yearStart, int yearEnd, string groupField, bool grouped, QueryParameters queryParams, SortParameters qrySortParam)
        {
            IEnumerable<QSO> qsos = InYears(yearStart, yearEnd, queryParams, qrySortParam);
            QsoColumn column = QsoColumns.Find(groupField);
            if (!grouped || column == null) return One(qsos);
            return Groups(qsos, q => Convert.ToString(column.Get(q), CultureInfo.InvariantCulture));
        }

        private IEnumerable<QSO> InYears(int yearStart, int yearEnd, QueryParameters queryParams, SortParameters qrySortParam)
        {
            return GetLog(queryParams, qrySortParam).Where(q => (yearStart <= 0 || q.QsoDate.Year >= yearStart) && (yearEnd <= 0 || q.QsoDate.Year <= yearEnd));
        }

        public List<Log> GetQsosGroupByCallsign(QueryParameters queryParams, SortParameters qrySortParam)
        {
            return Groups(GetLog(queryParams, qrySortParam), q => (q.Callsign ?? string.Empty).ToUpperInvariant());
        }

        public List<Log> GetQsosGroupByCallsign(int qsoLimit)
        {
            return Groups(GetLog(qsoLimit), q => (q.Callsign ?? string.Empty).ToUpperInvariant());
        }

        /// <summary>
        /// The first contact with each callsign on each UTC day (today only when asked).
        /// </summary>
        public List<Log> GetMatchingCallSignsByDailyOneTime(QueryParameters queryParams, SortParameters qrySortParam, bool todayOnly = false)
        {
            IEnumerable<QSO> qsos = GetLog(queryParams, qrySortParam);
            if (todayOnly) qsos = qsos.Where(q => q.QsoDate.Date == DateTime.UtcNow.Date);
            return One(qsos.GroupBy(q => (q.QsoDate.Date, (q.Callsign ?? string.Empty).ToUpperInvariant())).Select(g => g.OrderBy(q => q.QsoDate).First()));
        }

        /// <summary>
        /// Contacts of the last hour.
        /// </summary>
        public List<Log> GetCallsignsOnAir(QueryParameters queryParams, SortParameters qrySortParam)
        {
            return One(GetLog(queryParams, qrySortParam).Where(q => q.QsoDate >= DateTime.UtcNow.AddHours(-1)));
        }

        /// <summary>
        /// Contacts made by another operator than the station callsign (a GOTA station).
        /// </summary>
        public List<Log> GetGotaStations(QueryParameters queryParams, SortParameters qrySortParam)
        {
            return One(GetLog(queryParams, qrySortParam).Where(q => !string.IsNullOrWhiteSpace(q.Operator) &&
                !string.Equals(q.Operator.Trim(), (q.StationCallsign ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// Contacts whose comment or notes contain the text.
        /// </summary>
        public List<Log> GetQsosWithLikeMeta(string meta, QueryParameters queryParams, SortParameters qrySortParam)
        {
            if (string.IsNullOrWhiteSpace(meta)) return One(GetLog(queryParams, qrySortParam));
            return One(GetLog(queryParams, qrySortParam).Where(q => (q.Comment ?? string.Empty).IndexOf(meta.Trim(), StringComparison.OrdinalIgnoreCase) >= 0 ||
                (q.Notes ?? string.Empty).IndexOf(meta.Trim(), StringComparison.OrdinalIgnoreCase) >= 0));
        }

        /// <summary>
        /// Contacts of a month given as "yyyy-MM" or as its number (any year); the current month
        /// when blank.
        /// </summary>
        public List<Log> GetLogMonth(string month, QueryParameters queryParams, SortParameters qrySortParam)
        {
            IEnumerable<QSO> qsos = GetLog(queryParams, qrySortParam);
            if (string.IsNullOrWhiteSpace(month))
            {
                return One(qsos.Where(q => q.QsoDate.Year == DateTime.UtcNow.Year && q.QsoDate.Month == DateTime.UtcNow.Month));
            }
            if (DateTime.TryParseExact(month.Trim(), "yyyy-MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime first))
            {
                return One(qsos.Where(q => q.QsoDate.Year == first.Year && q.QsoDate.Month == first.Month));
            }
            return int.TryParse(month.Trim(), out int number) ? One(qsos.Where(q => q.QsoDate.Month == number)) : new List<Log>();
        }

        #endregion

        public virtual void Dispose()
        {
        }
    }
}
