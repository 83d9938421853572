using System;
using System.Collections.Generic;
using System.IO;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Framework;
using Xunit;

namespace NORDABEX.Tests
{
    public class Part005_Tests
    {
        private static T JsonRoundTrip<T>(T value)
        {
            string file = Path.Combine(Path.GetTempPath(), "nordabex-005-" + Guid.NewGuid().ToString("N") + ".json");
            try
            {
                Assert.True(FwFile.JsonSerializeObject(value, file));
                return (T)FwFile.JsonDeserializeObject(typeof(T), file);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LogSearchWhereNamesParametersAndKeepsValuesOutOfTheText()
        {
            QueryParameters search = new QueryParameters();
            search.Add(new QueryParameter("pCallsign", QSO.DbFieldNames.CALLSIGN, ComparisonValueEnum.Equal, "IK2ABC' OR 1=1"));
            search.Add(new QueryParameter("pDxcc", QSO.DbFieldNames.DXCC, ComparisonValueEnum.Equal, 248));

            string where = search.GetWhere("@");
            Dictionary<string, object> values = search.GetWhereParameters();

            Assert.Contains("callsign", where);
            Assert.Contains("pCallsign", where);
            Assert.Contains("pDxcc", where);
            Assert.DoesNotContain("IK2ABC", where);
            Assert.Equal("IK2ABC' OR 1=1", values["pCallsign"]);
            Assert.Equal(248, values["pDxcc"]);
        }

        [Fact]
        public void InSearchGivesEachListedValueItsOwnParameter()
        {
            QueryParameter bands = new QueryParameter("pBand", QSO.DbFieldNames.BAND_ID, ComparisonValueEnum.IN, null);
            bands.InParameters.Add("pBand1", "20m");
            bands.InParameters.Add("pBand2", "40m");
            QueryParameters search = new QueryParameters();
            search.Add(bands);

            string where = search.GetWhere("@");
            Dictionary<string, object> values = search.GetWhereParameters();

            Assert.Contains("pBand1", where);
            Assert.Contains("pBand2", where);
            Assert.DoesNotContain("20m", where);
            Assert.Equal("20m", values["pBand1"]);
            Assert.Equal("40m", values["pBand2"]);
        }

        [Fact]
        public void UserConfigurationReadsBackFromJsonWithItsValues()
        {
            UserConfiguration user = new UserConfiguration
            {
                ConfigurationId = Guid.NewGuid(),
                StationCallsign = "IK2ABC",
                StationLocator = "JN45AA",
                RemoteControlPort = 3241
            };
            user.Connections.Add(new ProgramConnection { Name = "WSJT", SourcePort = 2237, Broadcast = true });
            user.AdifMonitorList.Add(new AdifMonitor { FileName = "wsjtx_log.adi", LastCharacterRead = 1234 });

            UserConfiguration back = JsonRoundTrip(user);

            Assert.Equal(user.ConfigurationId, back.ConfigurationId);
            Assert.Equal("IK2ABC", back.StationCallsign);
            Assert.Equal("JN45AA", back.StationLocator);
            Assert.Equal(3241, back.RemoteControlPort);
            ProgramConnection connection = Assert.Single(back.Connections);
            Assert.Equal("WSJT", connection.Name);
            Assert.Equal(2237, connection.SourcePort);
            Assert.True(connection.Broadcast);
            AdifMonitor monitor = Assert.Single(back.AdifMonitorList);
            Assert.Equal("wsjtx_log.adi", monitor.FileName);
            Assert.Equal(1234, monitor.LastCharacterRead);
        }

        [Fact]
        public void ProgramConfigurationReadsBackFromJsonWithItsProfiles()
        {
            UserConfiguration user = new UserConfiguration { ConfigurationId = Guid.NewGuid(), StationCallsign = "IK2ABC" };
            ProgramConfiguration program = new ProgramConfiguration { RunningConfigurationId = user.ConfigurationId };
            program.UserConfigs.Add(user);
            program.WinPositions.Add(new WindowPosition { ClassName = "MainForm", CurrentSettings = "10;20;800;600;0" });

            ProgramConfiguration back = JsonRoundTrip(program);

            Assert.Equal(user.ConfigurationId, back.RunningConfigurationId);
            Assert.Equal("IK2ABC", back.UserConfigs.Get(user.ConfigurationId).StationCallsign);
            WindowPosition position = Assert.Single(back.WinPositions);
            Assert.Equal("MainForm", position.ClassName);
            Assert.Equal("10;20;800;600;0", position.CurrentSettings);
        }
    }
}
