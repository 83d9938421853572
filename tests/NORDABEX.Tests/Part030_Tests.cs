using System;
using System.IO;
using NORDABEX.Logger;
using Xunit;

namespace NORDABEX.Tests
{
    public class Part030_Tests
    {
        [Fact]
        public void LogFileHoldsEnabledLevelAndNotTheOneBelow()
        {
            string folder = Path.Combine(Path.GetTempPath(), "nordabex-log-" + Guid.NewGuid().ToString("N"));
            LogWriter.InitLogger(folder, "test", "NORDABEX");
            LogWriter.SetLogLevel(LogWriter.Level.Info);

            LogWriter.Write("written at warning", LogWriter.Level.Warning);
            LogWriter.Write("written at verbose", LogWriter.Level.VERBOSE);
            LogWriter.Write("written at information", LogWriter.Level.Information, false, string.Empty, LogWriter.LogTarget.File);
            NLog.LogManager.Flush();

            string text = File.ReadAllText(Path.Combine(folder, LogWriter.LogFileName));
            Assert.Contains("written at warning", text);
            Assert.Contains("written at information", text);
            Assert.DoesNotContain("written at verbose", text);
        }
    }
}
