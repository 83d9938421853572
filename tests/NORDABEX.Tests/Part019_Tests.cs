using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.External;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.ConfigManager;
using NORDABEX.Framework;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>
    /// The configuration manager's callsign test (FormConfigManager.TestCall): the call is looked up
    /// in the rule set being edited at the QSO date, with debug on (the matched rule comes back
    /// through RegexpFoundEvent) and inactive countries included.
    /// </summary>
    public class Part019_Tests
    {
        private static Countries RuleSet()
        {
            var countries = new Countries();
            var alpha = new Country { Dxcc = 1, CountryName = "Alpha" };
            alpha.CountryPrefixList.Add(new CountryPrefix { PrefixList = "^K" });
            var bravo = new Country { Dxcc = 2, CountryName = "Bravo", Active = false };
            bravo.CountryPrefixList.Add(new CountryPrefix
            {
                PrefixList = "^KG4",
                StartDate = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc),
                EndDate = new DateTime(2010, 1, 1, 0, 0, 0, DateTimeKind.Utc),
            });
            countries.Add(alpha);
            countries.Add(bravo);
            countries.RefreshCountry();
            return countries;
        }

        private static (Country country, string rule) TestCall(Countries countries, string call, DateTime qsoDate)
        {
            string rule = null;
            countries.RegexpFoundEvent += (regularExpression, callsign) => rule = regularExpression;
            Country country = countries.SearchCallsign(call, DateTime.SpecifyKind(qsoDate, DateTimeKind.Utc), true, false);
            return (country, rule);
        }

        [Fact]
        public void DatedRuleMatchesInsideItsDatesOnly()
        {
            var countries = RuleSet();

            var inside = TestCall(countries, "KG4AB", new DateTime(2005, 6, 1));
            Assert.Equal(2, inside.country.Dxcc);
            Assert.Equal("^KG4", inside.rule);

            // Before the start, and at the end date itself (the end is exclusive), the undated
            // shorter rule decides.
            Assert.Equal(1, TestCall(countries, "KG4AB", new DateTime(1999, 12, 31)).country.Dxcc);
            var atEnd = TestCall(countries, "KG4AB", new DateTime(2010, 1, 1));
            Assert.Equal(1, atEnd.country.Dxcc);
            Assert.Equal("^K", atEnd.rule);
        }

        [Fact]
        public void CallThatNoRuleMatchesGivesNoCountry()
        {
            Assert.False(TestCall(RuleSet(), "DL1ABC", new DateTime(2005, 6, 1)).country.Valid);
        }

        private static DateTime Utc(int year, int month, int day) => new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Utc);

        private static object Field(object form, string name) =>
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// Job 3 as FormConfigManager runs it: the Clublog database, written by the code's own
        /// serializer into the configuration folder, is read back by ClublogManagement (what "Load
        /// Clublog" calls; its message box is left out), then "Search" derives the periods of one
        /// DXCC. Used as a country's rules, the dated prefix matches only inside its dates.
        /// </summary>
        [Fact]
        public void ClublogSearchDerivesDatedRulesThatMatchOnlyInsideTheirDates()
        {
            Constants.RewritePath(Path.Combine(Path.GetTempPath(), "nordabex-019-" + Guid.NewGuid().ToString("N")));
            var undated = new ExceptionRecord { Adif = 1, Callsign = "VE", IsPrefix = true };
            var clublog = new Clublog { LastUpdate = "2024-01-01" };
            clublog.ClublogExceptions.Add(undated);
            clublog.ClublogExceptions.Add(new ExceptionRecord { Adif = 1, Callsign = "CY0", IsPrefix = true, Start = Utc(2000, 1, 1), End = Utc(2005, 1, 1) });
            clublog.ClublogExceptions.Add(new ExceptionRecord { Adif = 2, Callsign = "A1", IsPrefix = true });
            clublog.ActualExceptions.Add(undated);
            Assert.True(FwFile.SerializeObject(clublog, FwFile.ComposeFilename(Constants.ClublogDatabaseFilename, ActionEnum.Save)));

            using (var form = new FormConfigManager())
            {
                form.GetType().GetField("clublogDatabase", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(form, new ClublogManagement().LoadClublogDatabase());
                ((NumericUpDown)Field(form, "nudClublogDxcc")).Value = 1;
                form.GetType().GetMethod("BtClublogSearch_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                var periods = ((ListBox)Field(form, "lbClublogPeriods")).Items.Cast<CountryPrefix>().ToList();
                Assert.Equal(new[] { "^VE.*", "^CY0.*|^VE.*", "^VE.*" }, periods.Select(p => p.PrefixList));

                var canada = new Country { Dxcc = 1, CountryName = "Canada" };
                periods.ForEach(p => canada.CountryPrefixList.Add(p));
                var countries = new Countries();
                countries.Add(canada);
                countries.RefreshCountry();
                Assert.Equal(1, countries.SearchCallsign("CY0AA", Utc(2003, 6, 1), true, false).Dxcc);
                Assert.False(countries.SearchCallsign("CY0AA", Utc(2006, 6, 1), true, false).Valid);
            }
        }

        /// <summary>
        /// Job 4: a version-1 award listed by the online award site ([AWARDS] PATH + FILENAME, here
        /// a listener on this machine) is loaded into the form and saved into the awards database
        /// with its references; the confirmation box is closed as a user would.
        /// </summary>
        [Fact]
        public void VersionOneAwardFromTheSiteIsSavedIntoTheAwardsDatabase()
        {
            Constants.RewritePath(Path.Combine(Path.GetTempPath(), "nordabex-019-" + Guid.NewGuid().ToString("N")));
            var program = new NORDABEX.ConfigManager.V1.QsoActivationProgram
            {
                ActivationProgramCode = "TSTV1", ActivationProgramDescription = "Test award", ValidFrom = Utc(2000, 1, 1), ValidTo = Utc(2030, 1, 1), LastUpdate = Utc(2024, 1, 1),
            };
            program.QsoActivationItems.Add(new NORDABEX.ConfigManager.V1.QsoActivation { ActivationProgramCode = "TSTV1", ActivationCode = "T-001", ActivationCodeDescription = "One", Valid = true, ValidFrom = Utc(2000, 1, 1), ValidTo = Utc(2030, 1, 1) });
            program.QsoActivationItems.Add(new NORDABEX.ConfigManager.V1.QsoActivation { ActivationProgramCode = "TSTV1", ActivationCode = "T-002", ActivationCodeDescription = "Two", Valid = true, ValidFrom = Utc(2000, 1, 1), ValidTo = Utc(2030, 1, 1) });
            string xml = FwFile.SerializeObjectToString(program);

            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new System.Net.HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            System.Threading.Tasks.Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    System.Net.HttpListenerContext context;
                    try { context = listener.GetContext(); } catch { return; }
                    string path = context.Request.Url.AbsolutePath;
                    byte[] body = System.Text.Encoding.UTF8.GetBytes(path.EndsWith("/list.txt") ? "award_TSTV1.xml|1\n" : path.EndsWith("/award_TSTV1.xml") ? xml : "");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            var ini = new IniParser.Model.IniData();
            ini.Sections.AddSection("AWARDS");
            ini["AWARDS"]["PATH"] = $"http://127.0.0.1:{port}/";
            ini["AWARDS"]["FILENAME"] = "list.txt";
            NORDABEX.ConfigManager.Globals.iniDataFile = ini;
            var previous = System.Threading.SynchronizationContext.Current;
            try
            {
                using (var form = new FormConfigManager())
                {
                    form.Show();
                    // The handler's await comes back to this thread, as to the program's UI thread.
                    System.Threading.SynchronizationContext.SetSynchronizationContext(new ThisThreadContext());
                    var code = (TextBox)Field(form, "tbAwardCode");
                    ((TextBox)Field(form, "tbAwardFile")).Text = "award_TSTV1.xml";
                    form.GetType().GetMethod("btLoadAward_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    for (int i = 0; i < 100 && code.Text != "TSTV1"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    Assert.Equal("TSTV1", code.Text);

                    // The save ends with a message box: closed from a timer, as the user would.
                    var closer = new Timer { Interval = 300 };
                    closer.Tick += (s, e) => { foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) if (open != form && open.Modal) open.Close(); };
                    closer.Start();
                    form.GetType().GetMethod("btApplyChanges_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                    closer.Stop();
                }
                NORDABEX.BE.AW.Award saved = NORDABEX.DAL.AWARDS.AwardsDatabase.LoadAward("TSTV1", true);
                Assert.Equal(new[] { "T-001", "T-002" }, saved.AwardItems.Select(i => i.ReferenceCode).OrderBy(c => c));
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(previous);
                listener.Stop();
            }
        }

        /// <summary>
        /// Brings the form's awaits back to this thread, through a control made on it, as the
        /// program's UI thread has them. Mono's WinForms context posts to one control made by the
        /// first thread that used it: in the full run that is an earlier test's thread, which pumps
        /// no messages, so the handler's await never came back.
        /// </summary>
        private sealed class ThisThreadContext : System.Threading.SynchronizationContext
        {
            private readonly Control target = new Control();

            public ThisThreadContext() => target.CreateControl();

            public override void Post(System.Threading.SendOrPostCallback d, object state) => target.BeginInvoke(d, new[] { state });
        }
    }
}
