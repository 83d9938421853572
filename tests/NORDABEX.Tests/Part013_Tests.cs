using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.KeyerEngine;
using NORDABEX.Common;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>
    /// The WinKeyer through KeyerManagementHub on a socat pseudo-terminal pair; the test plays the
    /// device on the far end. Run with LD_PRELOAD=out/libptymodem.so (the pty's DTR line).
    /// </summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part013_Tests : IDisposable
    {
        private readonly string link = Path.Combine(Path.GetTempPath(), "wk-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;

        public Part013_Tests()
        {
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + link + "A pty,raw,echo=0,link=" + link + "B") { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(link + "B"); i++) Thread.Sleep(100);
        }

        public void Dispose()
        {
            KeyerManagementHub.CloseKeyer();
            if (!socat.HasExited) socat.Kill();
        }

        [Fact]
        public void KeyerSendsTheWinKeyerBytesForSpeedAndText()
        {
            var received = new List<byte>();
            var device = new SerialPort(link + "B", 1200) { ReadTimeout = 200 };
            device.Open();
            var stop = new CancellationTokenSource();
            var deviceThread = new Thread(() =>
            {
                while (!stop.IsCancellationRequested)
                {
                    int b;
                    try { b = device.ReadByte(); } catch (TimeoutException) { continue; }
                    lock (received)
                    {
                        received.Add((byte)b);
                        var tail = received.Skip(Math.Max(0, received.Count - 3)).ToArray();
                        if (tail.SequenceEqual(new byte[] { 0x00, 0x04, 0x55 })) device.Write(new byte[] { 0x55 }, 0, 1);
                        else if (tail.Length >= 2 && tail[tail.Length - 2] == 0x00 && tail[tail.Length - 1] == 0x02) device.Write(new byte[] { 31 }, 0, 1);
                    }
                }
            }) { IsBackground = true };
            deviceThread.Start();
            try
            {
                ProgramStorage.RunningConfig = new UserConfiguration { KeyerSoftware = KeyerSoftwareEnum.HARDWARE };
                KeyerManagementHub.InitializeKeyer();
                Assert.Equal("WINKEYER Version:31", KeyerManagementHub.OpenKeyer(new WinKeyerConfiguration { ComPort = link + "A" }));
                // The opening sequence may still be on its way when OpenKeyer returns: wait until
                // the device has read it all.
                int opened = -1;
                for (int i = 0; i < 20; i++)
                {
                    int now;
                    lock (received) now = received.Count;
                    if (now == opened) break;
                    opened = now;
                    Thread.Sleep(300);
                }

                KeyerManagementHub.SetSpeed(25);
                KeyerManagementHub.SendBuffer("cq de xx9tst");

                byte[] expected = new byte[] { 0x02, 25 }.Concat(Encoding.ASCII.GetBytes("CQ DE XX9TST")).ToArray();
                for (int i = 0; i < 50; i++)
                {
                    lock (received) if (received.Count - opened >= expected.Length) break;
                    Thread.Sleep(100);
                }
                lock (received) Assert.Equal(expected, received.Skip(opened).Take(expected.Length).ToArray());
            }
            finally
            {
                stop.Cancel();
                deviceThread.Join(1000);
                device.Close();
            }
        }
    }
}
