using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Database;
using NORDABEX.BL.INIT;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>The main window's screens (003) whose rule lives in 003's own code.</summary>
    [Collection("NORDABEX.Common.Constants")]
    public class Part003_Screens_Tests
    {
        /// <summary>A new SQLite logbook opened as the running profile, as the first run does.</summary>
        private static void OpenNewSqliteProfile()
        {
            Constants.RewritePath(Path.Combine(Path.GetTempPath(), "nordabex-screens-" + Guid.NewGuid().ToString("N")));
            ProgramStorage.IsPortable = true;
            var db = new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(Constants.Log4OM2Folder, "log.SQLite") };
            Assert.True(DatabaseManagement.DeployDatabase(db));
            DatabaseManagement.Disconnect();
            ProgramStorage.ProgramConfig = new ProgramConfiguration();
            ProgramStorage.RunningConfig = new UserConfiguration { StationCallsign = "IK2ABC", StationLocator = "JN45", StationCountry = new Country { Dxcc = 248 }, DbConfiguration = db };
            ProgramStorage.ProgramScheduler = new NORDABEX.BL.ProgramScheduler().LoadScheduler(false);
            new Initialization().OpenUserProfileAsync(false);
            Assert.True(ProgramStorage.DbConnected);
        }

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// Answers OK to the message boxes that a screen shows: a timer that ticks inside their own
        /// modal loop, for as long as it is not disposed.
        /// </summary>
        private static Timer AnswerMessageBoxes()
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Pumps the UI thread until done.</summary>
        private static void PumpUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(60))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done());
        }

        private static void Import(AdifImportForm form, string adif, bool replace, string typedCallsign = "ik2abc ")
        {
            string file = Path.Combine(Constants.Log4OM2Folder, "import.adi");
            File.WriteAllText(file, "Test export\r\n<ADIF_VER:5>3.1.0\r\n<EOH>\r\n" + adif);
            // As the file dialog (btnFindAdif_Click) does: the path, and the load button shown.
            Field<TextBox>(form, "txtAdifLog").Text = file;
            Field<Button>(form, "btnRemoveLog").Visible = true;
            Field<CheckBox>(form, "cbDeleteDB").Checked = replace;
            Field<Control>(form, "tbAdifLogCallsign").Text = replace ? typedCallsign : string.Empty;
            Field<Button>(form, "btnRemoveLog").PerformClick();
            PumpUntil(() => !Field<bool>(form, "_processRunning"));
        }

        [Fact]
        public void TheAdifImportMergesIntoTheLogOrReplacesItWhenCleaningIsChosen()
        {
            OpenNewSqliteProfile();
            using (AnswerMessageBoxes())
            using (var form = new AdifImportForm())
            {
                form.Show();
                Application.DoEvents();

                Import(form, "<CALL:6>DL1XYZ <BAND:3>20m <MODE:3>SSB <QSO_DATE:8>20240101 <TIME_ON:6>120000 <EOR>\r\n", false);
                Import(form, "<CALL:5>F5ABC <BAND:3>40m <MODE:2>CW <QSO_DATE:8>20240102 <TIME_ON:6>130000 <EOR>\r\n", false);
                Assert.Equal(new[] { "DL1XYZ", "F5ABC" }, DatabaseManagement.CurrentDatabase.GetLog().Select(q => q.Callsign).OrderBy(c => c));

                // Cleaning (allowed when the station callsign is typed) empties the log before loading the file.
                Import(form, "<CALL:5>EA3XX <BAND:3>15m <MODE:3>SSB <QSO_DATE:8>20240103 <TIME_ON:6>140000 <EOR>\r\n", true);
                Assert.Equal("EA3XX", Assert.Single(DatabaseManagement.CurrentDatabase.GetLog()).Callsign);
            }
        }

        [Fact]
        public void TheAdifImportErasesNothingWhenTheTypedCallsignIsNotTheStations()
        {
            OpenNewSqliteProfile();
            using (AnswerMessageBoxes())
            using (var form = new AdifImportForm())
            {
                form.Show();
                Application.DoEvents();
                Import(form, "<CALL:6>DL1XYZ <BAND:3>20m <MODE:3>SSB <QSO_DATE:8>20240101 <TIME_ON:6>120000 <EOR>\r\n", false);

                Import(form, "<CALL:5>EA3XX <BAND:3>15m <MODE:3>SSB <QSO_DATE:8>20240103 <TIME_ON:6>140000 <EOR>\r\n", true, "DL1XYZ");
                Assert.Equal("DL1XYZ", Assert.Single(DatabaseManagement.CurrentDatabase.GetLog()).Callsign);
            }
        }
    }
}
