using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.Cluster;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>The DX-cluster client against the stand-in node (stubs/DxClusterNode) on 127.0.0.1.</summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part009_Tests
    {
        private static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(100);
            Assert.True(condition());
        }

        [Fact]
        public void ClientTurnsSpotLinesIntoClusterItemsAndIgnoresAGarbledLine()
        {
            using (var node = new DxClusterNode.Node())
            {
                node.Start();
                ProgramStorage.RunningConfig = new UserConfiguration();
                ProgramStorage.TheCluster = new ClusterItems();
                var cluster = new ClusterManagement();
                cluster.Connect(new SingleCluster { HostAddress = "127.0.0.1", Port = node.Port, Callsign = "XX9TST", ClusterName = "stand-in" });
                try
                {
                    WaitFor(() => node.LoggedIn == 1);
                    node.Broadcast("DX de OH2BH:     14025.0  JA1ABC       CW 599 up 1                    1234Z");
                    node.Broadcast("DX de ###: 14x25 ?? garbled");
                    node.Broadcast("DX de W1AW-#:     7074.0  K1ABC        FT8 -10 dB                     1235Z");
                    WaitFor(() => ProgramStorage.TheCluster.Count == 2);

                    var spots = ProgramStorage.TheCluster.OrderBy(s => s.Frequency).ToList();
                    Assert.Equal(new[] { "K1ABC", "JA1ABC" }, spots.Select(s => s.Callsign));
                    Assert.Equal(new[] { 7074.0m, 14025.0m }, spots.Select(s => s.Frequency));
                    Assert.Equal(new[] { "W1AW", "OH2BH" }, spots.Select(s => s.Reporter));
                    Assert.Contains(node.Received, r => r.StartsWith("XX9TST: "));
                }
                finally
                {
                    cluster.Disconnect();
                }
            }
        }
    
        [Fact]
        public void LocalTelnetServerPassesClusterSpotsToALoggedInProgram()
        {
            using (var node = new DxClusterNode.Node())
            {
                node.Start();
                ProgramStorage.RunningConfig = new UserConfiguration();
                ProgramStorage.TheCluster = new ClusterItems();
                var cluster = new ClusterManagement();
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                cluster.StartTelnetServer(port);
                cluster.Connect(new SingleCluster { HostAddress = "127.0.0.1", Port = node.Port, Callsign = "XX9TST" });
                try
                {
                    using (var program = new TcpClient("127.0.0.1", port))
                    {
                        var reader = new StreamReader(program.GetStream());
                        program.ReceiveTimeout = 5000;
                        Assert.Contains("enter your call", reader.ReadLine() + reader.ReadLine());
                        var call = System.Text.Encoding.ASCII.GetBytes("XX2ABC");
                        program.GetStream().Write(call, 0, call.Length);
                        WaitFor(() => node.LoggedIn == 1);
                        Thread.Sleep(500);

                        node.Broadcast("DX de OH2BH:     14025.0  JA1ABC       CW 599                         1234Z");

                        string line;
                        do line = reader.ReadLine();
                        while (!line.StartsWith("DX de"));
                        Assert.Contains("JA1ABC", line);
                    }
                }
                finally
                {
                    cluster.StopTelnetServer();
                    cluster.Disconnect();
                }
            }
        }
    }
}
