using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.Winkeyer;
using NORDABEX.Storage;
using NORDABEX.Winkeyer;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>
    /// The WinKeyer settings control (UCWinkeyerSettings) against the keyer settings of the running configuration,
    /// and the keyer window (WinkeyerInterface) against a WinKeyer answered by the test on a socat pseudo-terminal pair
    /// (run with LD_PRELOAD=out/libptymodem.so, as the 039 tests).
    /// </summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part038_Tests
    {
        private static T Field<T>(object control, string name) =>
            (T)control.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);

        [Fact]
        public void TextTypedInTheKeyerWindowIsSentToTheConnectedWinkeyer()
        {
            string link = Path.Combine(Path.GetTempPath(), "wk-" + Guid.NewGuid().ToString("N"));
            var socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + link + "A pty,raw,echo=0,link=" + link + "B") { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(link + "B"); i++) Thread.Sleep(100);
            var device = new SerialPort(link + "B", 1200) { ReadTimeout = 200 };
            device.Open();
            var received = new List<byte>();
            bool stop = false;
            // The device answers the echo test (00 04 55) and the version request (00 02).
            var deviceThread = new Thread(() =>
            {
                while (!stop)
                {
                    int b;
                    try { b = device.ReadByte(); } catch (TimeoutException) { continue; }
                    lock (received)
                    {
                        received.Add((byte)b);
                        int n = received.Count;
                        if (n >= 3 && received[n - 3] == 0x00 && received[n - 2] == 0x04 && b == 0x55) device.Write(new byte[] { 0x55 }, 0, 1);
                        else if (n >= 2 && received[n - 2] == 0x00 && b == 0x02) device.Write(new byte[] { 23 }, 0, 1);
                    }
                }
            }) { IsBackground = true };
            deviceThread.Start();
            ProgramStorage.RunningConfig = new UserConfiguration();
            ProgramStorage.ProgramConfig = new ProgramConfiguration();
            WinkeyerInterface form = null;
            try
            {
                form = new WinkeyerInterface();
                form.Show();
                Application.DoEvents();
                ComboBox port = Field<ComboBox>(form, "cboPort");
                port.SelectedIndex = port.Items.Add(link + "A");
                Field<ToolStripButton>(form, "tsbConnect").PerformClick();
                Assert.True(ProgramStorage.WinkeyerRunning);

                Field<TextBox>(form, "txtSend").Text = "cq test";
                Field<Button>(form, "btnPlay").PerformClick();

                string sent = string.Empty;
                for (int i = 0; i < 50 && !sent.Contains("CQ TEST"); i++)
                {
                    Thread.Sleep(100);
                    lock (received) sent = Encoding.ASCII.GetString(received.ToArray());
                }
                Assert.Contains("CQ TEST", sent);
            }
            finally
            {
                if (form != null) Field<ToolStripButton>(form, "tsbKeyer").PerformClick();
                WinKeyerHardware.CloseWinkey();
                form?.Close();
                form?.Dispose();
                stop = true;
                deviceThread.Join(1000);
                device.Close();
                if (!socat.HasExited) socat.Kill();
            }
        }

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
