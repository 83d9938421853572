using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.Storage;
using NORDABEX.Winkeyer;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>The WinKeyer settings control (UCWinkeyerSettings) against the keyer settings of the running configuration.</summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part038_Tests
    {
        private static T Field<T>(UCWinkeyerSettings control, string name) =>
            (T)typeof(UCWinkeyerSettings).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);

        [Fact]
        public void ChosenPortAndSpeedAreSavedAndShownAgainOnReload()
        {
            string[] ports = SerialPort.GetPortNames();
            Assert.NotEmpty(ports);
            ProgramStorage.RunningConfig = new UserConfiguration();
            ProgramStorage.UserInitialized = true;
            WinKeyerConfiguration keyer = ProgramStorage.RunningConfig.WKConfiguration;
            keyer.WK_Farns = 25;

            var settings = new UCWinkeyerSettings();
            settings.ConfigToForm();
            Assert.Equal(25m, Field<NumericUpDown>(settings, "nudWPM").Value);

            // The user picks the port in the list and sets the speed: both go into the keyer settings.
            keyer.ComPort = string.Empty;
            ComboBox portList = Field<ComboBox>(settings, "cbPort");
            portList.SelectedIndex = -1;
            portList.SelectedIndex = ports.Length - 1;
            Field<NumericUpDown>(settings, "nudWPM").Value = 30;
            Assert.Equal(ports.Last(), keyer.ComPort);
            Assert.Equal(30, keyer.WK_Farns);

            var reloaded = new UCWinkeyerSettings();
            reloaded.ConfigToForm();
            Assert.Equal(ports.Last(), reloaded.ComPort);
            Assert.Equal(30m, Field<NumericUpDown>(reloaded, "nudWPM").Value);
        }

        [Fact]
        public void StoredPortThatIsNotListedFallsBackToTheFirstPortAndIsStored()
        {
            string[] ports = SerialPort.GetPortNames();
            Assert.NotEmpty(ports);
            ProgramStorage.RunningConfig = new UserConfiguration();
            ProgramStorage.RunningConfig.WKConfiguration.ComPort = "COM-NOT-THERE";

            var settings = new UCWinkeyerSettings();
            settings.ConfigToForm();

            Assert.Equal(ports[0], settings.ComPort);
            Assert.Equal(ports[0], ProgramStorage.RunningConfig.WKConfiguration.ComPort);
        }
    }
}
