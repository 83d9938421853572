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
        public async Task AdifMonitorLogsTheFilesRecordsAndARecordAppendedLater()
        {
            iDatabase db = ConnectNewSqlite(NewRoot());
            string file = Path.Combine(Constants.Log4OM2UserFolder, "watched.adi");
            File.WriteAllText(file, AdifText.Substring(0, AdifText.IndexOf("<CALL:5>", StringComparison.Ordinal)));
            ProgramStorage.RunningConfig.AdifMonitorList.Add(new AdifMonitor { FileName = file });
            Constants.AdifMonitorTokenSource = new CancellationTokenSource();
            AdifMonitorManagement.StartAdifMonitor();
            try
            {
                // The monitor reads the file every 10 seconds; a program appends one record without a header.
                for (int i = 0; i < 300 && db.GetLog().Count == 0; i++) await Task.Delay(100);
                File.AppendAllText(file, "<CALL:5>K1XYZ <BAND:3>40m <MODE:2>CW <QSO_DATE:8>20240305 <TIME_ON:6>141200 <EOR>\r\n");
                for (int i = 0; i < 300 && db.GetLog().Count < 2; i++) await Task.Delay(100);
                Assert.Equal(new[] { "IK2ABC", "K1XYZ" }, db.GetLog().Select(q => q.Callsign).OrderBy(c => c).ToArray());
            }
            finally
            {
                AdifMonitorManagement.StopAdifMonitor();
            }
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

        /// <summary>
        /// One SuperCluster cycle against a feed on this machine (the ini's [Cluster] Url): the
        /// 20m spot matches the 20m alert rule and is queued once, the 40m spot is not, and the
        /// next cycle does not alert the same call again before the rule's expiration.
        /// </summary>
        [Fact]
        public async Task SuperClusterSpotsThatMatchAnAlertRuleAreQueuedOnce()
        {
            Constants.RewritePath(NewRoot());
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new System.Net.HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            _ = Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    System.Net.HttpListenerContext context;
                    try { context = listener.GetContext(); } catch { return; }
                    byte[] body = System.Text.Encoding.ASCII.GetBytes("<DATA><ROWS>"
                        + "<ROW><dx_station>K1ABC</dx_station><received_age>30</received_age><freq>14025</freq></ROW>"
                        + "<ROW><dx_station>DL1XYZ</dx_station><received_age>30</received_age><freq>7025</freq></ROW></ROWS></DATA>");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            Constants.IniDataFile = new IniParser.Model.IniData();
            Constants.IniDataFile.Sections.AddSection(Constants.Cluster_Ini_Section);
            Constants.IniDataFile[Constants.Cluster_Ini_Section][Constants.Cluster_Url] = $"http://127.0.0.1:{port}/?a=1";
            Constants.InternetConnected = true;
            var plan = new BandPlan { Region = new UserConfiguration().IaruRegion };
            plan.Range.Add(new BandPlanRange { Band = "40m", Start = 7.0m, End = 7.3m, EmissionType = EmissionTypeEnum.CW });
            plan.Range.Add(new BandPlanRange { Band = "20m", Start = 14.0m, End = 14.35m, EmissionType = EmissionTypeEnum.CW });
            ProgramStorage.TheBandPlan = new BandPlanList { plan };
            ProgramStorage.TheCluster = new ClusterItems();
            var config = new UserConfiguration { UserBandPlan = plan };
            config.Alerts.Add(new ClusterAlert { Name = "twenty", Enabled = true, IgnoreStatistics = true, ExpirationInMin = 10, BandList = new Bands { "20m" } });
            ProgramStorage.RunningConfig = config;
            ProgramStorage.ClearClusterAlert();
            try
            {
                await SuperClusterManagement.StartSuperCluster();
                for (int i = 0; i < 50 && ProgramStorage.AlertQueue.Count == 0; i++) await Task.Delay(100);
                SuperClusterManagement.StopSuperCluster();
                await SuperClusterManagement.StartSuperCluster();
                await Task.Delay(1000);

                var alert = Assert.Single(ProgramStorage.AlertQueue);
                Assert.Equal("K1ABC", ((ClusterItem)alert.Payload).Callsign);
            }
            finally
            {
                SuperClusterManagement.StopSuperCluster();
                listener.Stop();
            }
        }
    }
}
