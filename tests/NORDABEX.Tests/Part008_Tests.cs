using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Configuration.CAT;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>Radio control through CatManagementHub against hamlib's rigctld with its dummy rig (model 1).</summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part008_Tests : IDisposable
    {
        private readonly Process rigctld;
        private readonly int port = FreePort();

        public Part008_Tests()
        {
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

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        [Fact]
        public async Task FrequencySetThroughTheHubIsReadBackAndReported()
        {
            var reported = new BlockingCollection<CatStatus>();
            CatManagementHub.CATInformationUpdatedHandler handler = s => reported.Add(s);
            CatManagementHub.CatInformationUpdatedEvent += handler;
            try
            {
                CatManagementHub.InitializeCAT();
                Assert.Equal(CATSoftwareEnum.Hamlib, CatManagementHub.CatSoftware);
                await CatManagementHub.StartCATAsync("test");
                Assert.True(ProgramStorage.CATRunning);

                CatManagementHub.SetFrequency(new Dictionary<VFOEnum, decimal> { { VFOEnum.A, 14074.5m } });

                Assert.Equal(14074.5m, CatManagementHub.GetFrequency(1).VfoList[VFOEnum.A].Frequency);
                CatStatus status;
                do Assert.True(reported.TryTake(out status, 5000));
                while (status.VfoList.GetRxFreq() != 14074.5m);
            }
            finally
            {
                CatManagementHub.CatInformationUpdatedEvent -= handler;
            }
        }

        [Fact]
        public async Task DigitalModeSetOnTheRigIsReportedAsDigitalEmission()
        {
            CatManagementHub.InitializeCAT();
            await CatManagementHub.StartCATAsync();
            CatManagementHub.SetMode(ModulationTypeEnum.DIGU, EmissionTypeEnum.DIGITAL);

            var status = CatManagementHub.GetFrequency(1);
            Assert.Equal(ModulationTypeEnum.DIGU, status.ModulationType);
            Assert.Equal(EmissionTypeEnum.DIGITAL, status.EmissionType);
        }

        [Fact]
        public async Task StartWithNoRigctldListeningLeavesCatStoppedWithoutThrowing()
        {
            ProgramStorage.RunningConfig.CATConfiguration.CATDrivers.Add(new CATDriverConfiguration(CATSoftwareEnum.Hamlib) { Address = "127.0.0.1", TcpPort = FreePort() });
            CatManagementHub.InitializeCAT();
            await CatManagementHub.StartCATAsync();

            Assert.False(ProgramStorage.CATRunning);
            Assert.False(CatManagementHub.GetFrequency(1).Alive);
        }
    }
}
