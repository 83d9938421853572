using System;
using NORDABEX.BE;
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
    }
}
