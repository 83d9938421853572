using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BL.AW;
using NORDABEX.Common;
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
}
