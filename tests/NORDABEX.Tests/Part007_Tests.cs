using System;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BL.AW;
using NORDABEX.Common;
using Xunit;

namespace NORDABEX.Tests
{
    public class Part007_Tests
    {
        private static Awards StateAward()
        {
            var award = new Award { AwardCode = "TSTST", AwardName = "Test states", AwardType = AwardTypeEnum.QsoField, QsoField = "State", QsoFieldExact = true, MatchField = AwardReferenceMatchEnum.RadioField, Valid = true };
            award.AllowedDxcc.Add(291);
            award.AwardItems.Add(new AwardItem { AwardCode = "TSTST", ReferenceCode = "MI", ReferenceDescription = "Michigan", ReferenceGroup = "291", Valid = true });
            award.AwardItems.Add(new AwardItem { AwardCode = "TSTST", ReferenceCode = "OH", ReferenceDescription = "Ohio", ReferenceGroup = "291", Valid = true });
            return new Awards { award };
        }

        private static QSO Contact(int dxcc, string state)
        {
            return new QSO { Callsign = "W8ABC", Band = "20m", Mode = new Mode("SSB"), QsoDate = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc), State = state, QsoCountry = new Country { Dxcc = dxcc } };
        }

        [Fact]
        public async Task QsoWhoseFieldMatchesAnAwardReferenceCountsAndOneOutsideDoesNot()
        {
            var awards = StateAward();

            var worked = Contact(291, "mi");
            Assert.True(await AwardParser.ParseQsoAsync(worked, false, awards));
            var reference = Assert.Single(worked.ContactReferenceList);
            Assert.Equal("TSTST", reference.AwardCode);
            Assert.Equal("MI", reference.ReferenceCode);

            var otherState = Contact(291, "TX");
            await AwardParser.ParseQsoAsync(otherState, false, awards);
            Assert.Empty(otherState.ContactReferenceList);

            // The same state worked from a country the award does not allow does not count.
            var otherCountry = Contact(1, "MI");
            await AwardParser.ParseQsoAsync(otherCountry, false, awards);
            Assert.Empty(otherCountry.ContactReferenceList);
        }
    }
}
