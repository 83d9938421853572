using System;
using System.IO;
using System.Threading.Tasks;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.DAL.EXTDATA;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part010_Tests
    {
        [Fact]
        public async Task ClubListSavedFromFileIsSearchedByCallsign()
        {
            string folder = Path.Combine(Path.GetTempPath(), "nordabex-club-" + Guid.NewGuid().ToString("N"));
            Constants.RewritePath(folder);
            ExternalDataDatabase.DatabaseFile = Path.Combine(folder, "ExternalData.SQLite");
            string list = Path.Combine(folder, "members.txt");
            File.WriteAllLines(list, new[] { "Id;Call", "1001;IK2ABC", "1002;K1XYZ", "broken" });

            var club = new ClubConfiguration { ClubCode = "TST", ClubName = "Test club", FileSource = FileSourceEnum.Local, ResourcePath = list, SeparatorField = ";", SkipFirstRow = true, MemberIDPosition = 1, CallsignPosition = 2, Active = true };
            ProgramStorage.RunningConfig = new UserConfiguration { EnableClubMembershipList = true };
            ProgramStorage.RunningConfig.ClubConfig.Add(club);

            var clubs = new ClubMembershipManagement();
            Assert.True(await clubs.UpdateMembershipArchive(ProgramStorage.RunningConfig.ClubConfig));

            var found = clubs.SearchClubMembership(" ik2abc");
            Assert.Single(found);
            Assert.Equal("1001", found[0].MemberId);
            Assert.Equal("TST", found[0].ClubCode);
            Assert.Empty(clubs.SearchClubMembership("Id"));

            // An inactive club is left out of the search.
            ProgramStorage.RunningConfig.ClubConfig[0].Active = false;
            Assert.Empty(clubs.SearchClubMembership("IK2ABC"));
        }
    }
}
