using System;
using System.IO;
using System.Threading;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.BL.INIT;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    [Collection("NORDABEX.Common.Constants")]
    public class Part012_Tests
    {
        private static void NewRoot()
        {
            Constants.RewritePath(Path.Combine(Path.GetTempPath(), "nordabex-init-" + Guid.NewGuid().ToString("N")));
            ProgramStorage.IsPortable = true;
        }

        [Fact]
        public void MissingConfigGivesADefaultThatIsSavedAndReadBack()
        {
            NewRoot();
            var init = new Initialization();

            ProgramConfiguration config = init.LoadConfig("missing.json");
            Assert.Equal(Constants.Log4OM2ProgramVersionId, config.ConfigurationVersion);
            Assert.Empty(config.UserConfigs);

            config.EmailSmtp = "smtp.example.org";
            var profile = new UserConfiguration { StationCallsign = "IK2ABC" };
            profile.PreferredModes.Clear();
            config.UserConfigs.Add(profile);
            init.SaveConfig(config);

            ProgramConfiguration read = init.LoadConfig(Constants.NewConfigFilename);
            Assert.Equal("smtp.example.org", read.EmailSmtp);
            var readProfile = Assert.Single(read.UserConfigs);
            Assert.Equal("IK2ABC", readProfile.StationCallsign);
            // A profile saved without preferred modes is given the default ones on load.
            Assert.Contains(readProfile.PreferredModes, m => m.RadioModeName == "CW");
            Assert.Equal(Constants.Log4OM2ProgramVersionId, readProfile.ConfigurationVersion);
        }

        [Fact]
        public void OpeningASqliteProfileConnectsItsLogbook()
        {
            NewRoot();
            var db = new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(Constants.Log4OM2Folder, "log.SQLite") };
            Assert.True(DatabaseManagement.DeployDatabase(db));
            DatabaseManagement.Disconnect();

            ProgramStorage.ProgramConfig = new ProgramConfiguration();
            ProgramStorage.RunningConfig = new UserConfiguration { StationCallsign = "IK2ABC", StationLocator = "JN45", StationCountry = new Country { Dxcc = 248 }, DbConfiguration = db };

            new Initialization().OpenUserProfileAsync(false);

            Assert.True(ProgramStorage.DbConnected);
            Assert.NotNull(DatabaseManagement.CurrentDatabase);
            Assert.Equal(0, DatabaseManagement.CurrentDatabase.GetLog().Count);
        }

        [Fact]
        public void ForcedActivitiesFindTheItemOfTheirJobInTheShippedSchedule()
        {
            Constants.RewritePath(Path.Combine(Path.GetTempPath(), "nordabex-012-" + Guid.NewGuid().ToString("N")));
            ProgramStorage.ProgramScheduler = new ProgramScheduler().LoadScheduler(false);
            Assert.True(new NORDABEX.BL.AW.SpecificAwards.IotaManagement().IOTAManualUpdate(false));
            // The scheduler runs the queued activity's item: the IOTA download.
            Assert.Equal(ScheduleActivityEnum.UpdateIota, ProgramStorage.ProgramScheduler[ProgramStorage.ProgramScheduler.ForcedSchedules.Dequeue()].Activity);
            // The main window's "Force Task" entries: the eQSL one sends the queued QSOs, the LoTW one updates LoTW's users.
            Assert.Equal(ScheduleActivityEnum.SendLogNotDelayed, ProgramStorage.ProgramScheduler[ScheduleActivityEnum.Eqsl].Activity);
            Assert.Equal(ScheduleActivityEnum.UpdateLOTW, ProgramStorage.ProgramScheduler[ScheduleActivityEnum.Lotw].Activity);
        }

        [Fact]
        public void StartOnAFreshFolderLoadsTheShippedDataFiles()
        {
            NewRoot();
            ProgramStorage.ProgramConfig = new ProgramConfiguration();
            ProgramStorage.TheCountries = new Countries();
            try
            {
                Assert.True(new Initialization().InitApplication().Result);

                Assert.Contains("20m", ProgramStorage.TheBands);
                Assert.NotNull(ProgramStorage.TheModes.GetByModeName("FT8"));
                Assert.Equal("MFSK", ProgramStorage.TheModeConversions.InternalToV3(new Mode("FT4")).RadioModeName);
                Assert.Equal("20m", ProgramStorage.TheBandPlan[1, 248].GetBandInfo(14.074m, out _, out _, out _));
                Assert.NotEmpty(ProgramStorage.ProgramScheduler.ScheduleItems);
                Assert.Equal("599", ProgramStorage.TheRSTGroup.GetItem(new Mode("CW")).DefaultValue);

                // The countries load on a task of their own that InitApplication does not wait for.
                for (int i = 0; i < 100 && ProgramStorage.TheCountries.CountryList.Count == 0; i++) Thread.Sleep(100);
                Assert.Equal(248, ProgramStorage.TheCountries.SearchCallsign("IK2ABC").Dxcc);
                Assert.Equal(291, ProgramStorage.TheCountries.SearchCallsign("W1AW").Dxcc);
            }
            finally
            {
                ServiceStorage.ProgramSchedulerInstance?.StopScheduler();
                Constants.IniDataFile = new IniParser.Model.IniData();
            }
        }
    }
}
