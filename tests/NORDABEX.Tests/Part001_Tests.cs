using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.Cluster;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.DataGridControl;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>001 NORDABEX.Cluster: the cluster window shows the spots that the cluster hands on.</summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part001_Tests
    {
        private static ClusterItem Spot(string callsign, decimal frequency, string band) =>
            new ClusterItem { Callsign = callsign, Frequency = frequency, Band = band, EmissionType = EmissionTypeEnum.CW, Received = DateTime.UtcNow };

        /// <summary>Pumps the window's messages until the grid shows rows, then gives their callsigns.</summary>
        private static string[] ShownCallsigns(UCDataGrid grid, int expected)
        {
            for (int i = 0; i < 200 && grid.Rows.Count != expected; i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Callsign"].Value.ToString()).OrderBy(c => c).ToArray();
        }

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);

        private static void WithClusterWindow(Action<ClusterForm> body)
        {
            Constants.RewritePath(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nordabex-001-" + Guid.NewGuid().ToString("N")));
            ProgramStorage.RunningConfig = new UserConfiguration { PreferredBands = new Bands { "20m", "40m" } };
            ProgramStorage.TheCluster = new ClusterItems();
            ProgramStorage.CountryStats = new NORDABEX.BE.Stats.CountryStatistics();
            ProgramStorage.ProgramConfig = new ProgramConfiguration();
            using (var window = new ClusterForm(1))
            {
                window.Show();
                Application.DoEvents();
                body(window);
                window.Close();
            }
        }

        [Fact]
        public void ClusterWindowShowsTheSpotsTheClusterHandsOn()
        {
            WithClusterWindow(window =>
            {
                // The call the cluster client (009) makes for each spot it receives.
                ProgramStorage.AddClusterItem(Spot("JA1ABC", 14025m, "20m"));
                ProgramStorage.AddClusterItem(Spot("K1ABC", 7010m, "40m"));

                var grid = window.Controls.Find("clusterGrid", true).OfType<UCDataGrid>().Single();
                Assert.Equal(new[] { "JA1ABC", "K1ABC" }, ShownCallsigns(grid, 2));
            });
        }

        [Fact]
        public void BandFilterKeepsTheSpotOnTheSelectedBandAndDropsTheOther()
        {
            WithClusterWindow(window =>
            {
                ProgramStorage.AddClusterItem(new ClusterItems { Spot("JA1ABC", 14025m, "20m"), Spot("K1ABC", 7010m, "40m") });
                var grid = window.Controls.Find("clusterGrid", true).OfType<UCDataGrid>().Single();
                Assert.Equal(2, ShownCallsigns(grid, 2).Length);

                var bands = window.Controls.Find("modeListBox", true).OfType<UCListBox>().Single().ListBox;
                bands.SetSelected(bands.FindStringExact("20m"), true);

                Assert.Equal(new[] { "JA1ABC" }, ShownCallsigns(grid, 1));
            });
        }

        [Fact]
        public void SpotWindowSendsTheSpotLineToTheConnectedNode()
        {
            using (var node = new DxClusterNode.Node())
            {
                node.Start();
                ProgramStorage.RunningConfig = new UserConfiguration();
                ClusterStorage.ClusterInstance = new ClusterManagement();
                ClusterStorage.ClusterInstance.Connect(new SingleCluster { HostAddress = "127.0.0.1", Port = node.Port, Callsign = "XX9TST" });
                try
                {
                    for (int i = 0; i < 100 && (node.LoggedIn == 0 || ProgramStorage.ClusterConnectionStatus != ConnectionStatusEnum.Connected); i++) Thread.Sleep(100);
                    using (var window = new FormSpot())
                    {
                        window.Show();
                        Application.DoEvents();
                        window.SetData(new ClusterItem { Callsign = "ja1abc", Frequency = 14025m, Note = "599 up 1" });
                        var send = window.Controls.Find("toolStrip1", true).OfType<ToolStrip>().Single().Items["toolStripButton1"];
                        Assert.True(send.Enabled);
                        send.PerformClick();
                    }
                    for (int i = 0; i < 100 && !node.Received.Contains("XX9TST: DX 14025.0 JA1ABC 599 up 1"); i++) Thread.Sleep(100);
                    Assert.Contains("XX9TST: DX 14025.0 JA1ABC 599 up 1", node.Received);
                }
                finally
                {
                    ClusterStorage.ClusterInstance.Disconnect();
                }
            }
        }

        [Fact]
        public void ClusterManagerSendsATypedCommandToTheNode()
        {
            using (var node = new DxClusterNode.Node())
            {
                node.Start();
                Constants.RewritePath(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nordabex-001-" + Guid.NewGuid().ToString("N")));
                ProgramStorage.RunningConfig = new UserConfiguration();
                ClusterStorage.ClusterInstance = new ClusterManagement();
                ClusterStorage.ClusterInstance.Connect(new SingleCluster { HostAddress = "127.0.0.1", Port = node.Port, Callsign = "XX9TST" });
                try
                {
                    for (int i = 0; i < 100 && (node.LoggedIn == 0 || ProgramStorage.ClusterConnectionStatus != ConnectionStatusEnum.Connected); i++) Thread.Sleep(100);
                    using (var window = new FormClusterManagement())
                    {
                        window.Show();
                        Application.DoEvents();
                        Field<TabControl>(window, "mainTabs").SelectedIndex = 0;
                        Field<ComboBox>(window, "clusterTypeCombo").Text = "sh/dx 5";
                        Field<Button>(window, "testButton").PerformClick();
                    }
                    for (int i = 0; i < 100 && !node.Received.Contains("XX9TST: sh/dx 5"); i++) Thread.Sleep(100);
                    Assert.Contains("XX9TST: sh/dx 5", node.Received);
                }
                finally
                {
                    ClusterStorage.ClusterInstance.Disconnect();
                }
            }
        }

        [Fact]
        public void ClusterManagerKeepsANewNodeForTheNextOpening()
        {
            Constants.RewritePath(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nordabex-001-" + Guid.NewGuid().ToString("N")));
            ProgramStorage.RunningConfig = new UserConfiguration();
            ProgramStorage.ClusterConnectionStatus = ConnectionStatusEnum.Disconnected;
            ClusterStorage.ClusterInstance = new ClusterManagement();
            using (var window = new FormClusterManagement())
            {
                window.Show();
                Application.DoEvents();
                Field<Button>(window, "startButton").PerformClick();
                Field<UCText>(window, "clusterNameText").Text = "Local node";
                Field<UCText>(window, "hostAddressText").Text = "127.0.0.1";
                Field<NumericUpDown>(window, "portNumeric").Value = 7300;
                Field<Button>(window, "refreshButton").PerformClick();
                window.Close();
            }

            ProgramStorage.AvailableClusters = new System.Collections.Generic.List<SingleCluster>();
            using (var window = new FormClusterManagement())
            {
                window.Show();
                Application.DoEvents();
                var offered = Field<UCListBoxSearch>(window, "lstClusters").ListBox.Items.Cast<SingleCluster>().ToList();
                Assert.Equal(new[] { "Local node 127.0.0.1:7300" }, offered.Select(c => c.ClusterName + " " + c.HostAddress + ":" + c.Port));
                window.Close();
            }
        }
    }
}
