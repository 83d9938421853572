using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using NORDABEX.BE;
using NORDABEX.BL.Winkeyer;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>
    /// The settings panel's WinKeyer (static WinKeyerHardware) on a socat pseudo-terminal pair,
    /// the test answering as the device. Run with LD_PRELOAD=out/libptymodem.so (the pty's DTR line).
    /// </summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part039_Tests
    {
        [Fact]
        public void OpenedWinkeyerGetsTheSpeedCommand()
        {
            string link = Path.Combine(Path.GetTempPath(), "wk-" + Guid.NewGuid().ToString("N"));
            var socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + link + "A pty,raw,echo=0,link=" + link + "B") { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(link + "B"); i++) Thread.Sleep(100);
            var device = new SerialPort(link + "B", 1200) { ReadTimeout = 200 };
            device.Open();
            var received = new List<byte>();
            bool stop = false;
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
            try
            {
                Assert.Equal("Winkeyer opened : 23", WinKeyerHardware.OpenWinkey(link + "A", new WinKeyerConfiguration()));
                int opened;
                lock (received) opened = received.Count;

                WinKeyerHardware.wk_setwpm(30);

                for (int i = 0; i < 30; i++)
                {
                    lock (received) if (received.Skip(opened).Contains((byte)30)) break;
                    Thread.Sleep(100);
                }
                lock (received) Assert.Equal(new byte[] { 0x02, 30 }, received.Skip(opened).SkipWhile(b => b != 0x02).Take(2).ToArray());
            }
            finally
            {
                WinKeyerHardware.CloseWinkey();
                stop = true;
                deviceThread.Join(1000);
                device.Close();
                if (!socat.HasExited) socat.Kill();
            }
        }
    }
}
