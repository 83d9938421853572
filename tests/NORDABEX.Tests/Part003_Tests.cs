using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Database;
using NORDABEX.BL.INIT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    [Collection("NORDABEX.Common.Constants")]
    public class Part003_Tests
    {
        /// <summary>
        /// A new SQLite logbook deployed and opened as the running profile, as the first run does.
        /// </summary>
        private static void OpenNewSqliteProfile()
        {
            Constants.RewritePath(Path.Combine(Path.GetTempPath(), "nordabex-entry-" + Guid.NewGuid().ToString("N")));
            ProgramStorage.IsPortable = true;
            var db = new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(Constants.Log4OM2Folder, "log.SQLite") };
            Assert.True(DatabaseManagement.DeployDatabase(db));
            DatabaseManagement.Disconnect();
            ProgramStorage.ProgramConfig = new ProgramConfiguration();
            ProgramStorage.RunningConfig = new UserConfiguration { StationCallsign = "IK2ABC", StationLocator = "JN45", StationCountry = new Country { Dxcc = 248 }, DbConfiguration = db };
            new Initialization().OpenUserProfileAsync(false);
            Assert.True(ProgramStorage.DbConnected);
        }

        private static T Find<T>(Control owner, string name) where T : Control => (T)owner.Controls.Find(name, true).Single();

        [Fact]
        public void TheEntryPanelSavesItsQsoToTheOpenLogbook()
        {
            OpenNewSqliteProfile();
            using (var form = new Form())
            using (var entry = new QsoEntryControl())
            {
                form.Controls.Add(entry);
                form.CreateControl();
                entry.SetCallsign("DL1XYZ");
                Find<UCBand>(entry, "ucTxBand").SetValue("20m");
                Find<UCMode>(entry, "lblRemoteMode").SetValue(new Mode("SSB"), false);

                // The add button and Enter in the main window both run this save.
                Assert.True(entry.ValidateEntryAsync().GetAwaiter().GetResult());
            }

            var qso = Assert.Single(DatabaseManagement.CurrentDatabase.GetLog());
            Assert.Equal("DL1XYZ", qso.Callsign);
            Assert.Equal("20m", qso.Band);
        }

        [Fact]
        public void TheEntryPanelRefusesAQsoWithoutBandAndLogsNothing()
        {
            OpenNewSqliteProfile();
            using (var form = new Form())
            using (var entry = new QsoEntryControl())
            {
                form.Controls.Add(entry);
                form.CreateControl();
                entry.SetCallsign("DL1XYZ");

                Assert.False(entry.ValidateEntryAsync().GetAwaiter().GetResult());
            }

            Assert.Empty(DatabaseManagement.CurrentDatabase.GetLog());
        }
    }
}
