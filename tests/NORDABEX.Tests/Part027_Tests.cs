using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NORDABEX.Common;
using NORDABEX.Framework;
using Xunit;

namespace NORDABEX.Tests
{
    public class Part027_Tests
    {
        public class SampleSettings
        {
            public string Name { get; set; }
            public int Count { get; set; }
            public List<string> Items { get; set; } = new List<string>();
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "nordabex-027-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void ComposeFilenamePutsFileInTheFolderItsActionNames()
        {
            Constants.Log4OM2ConfigFolder = NewFolder();
            Constants.Log4OM2BackupFolder = Path.Combine(NewFolder(), "backup");

            Assert.Equal(Path.Combine(Constants.Log4OM2BackupFolder, "bands.json"), FwFile.ComposeFilename("bands.json", ActionEnum.Backup, false));
            Assert.True(Directory.Exists(Constants.Log4OM2BackupFolder));
            Assert.Equal(Path.Combine(Constants.Log4OM2ConfigFolder, "bands.json"), FwFile.ComposeFilename("bands.json", ActionEnum.Config, false));

            // A file missing from the folder is read from the alternative folder that holds it.
            string alternative = NewFolder();
            File.WriteAllText(Path.Combine(alternative, "layout.json"), "{}");
            Assert.Equal(Path.Combine(alternative, "layout.json"), FwFile.ComposeFilename("layout.json", ActionEnum.Load, true, NewFolder(), alternative));
        }

        [Fact]
        public void SerializedObjectsReadBackEqual()
        {
            string folder = NewFolder();
            var settings = new SampleSettings { Name = "IK2ABC", Count = 3, Items = { "20M", "40M" } };

            Assert.True(FwFile.SerializeObject(settings, Path.Combine(folder, "s.xml")));
            var fromXml = (SampleSettings)FwFile.DeserializeObject(typeof(SampleSettings), Path.Combine(folder, "s.xml"));
            Assert.True(FwFile.JsonSerializeObject(settings, Path.Combine(folder, "s.json")));
            var fromJson = (SampleSettings)FwFile.JsonDeserializeObject(typeof(SampleSettings), Path.Combine(folder, "s.json"));

            foreach (var read in new[] { fromXml, fromJson })
            {
                Assert.Equal(settings.Name, read.Name);
                Assert.Equal(settings.Count, read.Count);
                Assert.Equal(settings.Items, read.Items);
            }
            Assert.Null(FwFile.DeserializeObject(typeof(SampleSettings), Path.Combine(folder, "missing.xml")));
        }

        [Fact]
        public void CallsignRulesOnPlainPortableAndInvalidCalls()
        {
            Assert.True(FwHam.ExtractCallsign("ik2abc", out string plainBase, out string plainPrefix, out string plainCallPrefix, out string plainSuffix));
            Assert.Equal(("IK2ABC", "", "IK2", ""), (plainBase, plainPrefix, plainCallPrefix, plainSuffix));

            Assert.True(FwHam.ExtractCallsign("HB9/IK2ABC/P", out string baseCall, out string prefix, out string callPrefix, out string suffix));
            Assert.Equal(("IK2ABC", "HB9", "HB9", "P"), (baseCall, prefix, callPrefix, suffix));

            Assert.False(FwHam.ValidCallsign("IK2 ABC"));
            Assert.False(FwHam.ValidCallsign("ABCDEF"));
            Assert.False(FwHam.ValidCallsign("HB9/IK2ABC/P/QRP"));
        }

        [Fact]
        public void UdpMessageFromOutboundServiceReachesInboundService()
        {
            int port;
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            string received = null;
            var arrived = new ManualResetEventSlim();
            FwNet.UdpIncomingAddMessageHandler handler = (message, raw, host, type, endPoint, parameters) =>
            {
                if (type == NetworkInboundMessageTypeEnum.ADIF_MESSAGE) { received = message; arrived.Set(); }
            };
            FwNet.UdpIncomingAddMessageEvent += handler;
            try
            {
                FwNet.UDPInboundService(port, "test in", NetworkInboundMessageTypeEnum.ADIF_MESSAGE, string.Empty);
                _ = FwNet.UDPOutboundService(new List<Tuple<NetworkOutboundMessageTypeEnum, IPEndPoint, string>>
                {
                    Tuple.Create(NetworkOutboundMessageTypeEnum.ADIF, new IPEndPoint(IPAddress.Loopback, port), "test out")
                });
                FwNet.UdpOutboundMessageQueue.Enqueue(Tuple.Create(NetworkOutboundMessageTypeEnum.ADIF, "<call:6>IK2ABC <eor>"));

                Assert.True(arrived.Wait(TimeSpan.FromSeconds(10)));
                Assert.Equal("<call:6>IK2ABC <eor>", received);
            }
            finally
            {
                FwNet.UdpIncomingAddMessageEvent -= handler;
            }
        }
    }
}
