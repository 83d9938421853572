using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.DAL.EXTDATA
{
    /// <summary>
    /// The external-data store: club membership lists and the per-callsign states of downloaded
    /// sources (FCC), in one SQLite file in the configuration folder, created on first use.
    /// </summary>
    public static class ExternalDataDatabase
    {
        private static readonly object DbLock = new object();

        /// <summary>
        /// The SQLite file; defaults to ExternalData.SQLite in the configuration folder.
        /// </summary>
        public static string DatabaseFile { get; set; }

        private static SqliteConnection Open()
        {
            string file = DatabaseFile ?? Path.Combine(Constants.Log4OM2ConfigFolder, "ExternalData.SQLite");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var connection = new SqliteConnection("Data Source=" + file + ";Version=3;");
            connection.Open();
            Execute(connection, null,
                "CREATE TABLE IF NOT EXISTS ClubMembers (ClubCode TEXT NOT NULL, MemberId TEXT, Callsign TEXT, SearchText TEXT);" +
                "CREATE INDEX IF NOT EXISTS IX_ClubMembers_SearchText ON ClubMembers (SearchText);" +
                "CREATE TABLE IF NOT EXISTS States (Source TEXT NOT NULL, Callsign TEXT NOT NULL, State TEXT, PRIMARY KEY (Source, Callsign));");
            return connection;
        }

        private static int Execute(SqliteConnection connection, SqliteTransaction transaction, string sql, params (string Name, object Value)[] parameters)
        {
            using (var command = new SqliteCommand(sql, connection, transaction))
            {
                foreach (var p in parameters) command.Parameters.AddWithValue(p.Name, p.Value ?? DBNull.Value);
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Replaces the stored members of the club with the given list, in one transaction.
        /// </summary>
        public static bool SaveClub(ClubMembers members, string clubCode)
        {
            try
            {
                lock (DbLock)
                using (var connection = Open())
                using (var transaction = connection.BeginTransaction())
                {
                    Execute(connection, transaction, "DELETE FROM ClubMembers WHERE ClubCode = @ClubCode", ("@ClubCode", clubCode));
                    foreach (ClubMember member in members)
                    {
                        Execute(connection, transaction, "INSERT INTO ClubMembers (ClubCode, MemberId, Callsign, SearchText) VALUES (@ClubCode, @MemberId, @Callsign, @SearchText)",
                            ("@ClubCode", clubCode), ("@MemberId", member.MemberId?.Trim()), ("@Callsign", member.Callsign?.Trim()), ("@SearchText", (member.Callsign ?? string.Empty).Trim().ToUpper()));
                    }
                    transaction.Commit();
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(SaveClub), nameof(ExternalDataDatabase));
                return false;
            }
        }

        /// <summary>
        /// Deletes every club's members.
        /// </summary>
        public static bool DeleteClub()
        {
            return Delete("DELETE FROM ClubMembers");
        }

        /// <summary>
        /// Deletes the members of one club.
        /// </summary>
        public static bool DeleteClub(string clubCode)
        {
            return Delete("DELETE FROM ClubMembers WHERE ClubCode = @ClubCode", ("@ClubCode", clubCode));
        }

        private static bool Delete(string sql, params (string Name, object Value)[] parameters)
        {
            try
            {
                lock (DbLock)
                using (var connection = Open())
                {
                    Execute(connection, null, sql, parameters);
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(DeleteClub), nameof(ExternalDataDatabase));
                return false;
            }
        }

        /// <summary>
        /// The members that match every enabled parameter; each parameter compares its TableColumn
        /// (ClubCode, MemberId, Callsign or SearchText) with its value, or with its InParameters for IN.
        /// </summary>
        public static ClubMembers GetClubData(string searchText, QueryParameters parameters)
        {
            var result = new ClubMembers();
            try
            {
                var columns = new[] { "ClubCode", "MemberId", "Callsign", "SearchText" };
                var where = new List<string>();
                var values = new List<(string Name, object Value)>();
                foreach (QueryParameter p in parameters.Parameters.Where(q => q.Enabled && !string.IsNullOrEmpty(q.ParamName)))
                {
                    string column = columns.First(c => c.Equals(p.TableColumn, StringComparison.OrdinalIgnoreCase));
                    if (p.ParamOperator == ComparisonValueEnum.IN)
                    {
                        where.Add(column + " IN (" + string.Join(",", p.InParameters.Keys.Select(k => "@" + k)) + ")");
                        values.AddRange(p.InParameters.Select(kv => ("@" + kv.Key, (object)kv.Value)));
                    }
                    else
                    {
                        where.Add(column + " " + Functions.GetParameter(p.ParamOperator) + " @" + p.ParamName);
                        values.Add(("@" + p.ParamName, Functions.GetParamValue(p.ParamOperator, p.ParamValue)));
                    }
                }

                lock (DbLock)
                using (var connection = Open())
                using (var command = new SqliteCommand("SELECT ClubCode, MemberId, Callsign FROM ClubMembers" + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : string.Empty), connection))
                {
                    foreach (var v in values) command.Parameters.AddWithValue(v.Name, v.Value ?? DBNull.Value);
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            result.Add(new ClubMember { ClubCode = reader.GetString(0), MemberId = reader.IsDBNull(1) ? string.Empty : reader.GetString(1), Callsign = reader.IsDBNull(2) ? string.Empty : reader.GetString(2) });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(GetClubData), nameof(ExternalDataDatabase));
            }
            return result;
        }

        /// <summary>
        /// Replaces the stored callsign states of a source (e.g. the FCC list) with the given ones.
        /// </summary>
        public static bool SaveState(Dictionary<string, string> states, string source)
        {
            try
            {
                lock (DbLock)
                using (var connection = Open())
                using (var transaction = connection.BeginTransaction())
                {
                    Execute(connection, transaction, "DELETE FROM States WHERE Source = @Source", ("@Source", source));
                    foreach (var state in states)
                    {
                        Execute(connection, transaction, "INSERT INTO States (Source, Callsign, State) VALUES (@Source, @Callsign, @State)",
                            ("@Source", source), ("@Callsign", state.Key), ("@State", state.Value));
                    }
                    transaction.Commit();
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(SaveState), nameof(ExternalDataDatabase));
                return false;
            }
        }

        public static void Vacuum()
        {
            try
            {
                lock (DbLock)
                using (var connection = Open())
                {
                    Execute(connection, null, "VACUUM");
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(Vacuum), nameof(ExternalDataDatabase));
            }
        }
    }
}
