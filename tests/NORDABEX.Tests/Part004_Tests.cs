using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.AW;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL.AW;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>
    /// The award report (UCAwardReport): an award's references are parsed onto the contacts, then the
    /// report runs through the engine that UCAwardReport builds (a registry holding the declarative runner).
    /// </summary>
    public class Part004_Tests
    {
        private static Awards StateAward()
        {
            var award = new Award { AwardCode = "TSTRP", AwardName = "Test report states", AwardType = AwardTypeEnum.QsoField, QsoField = "State", QsoFieldExact = true, MatchField = AwardReferenceMatchEnum.RadioField, Valid = true };
            award.AllowedDxcc.Add(291);
            award.AwardItems.Add(new AwardItem { AwardCode = "TSTRP", ReferenceCode = "MI", ReferenceDescription = "Michigan", ReferenceGroup = "291", Valid = true });
            award.AwardItems.Add(new AwardItem { AwardCode = "TSTRP", ReferenceCode = "OH", ReferenceDescription = "Ohio", ReferenceGroup = "291", Valid = true });
            return new Awards { award };
        }

        private static QSO Contact(string band, string state) =>
            new QSO { Callsign = "W8ABC", Band = band, Mode = new Mode("SSB"), QsoDate = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc), State = state, QsoCountry = new Country { Dxcc = 291 } };

        private static ReportResult RunReport(IEnumerable<QSO> qsos, MetricDefinition metric)
        {
            var registry = new CustomReportRunnerRegistry();
            registry.Register(new DeclarativeReportRunner());
            var engine = new CustomReportEngine(registry);
            var report = new CustomReportDefinition { Title = "States", AwardCode = "TSTRP", ProviderId = "Declarative", Metrics = { metric } };
            return engine.Execute(new ReportContext { Qsos = qsos.ToList(), SelectedYear = 2024, UtcNow = DateTime.UtcNow }, report);
        }

        private static string KpiValue(ReportResult result, string id) =>
            result.Blocks.OfType<KpiBlock>().SelectMany(b => b.Items).Single(i => i.Id == id).Value;

        [Fact]
        public async Task AwardReportCountsTheContactsThatHoldTheAwardsReferences()
        {
            var awards = StateAward();
            var qsos = new List<QSO> { Contact("20m", "MI"), Contact("40m", "OH"), Contact("20m", "TX") };
            foreach (var qso in qsos) await AwardParser.ParseQsoAsync(qso, false, awards);

            var all = RunReport(qsos, new MetricDefinition { Id = "worked", Title = "Worked", Aggregation = AggregationKind.Count });
            Assert.Equal("2", KpiValue(all, "worked"));
            Assert.Equal(2, all.SourceQsos.Count);

            var on20 = RunReport(qsos, new MetricDefinition { Id = "worked20", Title = "Worked on 20m", Aggregation = AggregationKind.Count, Bands = { "20m" } });
            Assert.Equal("1", KpiValue(on20, "worked20"));
        }
    }

    /// <summary>
    /// The award manager (under Xvfb, on the test's thread with its messages pumped, as 001 does)
    /// saves an award through AwardsDatabase; the award control shows an award's progress.
    /// </summary>
    [Collection("NORDABEX.DAL.CurrentDatabase")]
    public class Part004_WindowTests
    {
        private static T Find<T>(Control owner, string name) where T : Control => (T)owner.Controls.Find(name, true).Single();

        private static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        private static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 400 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
        }

        /// <summary>Runs the body with the window's synchronization context, as the program's UI thread has it.</summary>
        private static void OnUiContext(Action body)
        {
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try { body(); }
            finally { SynchronizationContext.SetSynchronizationContext(previous); }
        }

        [Fact]
        public void AwardCreatedInTheManagerIsSavedAndListedAgainAfterReopening()
        {
            Constants.RewritePath(Path.Combine(Path.GetTempPath(), "nordabex-004-" + Guid.NewGuid().ToString("N")));
            ProgramConfiguration previous = ProgramStorage.ProgramConfig;
            ProgramStorage.ProgramConfig = new ProgramConfiguration();
            try
            {
                OnUiContext(() =>
                {
                    using (FormAwardManager manager = new FormAwardManager())
                    {
                        manager.Show();
                        Application.DoEvents();
                        // The tree's menu entry "newAward", as a click on it raises it.
                        ContextMenuStrip menu = Find<TreeView>(manager, "trvMain").ContextMenuStrip;
                        typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items["newAward"]) });
                        Find<TextBox>(manager, "editAwardCode").Text = " tstaw ";
                        Find<TextBox>(manager, "editAwardName").Text = "Test award";
                        ComboBox type = Find<ComboBox>(manager, "cbAwardType");
                        type.SelectedIndex = type.FindStringExact(AwardTypeEnum.REFERENCE.ToString());
                        Find<Button>(manager, "btnOk").PerformClick();
                        manager.Close();
                    }

                    Award saved = AwardsDatabase.LoadAward("TSTAW", true);
                    Assert.Equal("Test award", saved.AwardName);
                    Assert.Equal(AwardTypeEnum.REFERENCE, saved.AwardType);

                    using (FormAwardManager reopened = new FormAwardManager())
                    {
                        reopened.Show();
                        Application.DoEvents();
                        TreeView tree = Find<TreeView>(reopened, "trvMain");
                        Assert.Equal(new[] { "TSTAW" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                        reopened.Close();
                    }
                });
            }
            finally
            {
                ProgramStorage.ProgramConfig = previous;
            }
        }

        private static QSO LoggedContact(string call, string band, string awardCode, string reference)
        {
            var qso = new QSO { Callsign = call, Band = band, Mode = new Mode("SSB"), QsoDate = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc), QsoCountry = new Country { Dxcc = 291 } };
            qso.ContactReferenceList.Add(new QsoReference(awardCode, reference));
            return qso;
        }

        /// <summary>
        /// The award control (UCAward) on a SQLite logbook: the award chosen in its list is counted by
        /// 006's award statistics, and its grid lists the references that the QSOs hold.
        /// </summary>
        [Fact]
        public void AwardControlCountsTheLogbooksQsosThatHoldTheAwardsReferences()
        {
            string root = Path.Combine(Path.GetTempPath(), "nordabex-004-" + Guid.NewGuid().ToString("N"));
            Constants.RewritePath(root);
            var config = new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(root, "log.SQLite") };
            Assert.True(DatabaseManagement.DeployDatabase(config));
            ProgramStorage.RunningConfig = new UserConfiguration { DbConfiguration = config, StationCallsign = "IZ1AAA" };
            Assert.True(DatabaseManagement.Connect());
            Assert.True(DatabaseManagement.CurrentDatabase.SaveQso(LoggedContact("W8ABC", "20m", "TSTRL", "R1")));
            Assert.True(DatabaseManagement.CurrentDatabase.SaveQso(LoggedContact("K1XYZ", "40m", "TSTRL", "R2")));
            // A reference of another award: it does not count.
            Assert.True(DatabaseManagement.CurrentDatabase.SaveQso(LoggedContact("N2QQQ", "20m", "OTHER", "R3")));
            Awards previous = ProgramStorage.AwardsList;
            ProgramStorage.AwardsList = new Awards { new Award { AwardCode = "TSTRL", AwardName = "Test references", ReferenceLess = true, Valid = true, AllowedBands = new Bands { "20m", "40m" } } };

            try
            {
                OnUiContext(() =>
                {
                    using (Form form = new Form())
                    using (UCAward control = new UCAward { Dock = DockStyle.Fill })
                    {
                        form.Controls.Add(control);
                        form.Show();
                        var awards = (ToolStripComboBox)Field(control, "awardToolComboBox");
                        Pump(() => awards.Items.Count == 2);
                        awards.SelectedIndex = 1;
                        DataGridView rows = (DataGridView)Field(control, "awardGrid");
                        DataGridView totals = (DataGridView)Field(control, "detailGrid");
                        // The totals follow the rows: both are in before the window closes.
                        Pump(() => rows.Rows.Count > 0 && totals.Rows.Count > 0);

                        // One row per reference worked (the statistics hold two entries of each), none for the other award's.
                        Assert.Equal(new[] { "R1", "R2" }, rows.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ReferenceCode"].Value?.ToString()));
                        form.Close();
                    }
                });
            }
            finally
            {
                ProgramStorage.AwardsList = previous;
            }
        }
    }
}
