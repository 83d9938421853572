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
            ProgramStorage.RunningConfig = new UserConfiguration { StationCallsign = "IK2ABC", StationLocator = "JN45", StationCountry = new Country { Dxcc = 248 }, DbConfiguration = db, PreferredBands = new Bands { "20m", "40m" }, PreferredModes = new Modes { new Mode("SSB"), new Mode("CW") } };
            ProgramStorage.ProgramScheduler = new NORDABEX.BL.ProgramScheduler().LoadScheduler(false); // as InitApplication does
            new Initialization().OpenUserProfileAsync(false);
            Assert.True(ProgramStorage.DbConnected);
        }

        /// <summary>
        /// The first run as the start joins it: no configuration, the shipped data loaded, the settings
        /// dialog's default profile filled and saved with a new SQLite logbook, then opened.
        /// </summary>
        [Fact]
        public void TheFirstRunCreatesAProfileWithItsLogbookAndOpensIt()
        {
            Constants.RewritePath(Path.Combine(Path.GetTempPath(), "nordabex-first-" + Guid.NewGuid().ToString("N")));
            ProgramStorage.IsPortable = true;
            DatabaseManagement.Disconnect();
            ProgramStorage.RunningConfig = null;
            ProgramStorage.ProgramConfig = new Initialization().LoadConfig(Constants.universalConfigFile);
            Assert.True(new Initialization().InitApplication().GetAwaiter().GetResult());
            string logbook = Path.Combine(Constants.Log4OM2Folder, "log.SQLite");
            using (var form = new SettingsForm())
            {
                form.Show();
                Application.DoEvents();
                Field<UCText>(form, "addressTextTen").Text = "IK2ABC";
                Field<UCCountry>(form, "countryPicker").SetValue(248);
                Field<NORDABEX.Controls.MapControl.UCMapControl>(form, "mapControl").GridSquare = "JN45";
                var types = Field<ComboBox>(form, "databaseTypeBox");
                types.SelectedIndex = types.FindStringExact("SQLite");
                Field<Control>(form, "databaseConnectionControl").Controls.Find("PathTextbox", true).Single().Text = logbook;
                // What the dialog's create button runs (it then reports the result in a message box).
                Assert.True(DatabaseManagement.DeployDatabase(new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = logbook }));
                Field<ToolStripButton>(form, "toolStripSaveButton").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // ShowUserProfileDialog's OK branch.
            ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;
            new Initialization().OpenUserProfileAsync(false);

            Assert.True(ProgramStorage.DbConnected);
            Assert.Equal("IK2ABC", ProgramStorage.RunningConfig.StationCallsign);
            Assert.Equal(logbook, ProgramStorage.RunningConfig.DbConfiguration.Path);

            // The main window saves the configuration (SaveConfiguration); the next start reads that profile.
            new NORDABEX.BL.ConfigurationLogic().SaveConfig(ProgramStorage.ProgramConfig);
            Assert.Equal("IK2ABC", new Initialization().LoadConfig(Constants.universalConfigFile).RunningConfiguration.StationCallsign);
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
                form.Show();
                Application.DoEvents();
                object F(string n) => typeof(QsoEntryControl).GetField(n, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(entry);
                entry.SetCallsign("DL1XYZ");
                ((UCBand)F("bandSelector")).SetValue("20m");
                ((UCMode)F("modeSelector")).SetValue(new Mode("SSB"), false);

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
                form.Show();
                Application.DoEvents();
                entry.SetCallsign("DL1XYZ");

                Assert.False(entry.ValidateEntryAsync().GetAwaiter().GetResult());
            }

            Assert.Empty(DatabaseManagement.CurrentDatabase.GetLog());
        }
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);

        [Fact]
        public void TheSettingsDialogShowsTheChosenProfileWithItsDescriptionCutTo20()
        {
            OpenNewSqliteProfile();
            var profile = ProgramStorage.RunningConfig;
            profile.FriendlyDescription = "Home station with the long wire";
            ProgramStorage.ProgramConfig.UserConfigs.Add(profile);
            using (var form = new SettingsForm())
            {
                form.Show();
                Application.DoEvents();
                // The dialog loads a profile when one is chosen in its configuration list.
                var load = typeof(SettingsForm).GetMethod("LoadConfiguration", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                ((System.Threading.Tasks.Task)load.Invoke(form, new object[] { profile.ConfigurationId })).GetAwaiter().GetResult();

                Assert.Equal("IK2ABC", Field<UCText>(form, "addressTextTen").Text);
                Assert.Equal("Home station with th", Field<TextBox>(form, "descriptionText").Text);
            }
        }
    }
}
