using System;
using System.IO;
using IniParser;
using NORDABEX.Common;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>
    /// The folder layout and the status ini share Constants' static state, so these run one at a
    /// time.
    /// </summary>
    [Collection("NORDABEX.Common.Constants")]
    public class Part018_Tests
    {
        private static string TempRoot() => Path.Combine(Path.GetTempPath(), "nordabex-018-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void RewritePathLaysEveryFolderOutUnderThePortableRoot()
        {
            string root = TempRoot();

            Constants.RewritePath(root);

            foreach (string folder in new[] { Constants.Log4OM2Folder, Constants.Log4OM2UserFolder, Constants.Log4OM2ConfigFolder,
                Constants.Log4OM2LogFolder, Constants.Log4OM2TempFolder, Constants.Log4OM2BackupFolder, Constants.Log4OM2LayoutFolder,
                Constants.Log4OM2UserAttachmentFolder, Constants.Log4OM2LabelsFolder, Constants.Log4OM2AudioFolder })
            {
                Assert.StartsWith(root, folder);
                Assert.True(Directory.Exists(folder), folder);
            }
            Assert.Equal(Path.Combine(Constants.Log4OM2ConfigFolder, Constants.statusFileName), Constants.StatusFile);
        }

        [Fact]
        public void PrepareFolderStructureLaysTheFoldersOutUnderTheUserDataFolder()
        {
            string root = TempRoot();
            string previous = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root); // Mono's ApplicationData
            try
            {
                Constants.PrepareFolderStructure();

                string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Constants.Log4OM2ApplicationName);
                Assert.StartsWith(data, Constants.Log4OM2ConfigFolder);
                Assert.StartsWith(data, Constants.Log4OM2LogFolder);
                Assert.True(Directory.Exists(Constants.Log4OM2ConfigFolder));
                Assert.True(Directory.Exists(Constants.Log4OM2BackupFolder));
                Assert.True(Directory.Exists(Constants.Log4OM2TempFolder));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", previous);
            }
        }

        [Fact]
        public void StatusKeySurvivesSaveAndReloadAndRemoveStatusKeyDropsIt()
        {
            Constants.RewritePath(TempRoot());
            Constants.StatusInfo = new IniParser.Model.IniData();

            Functions.SetStatusKey("CLUSTERREMOTE", "RemoveLayout", "true");
            Functions.SetStatusKey("windows", "Main", "10;20;300;400;Normal");
            Functions.SaveStatusIni();
            Constants.StatusInfo = new FileIniDataParser().ReadFile(Constants.StatusFile);

            Assert.Equal("true", Functions.GetStatusKey("CLUSTERREMOTE", "RemoveLayout"));
            Assert.Equal("10;20;300;400;Normal", Functions.GetStatusKey("windows", "Main"));

            Functions.RemoveStatusKey("CLUSTERREMOTE", "RemoveLayout");
            Functions.SaveStatusIni();
            Constants.StatusInfo = new FileIniDataParser().ReadFile(Constants.StatusFile);

            Assert.Equal(string.Empty, Functions.GetStatusKey("CLUSTERREMOTE", "RemoveLayout"));
            Assert.Equal("10;20;300;400;Normal", Functions.GetStatusKey("windows", "Main"));
        }

        [Fact]
        public void MissingSectionsAndKeysReadAsEmpty()
        {
            Constants.StatusInfo = new IniParser.Model.IniData();
            Constants.IniDataFile = new IniParser.Model.IniData();

            Assert.Equal(string.Empty, Functions.GetStatusKey("nothing", "here"));
            Assert.Equal(string.Empty, Functions.GetConfigKey("Clublog", "ApiKey"));
            Functions.RemoveStatusKey("nothing", "here");
            Functions.RemoveStatusSection("nothing");
        }

        [Fact]
        public void GridSquareConvertsLocatorsAndMeasuresDistance()
        {
            LatLong centre = GridSquare.LocatorToLatLong("JN45");
            Assert.Equal(45.5, centre.Latitude, 6);
            Assert.Equal(9.0, centre.Longitude, 6);
            Assert.Equal("FN20xr", GridSquare.LatLongToLocator(new LatLong(40.7128, -74.006)));

            Assert.True(GridSquare.Valid("jn45ab"));
            Assert.False(GridSquare.Valid("ZZ00"));
            Assert.False(GridSquare.Valid(null));
            Assert.Equal(0, GridSquare.Distance("JN45", "not a locator"));

            // JN45 to JN46: 1° of latitude apart at the same longitude, about 111 km.
            Assert.InRange(GridSquare.Distance("JN45", "JN46"), 110, 112);
        }
    }
}
