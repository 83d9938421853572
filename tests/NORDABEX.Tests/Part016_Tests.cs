using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Configuration.CAT;
using NORDABEX.BL.CAT;
using NORDABEX.CAT;
using NORDABEX.Common;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>The small CAT control (ucSmallCAT) tuning hamlib's rigctld dummy rig (model 1) through CatManagementHub.</summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part016_Tests : IDisposable
    {
        private readonly Process rigctld;
        private readonly int port;

        public Part016_Tests()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            rigctld = Process.Start(new ProcessStartInfo("rigctld", "-m 1 -T 127.0.0.1 -t " + port) { UseShellExecute = false });
            for (int i = 0; i < 50; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            ProgramStorage.RunningConfig = new UserConfiguration();
            var cat = ProgramStorage.RunningConfig.CATConfiguration;
            cat.CatEngine = CATSoftwareEnum.Hamlib;
            cat.CatDelay = 200;
            cat.CATDrivers.Add(new CATDriverConfiguration(CATSoftwareEnum.Hamlib) { Address = "127.0.0.1", TcpPort = port });
        }

        public void Dispose()
        {
            CatManagementHub.DisposeRadios();
            if (!rigctld.HasExited) rigctld.Kill();
        }

        private string RigFrequency()
        {
            using (var client = new TcpClient("127.0.0.1", port))
            using (var stream = client.GetStream())
            using (var reader = new StreamReader(stream))
            {
                var command = System.Text.Encoding.ASCII.GetBytes("f\n");
                stream.Write(command, 0, command.Length);
                return reader.ReadLine();
            }
        }

        [Fact]
        public async Task ClickedDigitOfTheShownFrequencyReachesTheRigInHz()
        {
            CatManagementHub.InitializeCAT();
            await CatManagementHub.StartCATAsync("test");
            Assert.True(ProgramStorage.CATRunning);
            CatManagementHub.SetFrequency(new System.Collections.Generic.Dictionary<VFOEnum, decimal> { { VFOEnum.A, 14074m } });

            var control = new ucSmallCAT();
            typeof(ucSmallCAT).GetMethod("UpdateUi", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { CatManagementHub.GetFrequency(1) });
            Control display = control.Controls.Find("ucSevenSegmentArrayFirstFrequency", true)[0];

            // Segment 3 is the kHz digit: a left click tunes one kHz up, a right click one down.
            var segmentClick = typeof(ucSmallCAT).GetMethod("OnSegmentClick", BindingFlags.Instance | BindingFlags.NonPublic);
            segmentClick.Invoke(control, new object[] { display, 3, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            Assert.Equal("14075000", RigFrequency());

            typeof(ucSmallCAT).GetMethod("UpdateUi", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { CatManagementHub.GetFrequency(1) });
            segmentClick.Invoke(control, new object[] { display, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0) });
            Assert.Equal("14074999", RigFrequency());
        }
    }
}
