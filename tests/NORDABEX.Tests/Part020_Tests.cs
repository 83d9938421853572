using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls.DatabaseControl;
using NORDABEX.Controls.DataGridControl;
using NORDABEX.Controls.QsoControl;
using NORDABEX.DAL;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>
    /// 020 NORDABEX.Controls: the shared controls, created as the windows create them (under Xvfb).
    /// The logbook tests use the one current database, so they run one at a time.
    /// </summary>
    [Collection("NORDABEX.DAL.CurrentDatabase")]
    public class Part020_Tests
    {
        private static readonly DateTime Start = new DateTime(2024, 3, 5, 14, 7, 0, DateTimeKind.Utc);

        /// <summary>A new SQLite logbook, connected as the current database, holding these QSOs.</summary>
        private static void SqliteLogbookWith(params QSO[] qsos)
        {
            string folder = Path.Combine(Path.GetTempPath(), "nordabex-020-" + Guid.NewGuid().ToString("N"));
            Constants.RewritePath(folder);
            DatabaseConfiguration config = new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(folder, "log.SQLite") };
            Assert.True(DatabaseManagement.DeployDatabase(config));
            ProgramStorage.RunningConfig = new UserConfiguration { DbConfiguration = config };
            Assert.True(DatabaseManagement.Connect());
            foreach (QSO qso in qsos)
                Assert.True(DatabaseManagement.CurrentDatabase.SaveQso(qso));
        }

        private static QSO Qso(string callsign, int minutes, string band) =>
            new QSO { Callsign = callsign, QsoDate = Start.AddMinutes(minutes), Band = band, Mode = new Mode("SSB"), RstSent = "59" };

        /// <summary>
        /// The UI thread of these tests: a form with its message loop, as the program shows its
        /// windows. WinForms under Mono keeps to the first thread that uses it, so every control
        /// here is made on this one thread.
        /// </summary>
        private static readonly Lazy<Form> Ui = new Lazy<Form>(() =>
        {
            Form host = null;
            using (ManualResetEventSlim shown = new ManualResetEventSlim())
            {
                Thread ui = new Thread(() =>
                {
                    host = new Form { ShowInTaskbar = false };
                    host.Shown += (s, e) => shown.Set();
                    Application.Run(host);
                }) { IsBackground = true };
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                Assert.True(shown.Wait(TimeSpan.FromMinutes(1)), "the UI thread did not start");
            }
            return host;
        });

        /// <summary>Runs the body on the UI thread with a new form shown, then closes the form.</summary>
        private static void OnForm(Func<Form, Task> body)
        {
            TaskCompletionSource<bool> done = new TaskCompletionSource<bool>();
            Ui.Value.BeginInvoke(new Action(async () =>
            {
                Form form = new Form();
                try
                {
                    form.Show(Ui.Value);
                    await body(form);
                    done.SetResult(true);
                }
                catch (Exception ex) { done.SetException(ex); }
                finally { form.Close(); }
            }));
            Assert.True(done.Task.Wait(TimeSpan.FromMinutes(2)), "the form's work did not finish");
        }

        private static UCDataGrid RowsOf(Control grid) => grid.Controls.OfType<UCDataGrid>().Single();

        private static string[] Callsigns(UCDataGrid rows) =>
            rows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Callsign"].Value.ToString()).OrderBy(c => c).ToArray();

        [Fact]
        public void QsoGridOnAFormShowsOneRowPerQsoUpToTheRowLimit()
        {
            SqliteLogbookWith(Qso("IK2ABC", 0, "20m"), Qso("K1XYZ", 5, "40m"), Qso("DL1AA", 9, "40m"));
            ProgramConfiguration previous = ProgramStorage.ProgramConfig;
            try
            {
                OnForm(async form =>
                {
                    UCQsoGrid grid = new UCQsoGrid { Dock = DockStyle.Fill };
                    form.Controls.Add(grid);
                    grid.InitQsoGrid("dataGridQsoList");
                    await grid.SearchAsync(new QueryParameters(), new SortParameters());
                    Assert.Equal(new[] { "DL1AA", "IK2ABC", "K1XYZ" }, Callsigns(RowsOf(grid)));
                    RowsOf(grid).SelectAll();
                    Assert.Equal(new[] { "DL1AA", "IK2ABC", "K1XYZ" }, grid.GetSelectedQso().Select(q => q.Callsign).OrderBy(c => c).ToArray());

                    ProgramStorage.ProgramConfig = new ProgramConfiguration { DefaultRowLimit = 2 };
                    UCQsoGrid limited = new UCQsoGrid { Dock = DockStyle.Bottom };
                    form.Controls.Add(limited);
                    limited.InitQsoGrid("dataGridQsoList");
                    await limited.SearchAsync(new QueryParameters(), new SortParameters());
                    Assert.Equal(2, RowsOf(limited).RowCount);
                });
            }
            finally
            {
                ProgramStorage.ProgramConfig = previous;
            }
        }

        [Fact]
        public void TheQsoListShowsAQsoSavedAfterItOpened()
        {
            SqliteLogbookWith(Qso("IK2ABC", 0, "20m"));
            OnForm(async form =>
            {
                // The main window's QSO list: autonomous, set up once, then it follows the saves.
                UCQsoGrid grid = new UCQsoGrid { Dock = DockStyle.Fill, AutonomousGrid = true };
                form.Controls.Add(grid);
                grid.InitQsoGrid("Logbook");
                await grid.SearchAsync();
                Assert.True(DatabaseManagement.CurrentDatabase.SaveQso(Qso("JA1ABC", 3, "40m")));
                for (int i = 0; i < 50 && RowsOf(grid).Rows.Count < 2; i++) await Task.Delay(100);
                Assert.Equal(new[] { "IK2ABC", "JA1ABC" }, Callsigns(RowsOf(grid)));
            });
        }

        [Fact]
        public void WorkedBeforeWindowShowsOnlyTheQsosOfTheCallsign()
        {
            SqliteLogbookWith(Qso("IK2ABC", 0, "20m"), Qso("K1XYZ", 5, "40m"), Qso("IK2ABC", 9, "40m"));

            OnForm(async form =>
            {
                FormWorkedBefore workedBefore = new FormWorkedBefore("FormWorkedBeforeTest");
                workedBefore.Show(form);
                try
                {
                    await workedBefore.SetCallsignAsync("ik2abc");

                    Assert.Equal(new[] { "IK2ABC", "IK2ABC" }, Callsigns(RowsOf(workedBefore.Controls.OfType<UCQsoGrid>().Single())));
                }
                finally
                {
                    workedBefore.Close();
                }
            });
        }

        [Fact]
        public void SqliteConnectionControlGivesBackThePathItWasSetWith()
        {
            string path = Path.Combine(Path.GetTempPath(), "nordabex-020-" + Guid.NewGuid().ToString("N"), "log.SQLite");
            OnForm(form =>
            {
                SQLiteConnectionControl control = new SQLiteConnectionControl();
                form.Controls.Add(control);
                control.SetConfig(new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = path });

                DatabaseConfiguration config = control.GetConfig();

                Assert.Equal(path, config.Path);
                Assert.Equal(DatabaseTypeEnum.SQLITE, config.DatabaseType);
                return Task.CompletedTask;
            });
        }

        private static Control[] AllControls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c))).ToArray();

        [Fact]
        public void AlertQueueFormShowsTheAlertQueuedInProgramStorage()
        {
            ProgramStorage.AlertQueue.Clear();
            ProgramStorage.AlertQueue.Enqueue(new ProgramNotification
            {
                Text = "k1xyz on 20m",
                MessageSeverity = MessageSeverityEnum.Warning,
                Payload = new ClusterItem { Callsign = "K1XYZ", Band = "20m", EmissionType = EmissionTypeEnum.CW }
            });

            OnForm(form =>
            {
                NORDABEX.Controls.AlertQueueForm alerts = new NORDABEX.Controls.AlertQueueForm();
                alerts.Show(form);
                try
                {
                    Control label = AllControls(alerts).Single(c => c.Text.Contains("K1XYZ ON 20M"));
                    Assert.Equal("K1XYZ|20m|CW", label.Tag);
                    Assert.Empty(ProgramStorage.AlertQueue);
                }
                finally
                {
                    alerts.Close();
                }
                return Task.CompletedTask;
            });
        }

        [Fact]
        public void SimplifiedQsoEditorGivesBackTheLoadedQsoWithTheValuesItShows()
        {
            QSO qso = Qso("IK2ABC", 0, "20m");
            qso.Name = "Mario"; qso.Comment = "first QSO"; qso.Notes = "via bureau"; qso.QslVia = "I2XYZ"; qso.QslMsg = "TNX";
            qso.Sig = "POTA"; qso.SigInfo = "I-0001"; qso.STxString = "001"; qso.SRxString = "042"; qso.Freq = 14.2m;
            ProgramStorage.RunningConfig = new UserConfiguration();

            OnForm(async form =>
            {
                NORDABEX.Controls.QSOControl.UCSimplifiedUserEditQSO editor = new NORDABEX.Controls.QSOControl.UCSimplifiedUserEditQSO();
                form.Controls.Add(editor);
                await editor.LoadQSO(qso);

                QSO edited = editor.GetQSO();

                Assert.Same(qso, edited);
                Assert.Equal(new[] { "IK2ABC", "Mario", "first QSO", "via bureau", "I2XYZ", "TNX", "POTA", "I-0001", "001", "042" },
                    new[] { edited.Callsign, edited.Name, edited.Comment, edited.Notes, edited.QslVia, edited.QslMsg, edited.Sig, edited.SigInfo, edited.STxString, edited.SRxString });
                Assert.Equal(14.2m, edited.Freq);
                Assert.Equal("59", edited.RstSent);
                Assert.True(edited.Dirty);
            });
        }

        [Fact]
        public void QslCardDesignerAddsAFieldAndSavesTheCardWithItsMargins()
        {
            OnForm(form =>
            {
                NORDABEX.Controls.UCQslCardDesigner designer = new NORDABEX.Controls.UCQslCardDesigner { Dock = DockStyle.Fill };
                form.Controls.Add(designer);
                designer.Initialize();
                NORDABEX.BE.Labels.QslCardTemplate card = new NORDABEX.BE.Labels.QslCardTemplate { TemplateName = "card" };
                card.Fields.Add(new NORDABEX.BE.Labels.QslCardField { FieldType = QslCardFieldType.Callsign });
                designer.Template = card;
                NORDABEX.BE.Labels.QslCardTemplate saved = null;
                designer.SaveRequested += (s, t) => saved = t;
                ToolStripItem[] items = AllControls(designer).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).ToArray();

                items.Single(i => i.Text == "Add").PerformClick();
                AllControls(designer).OfType<NumericUpDown>().First(n => n.DecimalPlaces == 1 && n.Maximum == 100).Value = 4.5m;
                items.Single(i => i.Text == "Save").PerformClick();

                Assert.Equal(2, designer.Template.Fields.Count);
                Assert.True(designer.IsDirty);
                Assert.Single(card.Fields);
                Assert.Equal(2, saved.Fields.Count);
                Assert.Equal(4.5m, saved.MarginTopMm);
                Assert.NotSame(designer.Template, saved);
                return Task.CompletedTask;
            });
        }
    }
}
