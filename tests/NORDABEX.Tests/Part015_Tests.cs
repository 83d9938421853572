using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part015_Tests
    {
        private static QSO Qso(string callsign, string band, string mode, string name = "")
        {
            return new QSO { Callsign = callsign, Band = band, Mode = new Mode(mode), Name = name, QsoDate = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc), RstSent = "59" };
        }

        [Fact]
        public async Task CallsignLoggedOnOneBandAndModeIsWorkedThereAndNewOnAnother()
        {
            string folder = Path.Combine(Path.GetTempPath(), "nordabex-wb-" + Guid.NewGuid().ToString("N"));
            Constants.RewritePath(folder);
            var config = new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(folder, "log.SQLite") };
            Assert.True(DatabaseManagement.DeployDatabase(config));
            ProgramStorage.RunningConfig = new UserConfiguration { DbConfiguration = config };
            Assert.True(DatabaseManagement.Connect());
            Assert.True(DatabaseManagement.CurrentDatabase.SaveQso(Qso("IK2ABC", "20m", "SSB", "Mario")));

            var worked = await WorkedBeforeManagement.UpdateWorkedListAsync();
            lock (LockObjects.lockWorkedBefore)
            {
                ProgramStorage.WorkedCallsigns = worked;
            }

            Assert.Equal(WorkedBeforeEnum.ParticularQsoAlreadWorkedBandMode, WorkedBeforeManagement.FindWorkedBefore("ik2abc ", "20M", new Mode("SSB"), EmissionTypeEnum.Undefined));
            Assert.Equal(WorkedBeforeEnum.MaybeNewOne, WorkedBeforeManagement.FindWorkedBefore("IK2ABC", "40m", new Mode("CW"), EmissionTypeEnum.Undefined));
            Assert.Equal(WorkedBeforeEnum.NotYetWorked, WorkedBeforeManagement.FindWorkedBefore("K1XYZ", "20m", new Mode("SSB"), EmissionTypeEnum.Undefined));
            Assert.Equal("Mario", await WorkedBeforeManagement.WorkedBeforeNameAsync("ik2abc"));
        }

        [Fact]
        public void SameBandOtherModeOfTheSameEmissionTypeAndOtherBandSameModeAreToldApart()
        {
            lock (LockObjects.lockWorkedBefore)
            {
                ProgramStorage.WorkedCallsigns = new HashSet<Tuple<string, string, Mode, EmissionTypeEnum, bool>>();
            }
            // A QSO logged in this session, not yet read back from the logbook.
            WorkedBeforeManagement.AddWorkedBefore(Qso("IK2ABC", "20m", "FT8"));

            Assert.Equal(WorkedBeforeEnum.ParticularQsoAlreadWorkedBandDifferentEmissionType, WorkedBeforeManagement.FindWorkedBefore("IK2ABC", "20m", new Mode("FT4"), EmissionTypeEnum.Undefined));
            Assert.Equal(WorkedBeforeEnum.ParticularQsoAlreadWorkedDifferentMode, WorkedBeforeManagement.FindWorkedBefore("IK2ABC", "40m", new Mode("FT8"), EmissionTypeEnum.Undefined));
            // Bypassing the cache counts only what was read from the logbook.
            Assert.Equal(WorkedBeforeEnum.NotYetWorked, WorkedBeforeManagement.FindWorkedBefore("IK2ABC", "20m", new Mode("FT8"), EmissionTypeEnum.Undefined, true));
        }
    }
}
