using System;
using System.Collections.Generic;
using System.IO;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Storage;
using NORDABEX.Webpage;
using Xunit;

namespace NORDABEX.Tests
{
    public class Part037_Tests
    {
        [Fact]
        public void WebPageHoldsTheLastContactsWithTheChosenFields()
        {
            string folder = Path.Combine(Path.GetTempPath(), "nordabex-web-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Constants.RewritePath(folder);
            var db = new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(folder, "log.SQLite") };
            Assert.True(DatabaseManagement.DeployDatabase(db));
            var page = new WebpageConfiguration { Enabled = true, OutputFolder = folder, OutputFileName = "log.html", ExportRange = 2, ExportFields = new List<string> { "Callsign", "Band" } };
            ProgramStorage.RunningConfig = new UserConfiguration { DbConfiguration = db, WebPages = new WebpageConfigurations { page } };
            Assert.True(DatabaseManagement.Connect());
            DateTime start = new DateTime(2024, 3, 5, 14, 0, 0, DateTimeKind.Utc);
            foreach (var (call, minutes) in new[] { ("OLD1AA", 0), ("IK2ABC", 5), ("K1XYZ", 10) })
                Assert.True(DatabaseManagement.CurrentDatabase.SaveQso(new QSO { Callsign = call, QsoDate = start.AddMinutes(minutes), Band = "20m", Mode = new Mode("SSB") }));

            new WebpageManagement().GeneratePageAsync().Wait();

            string html = File.ReadAllText(Path.Combine(folder, "log.html"));
            Assert.Contains("<th>Callsign</th><th>Band</th>", html);
            Assert.Contains("<td>K1XYZ</td><td>20m</td>", html);
            Assert.Contains("<td>IK2ABC</td>", html);
            Assert.DoesNotContain("OLD1AA", html);
            DatabaseManagement.Disconnect();
        }
    }
}
