using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Framework;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>
    /// ClublogManagerForm, the window that ApplicationStartup opens: the import of the Clublog
    /// entities (job 3) and the export of the callsign exception dictionary (job 5).
    /// </summary>
    [Collection("NORDABEX.Common.Constants")]
    public class Part019_ClublogManagerForm_Tests
    {
        private static object Field(object form, string name) =>
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        private static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

        private static void NewRoot() => Constants.RewritePath(Path.Combine(Path.GetTempPath(), "nordabex-019-" + Guid.NewGuid().ToString("N")));

        /// <summary>
        /// Job 5: field 5 of each '|' line (trimmed, upper case) maps to field 18; a blank value is
        /// skipped and the first line of a callsign wins.
        /// </summary>
        [Fact]
        public void ExportWritesTheCallsignExceptionDictionary()
        {
            NewRoot();
            string Line(string call, string value)
            {
                var fields = Enumerable.Repeat(string.Empty, 18).ToArray();
                fields[4] = call;
                fields[17] = value;
                return string.Join("|", fields);
            }
            Directory.CreateDirectory(Constants.Log4OM2TempFolder);
            File.WriteAllLines(Path.Combine(Constants.Log4OM2TempFolder, "calls.txt"), new[] { Line(" k1abc ", "291"), Line("K1ABC", "1"), Line("VP8XYZ", " "), Line("dl1x", "230") });
            var ini = new IniParser.Model.IniData();
            ini.Sections.AddSection("General");
            ini["General"]["Setting1"] = "calls.txt";
            Constants.IniDataFile = ini;

            using (var form = new ClublogManagerForm())
            {
                Click(form, "ExportPrefixDictionary");
            }

            Assert.Equal(new[] { "K1ABC;291", "DL1X;230" }, File.ReadAllLines(Path.Combine(Constants.Log4OM2ConfigFolder, "dxCCexceptionsIni")));
        }
    }
}
