using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;
using NORDABEX.INTERFACES;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>
    /// Runs only where NORDABEX_TEST_MYSQL_HOST names a MariaDB/MySQL server for the tests
    /// (.ci/run starts one on this machine).
    /// </summary>
    public sealed class MariaDbFactAttribute : FactAttribute
    {
        public MariaDbFactAttribute()
        {
            if (string.IsNullOrWhiteSpace(Environment.GetEnvironmentVariable("NORDABEX_TEST_MYSQL_HOST")))
            {
                Skip = "NORDABEX_TEST_MYSQL_HOST is not set";
            }
        }
    }

    public class Part021_Tests
    {
        private static readonly DateTime Start = new DateTime(2024, 3, 5, 14, 7, 0, DateTimeKind.Utc);

        private static QSO Qso(string callsign, int minutes, string band)
        {
            return new QSO { Callsign = callsign, QsoDate = Start.AddMinutes(minutes), Band = band, Mode = new Mode("SSB"), RstSent = "59" };
        }

        private static iDatabase ConnectNew(DatabaseConfiguration config)
        {
            Assert.True(DatabaseManagement.DeployDatabase(config));
            ProgramStorage.RunningConfig = new UserConfiguration { DbConfiguration = config };
            Assert.True(DatabaseManagement.Connect());
            Assert.True(ProgramStorage.DbConnected);
            return DatabaseManagement.CurrentDatabase;
        }

        private static DatabaseConfiguration NewSqlite()
        {
            string folder = Path.Combine(Path.GetTempPath(), "nordabex-log-" + Guid.NewGuid().ToString("N"));
            Constants.RewritePath(folder);
            return new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(folder, "log.SQLite") };
        }

        private static void SaveAndRead(iDatabase db)
        {
            QSO first = Qso("IK2ABC", 0, "20m");
            QSO second = Qso("K1XYZ", 5, "40m");
            Assert.True(db.SaveQso(first));
            Assert.True(db.SaveQso(second));
            Assert.NotEqual(first.QsoId, second.QsoId);

            Assert.Equal(2, db.GetLog().Count);
            QSO read = Assert.Single(db.GetLogByCallsign("ik2abc"));
            Assert.Equal(Start, read.QsoDate);
            Assert.Equal("20m", read.Band);
            Assert.Equal("SSB", read.Mode.RadioModeName);
            Assert.Equal("59", read.RstSent);
        }

        [Fact]
        public void SqliteLogbookIsDeployedSavedReadEditedAndDeleted()
        {
            iDatabase db = ConnectNew(NewSqlite());
            try
            {
                SaveAndRead(db);
                QSO first = db.GetLogByCallsign("IK2ABC")[0];
                QSO second = db.GetLogByCallsign("K1XYZ")[0];

                Assert.True(db.EditQso(new Dictionary<string, string> { { "NAME", "Mario" } }, first.QsoId.ToString()));
                Assert.Equal("Mario", db.GetQsoById(first.QsoId).Name);
                // A field that is no logbook column is refused.
                Assert.False(db.EditQso(new Dictionary<string, string> { { "NAME = 'x'; DROP TABLE QSOREC; --", "x" } }, first.QsoId.ToString()));

                db.DeleteQso(second.QsoId);
                Assert.Equal(first.QsoId, Assert.Single(db.GetLog()).QsoId);
            }
            finally
            {
                DatabaseManagement.Disconnect();
            }
        }

        [Fact]
        public void SaveRefusesADuplicateWithinTheThresholdAndQueriesTakeValuesAsParameters()
        {
            iDatabase db = ConnectNew(NewSqlite());
            try
            {
                Assert.True(db.SaveQso(Qso("IK2ABC", 0, "20m")));
                // The same contact 30 seconds later is a duplicate within 60 s, not within 10 s.
                QSO again = Qso("IK2ABC", 0, "20m");
                again.QsoDate = again.QsoDate.AddSeconds(30);
                Assert.False(db.SaveQso(again, 60));
                Assert.True(db.SaveQso(again, 10));
                Assert.True(db.SaveQso(Qso("K1XYZ", 5, "40m")));

                QueryParameters query = new QueryParameters();
                query.Add(new QueryParameter("pCall", "CALLSIGN", ComparisonValueEnum.LIKE_STARTING_WITH, "IK2' OR '1'='1"));
                Assert.Empty(db.GetLog(query));

                query = new QueryParameters();
                query.Add(new QueryParameter("pBand", "BAND", ComparisonValueEnum.EQUAL, "20m"));
                Log log = db.GetLog(query, new SortParameters { new SortParameter("QSO_DATETIME", "ASC") });
                Assert.Equal(2, log.Count);
                Assert.True(log[0].QsoDate < log[1].QsoDate);
                Assert.Equal(3, db.GetCount());
            }
            finally
            {
                DatabaseManagement.Disconnect();
            }
        }

        [MariaDbFact]
        public void MariaDbLogbookIsDeployedSavedAndRead()
        {
            var config = new DatabaseConfiguration
            {
                DatabaseType = DatabaseTypeEnum.MariaDB,
                Address = Environment.GetEnvironmentVariable("NORDABEX_TEST_MYSQL_HOST"),
                Port = int.TryParse(Environment.GetEnvironmentVariable("NORDABEX_TEST_MYSQL_PORT"), out int port) ? port : 3306,
                User = Environment.GetEnvironmentVariable("NORDABEX_TEST_MYSQL_USER") ?? "nordabex",
                Password = Environment.GetEnvironmentVariable("NORDABEX_TEST_MYSQL_PASSWORD") ?? "nordabex",
                DatabaseName = Environment.GetEnvironmentVariable("NORDABEX_TEST_MYSQL_DATABASE") ?? "nordabex_test",
                SecureConnection = false,
            };
            iDatabase db = ConnectNew(config);
            try
            {
                db.DeleteAll();
                SaveAndRead(db);
            }
            finally
            {
                DatabaseManagement.Disconnect();
            }
        }

        [Fact]
        public async Task AwardIsSavedLoadedFilteredByDxccAndDeleted()
        {
            Constants.RewritePath(Path.Combine(Path.GetTempPath(), "nordabex-aw-" + Guid.NewGuid().ToString("N")));
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            Award award = new Award { AwardCode = code, AwardName = "Test award", Valid = true };
            award.AwardItems.Add(new AwardItem { AwardCode = code, ReferenceCode = "R1", ReferenceDescription = "Anywhere" });
            award.AwardItems.Add(new AwardItem { AwardCode = code, ReferenceCode = "R2", AllowedDxcc = new List<int> { 291 } });
            try
            {
                Assert.True(AwardsDatabase.SaveAward(award, out List<string> errors));
                Assert.Empty(errors);

                Award loaded = AwardsDatabase.LoadAward(code, true);
                Assert.Equal("Test award", loaded.AwardName);
                Assert.Equal(new[] { "R1", "R2" }, loaded.AwardItems.Select(i => i.ReferenceCode));
                Assert.Empty(AwardsDatabase.LoadAward(code, false).AwardItems);
                Assert.Equal("Anywhere", AwardsDatabase.LoadItem(code, "r1").ReferenceDescription);

                // R2 counts only for DXCC 291.
                await AwardsDatabase.FillItemsAsync(loaded, 1);
                Assert.Equal("R1", Assert.Single(loaded.AwardItems).ReferenceCode);
                await AwardsDatabase.FillItemsAsync(loaded, 291);
                Assert.Equal(2, loaded.AwardItems.Count);
            }
            finally
            {
                Assert.True(AwardsDatabase.DeleteAward(code, false));
            }
            Assert.Null(AwardsDatabase.LoadAward(code, true));
        }
    }
}
