using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using IniParser.Model;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.INIT;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.INTERFACES;
using NORDABEX.Framework;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>The jobs that talk to online services and to other programs, run against the
    /// stand-in web services (stubs/WebServices) and the program's own UDP listeners.</summary>
    [Collection("NORDABEX.Common.Constants")]
    public class Services_Tests
    {
        private static int FreePort(bool udp = false)
        {
            if (udp)
            {
                using (var socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) return ((IPEndPoint)socket.Client.LocalEndPoint).Port;
            }
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string NewRoot(string name)
        {
            string root = Path.Combine(Path.GetTempPath(), "nordabex-" + name + "-" + Guid.NewGuid().ToString("N"));
            Constants.RewritePath(root);
            return root;
        }

        private static QSO NewQso(string call, string band, string mode, int minute) =>
            new QSO { Callsign = call, Band = band, Mode = new Mode(mode), QsoDate = new DateTime(2024, 3, 5, 14, minute, 0, DateTimeKind.Utc), RstSent = "59", StationCallsign = "IZ1AAA" };

        [Fact]
        public async Task ClublogLogUploadMarksBothQsosSentOnlyWhenTheServiceTookThem()
        {
            string root = NewRoot("clublog");
            var config = new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(root, "log.SQLite") };
            Assert.True(DatabaseManagement.DeployDatabase(config));
            ProgramStorage.RunningConfig = new UserConfiguration { DbConfiguration = config, StationCallsign = "IZ1AAA", CLUBLOGUploadEmail = "iz1aaa@example.org", CLUBLOGUploadPassword = "secret", CLUBLOGUploadCallsign = "IZ1AAA" };
            Assert.True(DatabaseManagement.Connect());
            ProgramStorage.ProgramInitializated = true;
            ProgramStorage.UserInitialized = true;
            Constants.InternetConnected = true;
            iDatabase db = DatabaseManagement.CurrentDatabase;
            Assert.True(db.SaveQso(NewQso("IK2ABC", "20m", "SSB", 7)));
            Assert.True(db.SaveQso(NewQso("K1XYZ", "40m", "CW", 12)));

            // The data ini's [Clublog] PutLogService points the upload at the stand-in.
            int port = FreePort();
            Constants.IniDataFile = new IniData();
            Constants.IniDataFile["Clublog"]["PutLogService"] = $"http://127.0.0.1:{port}/clublog/putlogs";
            Constants.IniDataFile["Clublog"]["ApiKey"] = "test-key";

            // With the service not running the upload reports the failure and marks nothing.
            string failed = await new ClublogManagement().UploadClublogLogAsync(db.GetLog(), true, false);
            Assert.DoesNotContain("/OK", failed);
            Assert.All(db.GetLog(), q => Assert.NotEqual(SentStatusEnum.Yes, q.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, false]?.Sent ?? SentStatusEnum.No));

            using (var server = new WebServices.Server(port, Path.Combine(root, "services")))
            {
                server.Start();
                string answer = await new ClublogManagement().UploadClublogLogAsync(db.GetLog(), true, false);

                Assert.Contains("/OK", answer);
                Log stored = db.GetLog();
                Assert.Equal(2, stored.Count);
                Assert.All(stored, q => Assert.Equal(SentStatusEnum.Yes, q.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, false].Sent));
                Assert.Equal(2, server.ReadLogbook("clublog", "IZ1AAA").Count);
            }
        }

        [Fact]
        public async Task WsjtxLoggedAdifDatagramOnTheProfilesInboundPortSavesTheQso()
        {
            string root = NewRoot("udp");
            var db = new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(root, "log.SQLite") };
            Assert.True(DatabaseManagement.DeployDatabase(db));
            DatabaseManagement.Disconnect();

            // The profile's inbound connection for WSJT-X, as the settings dialog adds it: the port it
            // listens on and the message type whose datagrams go to the JT decoder.
            int port = FreePort(udp: true);
            ProgramStorage.ProgramConfig = new ProgramConfiguration();
            // The start (InitApplication) loads the scheduler before any profile opens.
            ProgramStorage.ProgramScheduler = new ProgramScheduler().LoadScheduler(false);
            ProgramStorage.RunningConfig = new UserConfiguration { StationCallsign = "IZ1AAA", StationLocator = "JN45", StationCountry = new Country { Dxcc = 248 }, DbConfiguration = db };
            ProgramStorage.RunningConfig.Connections.Add(new ProgramConnection { Name = "WSJT-X", NetworkConnectionType = NetworkConnectionTypeEnum.UDP_RECEIVER, NetworkInboundMessageType = NetworkInboundMessageTypeEnum.SaveLog, SourcePort = port });

            StaticFunctions.RegisterStorageEvents();
            try
            {
                new Initialization().OpenUserProfileAsync(false);
                for (int i = 0; i < 100 && !ProgramStorage.IsProcessRunning("Inbound Endpoint " + port + " Socket Created"); i++) await Task.Delay(100);
                Assert.True(ProgramStorage.IsProcessRunning("Inbound Endpoint " + port + " Socket Created"));

                // WSJT-X's "Logged ADIF" message (type 12): header, then the ADIF record as one string
                // (the record alone: the program's single-record import refuses an ADIF header).
                var datagram = new MemoryStream();
                FWQT.EncodeQUINT32(datagram, 0xADBCCBDAu);
                FWQT.EncodeQUINT32(datagram, 2u);
                FWQT.EncodeQUINT32(datagram, 12u);
                FWQT.EncodeQUTF8(datagram, "WSJT-X");
                FWQT.EncodeQUTF8(datagram, "<call:6>W1ABCD <gridsquare:4>FN42 <mode:3>FT8 <rst_sent:3>-10 <rst_rcvd:3>-12 <qso_date:8>20240305 <time_on:6>143015 <qso_date_off:8>20240305 <time_off:6>143115 <band:3>20m <freq:9>14.075123 <station_callsign:6>IZ1AAA <my_gridsquare:4>JN45 <EOR>");
                using (var sender = new UdpClient())
                {
                    byte[] bytes = datagram.ToArray();
                    await sender.SendAsync(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, port));
                }

                Log log = null;
                for (int i = 0; i < 100 && (log == null || log.Count == 0); i++)
                {
                    await Task.Delay(100);
                    log = DatabaseManagement.CurrentDatabase.GetLog();
                }
                QSO saved = Assert.Single(log);
                Assert.Equal("W1ABCD", saved.Callsign);
                Assert.Equal("FT8", saved.Mode.RadioModeName);
                Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 15, DateTimeKind.Utc), saved.QsoDate);
            }
            finally
            {
                StaticFunctions.UnregisterStorageEvents();
            }
        }
    }
}
