using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using NORDABEX.BE.AW;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.DAL.AWARDS
{
    /// <summary>
    /// The awards store: each award (without its references), its references and the custom
    /// reports, as JSON rows in one SQLite file in the user's folder, created on first use.
    /// </summary>
    public static class AwardsDatabase
    {
        private const string FileName = "Awards.SQLite";

        private static readonly object dbLock = new object();

        private static SqliteConnection Open()
        {
            string file = Path.Combine(Constants.Log4OM2UserFolder, FileName);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Version=3;");
            connection.Open();
            Execute(connection, null,
                "CREATE TABLE IF NOT EXISTS Awards (AwardCode TEXT NOT NULL PRIMARY KEY, Valid INTEGER, Content TEXT);" +
                "CREATE TABLE IF NOT EXISTS AwardItems (AwardCode TEXT NOT NULL, ReferenceCode TEXT NOT NULL, Content TEXT, PRIMARY KEY (AwardCode, ReferenceCode));" +
                "CREATE TABLE IF NOT EXISTS CustomReports (Id INTEGER NOT NULL PRIMARY KEY, Content TEXT);");
            return connection;
        }

        private static int Execute(SqliteConnection connection, SqliteTransaction transaction, string sql, params (string Name, object Value)[] parameters)
        {
            using (SqliteCommand command = Command(connection, transaction, sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        private static SqliteCommand Command(SqliteConnection connection, SqliteTransaction transaction, string sql, params (string Name, object Value)[] parameters)
        {
            SqliteCommand command = new SqliteCommand(sql, connection, transaction);
            foreach (var parameter in parameters)
            {
                command.Parameters.AddWithValue("@" + parameter.Name, parameter.Value ?? DBNull.Value);
            }
            return command;
        }

        private static List<string> ReadTexts(SqliteConnection connection, string sql, params (string Name, object Value)[] parameters)
        {
            List<string> texts = new List<string>();
            using (SqliteCommand command = Command(connection, null, sql, parameters))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    texts.Add(reader.IsDBNull(0) ? null : reader.GetString(0));
                }
            }
            return texts;
        }

        private static List<AwardItem> ReadItems(SqliteConnection connection, string awardCode)
        {
            return ReadTexts(connection, "SELECT Content FROM AwardItems WHERE AwardCode = @code ORDER BY ReferenceCode", ("code", awardCode))
                .Select(t => JsonConvert.DeserializeObject<AwardItem>(t))
                .Where(i => i != null)
                .ToList();
        }

        private static Award ReadAward(SqliteConnection connection, string content, bool full)
        {
            Award award = JsonConvert.DeserializeObject<Award>(content);
            if (award == null) return null;
            award.AwardItems = full ? ReadItems(connection, award.AwardCode) : new List<AwardItem>();
            return award;
        }

        /// <summary>
        /// The stored awards (the valid ones when onlyActive), with their references when full.
        /// </summary>
        public static Awards LoadAwards(bool onlyActive = true, bool full = false)
        {
            Awards awards = new Awards();
            try
            {
                lock (dbLock)
                {
                    using (SqliteConnection connection = Open())
                    {
                        foreach (string content in ReadTexts(connection, "SELECT Content FROM Awards" + (onlyActive ? " WHERE Valid = 1" : string.Empty) + " ORDER BY AwardCode"))
                        {
                            Award award = ReadAward(connection, content, full);
                            if (award != null) awards.Add(award);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Awards not loaded", ex);
            }
            return awards;
        }

        /// <summary>
        /// The award of that code, with its references when full; null when not stored.
        /// </summary>
        public static Award LoadAward(string awardCode, bool full)
        {
            try
            {
                lock (dbLock)
                {
                    using (SqliteConnection connection = Open())
                    {
                        string content = ReadTexts(connection, "SELECT Content FROM Awards WHERE AwardCode = @code", ("code", awardCode)).FirstOrDefault();
                        return content == null ? null : ReadAward(connection, content, full);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Award " + awardCode + " not loaded", ex);
                return null;
            }
        }

        public static AwardItem LoadItem(string awardCode, string referenceCode)
        {
            try
            {
                lock (dbLock)
                {
                    using (SqliteConnection connection = Open())
                    {
                        string content = ReadTexts(connection, "SELECT Content FROM AwardItems WHERE AwardCode = @code AND UPPER(ReferenceCode) = UPPER(@reference)",
                            ("code", awardCode), ("reference", (referenceCode ?? string.Empty).Trim())).FirstOrDefault();
                        return content == null ? null : JsonConvert.DeserializeObject<AwardItem>(content);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Award item " + awardCode + "/" + referenceCode + " not loaded", ex);
                return null;
            }
        }

        /// <summary>
        /// Stores the award and replaces its references; a reference that cannot be stored is
        /// named in errors and the others are kept.
        /// </summary>
        public static bool SaveAward(Award award, out List<string> errors)
        {
            errors = new List<string>();
            try
            {
                Award header = (Award)award.Clone();
                header.AwardItems = new List<AwardItem>();
                lock (dbLock)
                {
                    using (SqliteConnection connection = Open())
                    using (SqliteTransaction transaction = connection.BeginTransaction())
                    {
                        Execute(connection, transaction, "INSERT OR REPLACE INTO Awards (AwardCode, Valid, Content) VALUES (@code, @valid, @content)",
                            ("code", award.AwardCode), ("valid", award.Valid ? 1 : 0), ("content", JsonConvert.SerializeObject(header)));
                        Execute(connection, transaction, "DELETE FROM AwardItems WHERE AwardCode = @code", ("code", award.AwardCode));
                        foreach (AwardItem item in award.AwardItems ?? new List<AwardItem>())
                        {
                            try
                            {
                                Execute(connection, transaction, "INSERT OR REPLACE INTO AwardItems (AwardCode, ReferenceCode, Content) VALUES (@code, @reference, @content)",
                                    ("code", award.AwardCode), ("reference", item.ReferenceCode), ("content", JsonConvert.SerializeObject(item)));
                            }
                            catch (Exception ex)
                            {
                                errors.Add(item.ReferenceCode + ": " + ex.Message);
                            }
                        }
                        transaction.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Award " + award?.AwardCode + " not saved", ex);
                errors.Add(ex.Message);
            }
            return errors.Count == 0;
        }

        public static bool DeleteAward(string awardCode, bool vacuum)
        {
            try
            {
                lock (dbLock)
                {
                    using (SqliteConnection connection = Open())
                    {
                        Execute(connection, null, "DELETE FROM AwardItems WHERE AwardCode = @code", ("code", awardCode));
                        Execute(connection, null, "DELETE FROM Awards WHERE AwardCode = @code", ("code", awardCode));
                    }
                }
                if (vacuum) Vacuum();
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write("Award " + awardCode + " not deleted", ex);
                return false;
            }
        }

        /// <summary>
        /// Loads each award's references that apply to the DXCC entity (all for 0) and are valid
        /// on the date.
        /// </summary>
        public static Task FillItemsAsync(Awards awards, int dxcc, DateTime date)
        {
            return Task.Run(() =>
            {
                foreach (Award award in awards)
                {
                    Fill(award, dxcc, date);
                }
            });
        }

        public static Task FillItemsAsync(Award award, int dxcc)
        {
            return Task.Run(() => Fill(award, dxcc, null));
        }

        private static void Fill(Award award, int dxcc, DateTime? date)
        {
            try
            {
                List<AwardItem> items;
                lock (dbLock)
                {
                    using (SqliteConnection connection = Open())
                    {
                        items = ReadItems(connection, award.AwardCode);
                    }
                }
                award.AwardItems = items
                    .Where(i => dxcc <= 0 || i.AllowedDxcc == null || i.AllowedDxcc.Count == 0 || i.AllowedDxcc.Contains(dxcc))
                    .Where(i => date == null || (i.ValidFrom <= date.Value && date.Value <= i.ValidTo))
                    .ToList();
            }
            catch (Exception ex)
            {
                LogWriter.Write("Award items of " + award?.AwardCode + " not loaded", ex);
            }
        }

        public static CustomReportDefinitions LoadCustomReports()
        {
            try
            {
                lock (dbLock)
                {
                    using (SqliteConnection connection = Open())
                    {
                        string content = ReadTexts(connection, "SELECT Content FROM CustomReports WHERE Id = 1").FirstOrDefault();
                        return content == null ? new CustomReportDefinitions() : JsonConvert.DeserializeObject<CustomReportDefinitions>(content) ?? new CustomReportDefinitions();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Custom reports not loaded", ex);
                return new CustomReportDefinitions();
            }
        }

        public static void SaveCustomReports(CustomReportDefinitions reports)
        {
            try
            {
                lock (dbLock)
                {
                    using (SqliteConnection connection = Open())
                    {
                        Execute(connection, null, "INSERT OR REPLACE INTO CustomReports (Id, Content) VALUES (1, @content)", ("content", JsonConvert.SerializeObject(reports)));
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Custom reports not saved", ex);
            }
        }

        public static void Vacuum()
        {
            try
            {
                lock (dbLock)
                {
                    using (SqliteConnection connection = Open())
                    {
                        Execute(connection, null, "VACUUM");
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Awards vacuum failed", ex);
            }
        }
    }
}
