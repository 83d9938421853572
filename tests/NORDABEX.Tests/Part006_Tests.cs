using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.INTERFACES;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    [Collection("NORDABEX.Common.Constants")]
    public class Part006_Tests
    {
        // Two QSOs and, last, a record without a callsign.
        private const string AdifText =
            "Test export\r\n<ADIF_VER:5>3.1.0\r\n<EOH>\r\n" +
            "<CALL:6>IK2ABC <BAND:3>20m <MODE:3>SSB <QSO_DATE:8>20240305 <TIME_ON:6>140700 <RST_SENT:2>59 <EOR>\r\n" +
            "<CALL:5>K1XYZ <BAND:3>40m <MODE:2>CW <QSO_DATE:8>20240305 <TIME_ON:6>141200 <RST_SENT:3>599 <EOR>\r\n" +
            "<BAND:3>20m <MODE:3>SSB <QSO_DATE:8>20240305 <TIME_ON:6>142000 <EOR>\r\n";

        private static iDatabase ConnectNewSqlite(string root)
        {
            Constants.RewritePath(root);
            var config = new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(root, "log.SQLite") };
            Assert.True(DatabaseManagement.DeployDatabase(config));
            ProgramStorage.RunningConfig = new UserConfiguration { DbConfiguration = config, StationCallsign = "IZ1AAA" };
            Assert.True(DatabaseManagement.Connect());
            return DatabaseManagement.CurrentDatabase;
        }

        private static string NewRoot() => Path.Combine(Path.GetTempPath(), "nordabex-006-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public async Task AdifImportGoesIntoTheSqliteLogbookAndExportsBack()
        {
            iDatabase db = ConnectNewSqlite(NewRoot());
            var adif = new AdifManagement();
            string reported = string.Empty;
            adif.WorkedEvent += (count, message) => reported += message;

            Log imported = await adif.ImportAdifAsync(AdifText, CheckEnum.NOTHING, CancellationToken.None, AwardSearchEnum.No, false, false);

            // The record without a callsign is reported and left out.
            Assert.Equal(new[] { "IK2ABC", "K1XYZ" }, imported.Select(q => q.Callsign).ToArray());
            Assert.Contains("not inserted", reported);
            foreach (QSO qso in imported)
            {
                Assert.True(db.SaveQso(qso));
            }

            Log stored = db.GetLog();
            Assert.Equal(2, stored.Count);
            string exported = new AdifManagement().WriteToAdif(stored, false);
            foreach (string value in new[] { "IK2ABC", "K1XYZ", "20M", "40M", "SSB", "CW", "20240305", "140700", "141200" })
            {
                Assert.Contains(value, exported, StringComparison.OrdinalIgnoreCase);
            }
        }

        [Fact]
        public async Task AddQsoAsyncSavesAQsoThatGetLogReturns()
        {
            iDatabase db = ConnectNewSqlite(NewRoot());
            var qso = new QSO { Callsign = "IK2ABC", Band = "20m", Mode = new Mode("SSB"), QsoDate = new DateTime(2024, 3, 5, 14, 7, 0, DateTimeKind.Utc), RstSent = "59" };

            Assert.True(await QsoManagement.AddQsoAsync(qso, false, false, AwardSearchEnum.No, false, false, false));

            QSO read = Assert.Single(db.GetLog());
            Assert.Equal("IK2ABC", read.Callsign);
            Assert.Equal("20m", read.Band);
            Assert.Equal(qso.QsoDate, read.QsoDate);
        }

        [Fact]
        public void BackupWritesTheLogbookAndTheConfiguration()
        {
            string root = NewRoot();
            iDatabase db = ConnectNewSqlite(root);
            File.WriteAllText(Path.Combine(Constants.Log4OM2UserFolder, "user.ini"), "[user]\r\ncallsign=IZ1AAA\r\n");
            Assert.True(db.SaveQso(new QSO { Callsign = "IK2ABC", Band = "20m", Mode = new Mode("SSB"), QsoDate = new DateTime(2024, 3, 5, 14, 7, 0, DateTimeKind.Utc) }));
            string folder = Path.Combine(root, "backup");
            ProgramStorage.RunningConfig.BackupFolder = folder;
            ProgramStorage.UserInitialized = true;

            Assert.True(new BackupManagement().Backup());

            string[] files = Directory.GetFiles(folder);
            string logbook = files.Single(f => f.EndsWith(".adif", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".sqlite", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".zip", StringComparison.OrdinalIgnoreCase));
            string configuration = files.Single(f => f.EndsWith(".l4om2", StringComparison.OrdinalIgnoreCase));
            Assert.Contains("callsign=IZ1AAA", File.ReadAllText(configuration));
            Assert.True(new FileInfo(logbook).Length > 0);
        }
        [Fact]
        public async Task SchedulerQueuesTheItemThatIsDueAndNotTheOneThatIsNot()
        {
            var due = new ScheduleItem { ScheduleName = "due", Activity = ScheduleActivityEnum.UpdateMetar, Schedule = ScheduleEnum.SpanSeconds, SpanTime = 600, NextRun = DateTime.UtcNow.AddMinutes(-1) };
            var notDue = new ScheduleItem { ScheduleName = "later", Activity = ScheduleActivityEnum.GenerateWebPage, Schedule = ScheduleEnum.SpanSeconds, SpanTime = 600, NextRun = DateTime.UtcNow.AddHours(1) };
            ProgramStorage.ProgramScheduler = new Scheduler();
            ProgramStorage.ProgramScheduler.ScheduleItems.Add(due);
            ProgramStorage.ProgramScheduler.ScheduleItems.Add(notDue);
            var scheduler = new ProgramScheduler();
            scheduler.StartScheduler();
            try
            {
                await scheduler.InvokeSchedulerExecution(ScheduleEnum.Timer);

                ScheduleItem queued = Assert.Single(ProgramStorage.SchedulerQueue);
                Assert.Equal(due.ScheduleId, queued.ScheduleId);
                Assert.True(due.NextRun > DateTime.UtcNow);
            }
            finally
            {
                scheduler.StopScheduler();
            }
        }
    }
}
