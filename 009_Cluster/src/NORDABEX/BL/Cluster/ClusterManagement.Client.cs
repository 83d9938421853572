using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.SERVER.TCPServer;
using NORDABEX.TCPServer;
using NORDABEX.Storage;

namespace NORDABEX.BL.Cluster
{
    /// <summary>
    /// The DX-cluster client: one telnet session for each configured node (SingleCluster host and
    /// port), logged in with the node's callsign, each received line handed to
    /// ProcessClusterSpotAsync; and the local telnet server that serves spots to other programs.
    /// </summary>
    public partial class ClusterManagement
    {
        public delegate void ClusterRowHandler(string data, string source);
        public delegate void TelnetConnectedHandler(ConnectionStatusEnum status, string message);

        /// <summary>Each line the cluster sends (data, source).</summary>
        private ClusterRowHandler OnClusterMsgReceived;
        /// <summary>Each line of the local telnet server's traffic (data, client address).</summary>
        private ClusterRowHandler rowHandler;

        public event ClusterRowHandler ClusterRowEvent { add { OnClusterMsgReceived += value; } remove { OnClusterMsgReceived -= value; } }
        public event ClusterRowHandler ClusterServerRowEvent { add { rowHandler += value; } remove { rowHandler -= value; } }
        public event TelnetConnectedHandler TelnetConnectedEvent;

        /// <summary>Addresses of the programs logged in to the local telnet server.</summary>
        private readonly List<string> referenceAddresses = new List<string>();
        private readonly List<NodeSession> sessions = new List<NodeSession>();
        private TcpServer telnetServer;

        /// <summary>Words of a spot's note that name a mode ("FT8", "RTTY" …), upper case.</summary>
        public Dictionary<string, Mode> MapedWords { get; private set; } = new Dictionary<string, Mode>();

        /// <summary>Commands sent to a node after login when the node has none of its own.</summary>
        public List<string> DefaultInitCommands { get; } = new List<string> { "set/page 0", "set/name", "sh/dx 30" };

        /// <summary>"DX de SPOTTER:  FREQ  CALL  comment  HHMMZ [LOC]".</summary>
        private static readonly Regex SpotLine = new Regex(@"^DX de\s+(?<spotter>[A-Z0-9/#\-]+):?\s+(?<freq>\d+(\.\d+)?)\s+(?<call>[A-Z0-9/]+)\s+(?<note>.*?)\s*(?<time>\d{4})Z?(\s+(?<loc>[A-R]{2}\d{2}))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public void InitializeClusterEngine(string folder)
        {
            InitModeList();
        }

        public void InitModeList()
        {
            var words = new Dictionary<string, Mode>(StringComparer.OrdinalIgnoreCase);
            foreach (var mode in ProgramStorage.TheModes ?? new Modes())
            {
                foreach (var name in new[] { mode.RadioModeName, mode.SubMode })
                {
                    if (!string.IsNullOrWhiteSpace(name) && !words.ContainsKey(name))
                        words[name.ToUpperInvariant().Replace("+", "").Replace("-", "").Replace("/", "")] = mode;
                }
            }
            MapedWords = words;
        }

        /// <summary>Connects to the nodes of the user's configuration.</summary>
        public void Connect() => Connect(ProgramStorage.RunningConfig.ClusterConfig.Clusters);

        public void Connect(ClusterList clusters)
        {
            foreach (var cluster in clusters.ToList()) Connect(cluster);
        }

        public void Connect(SingleCluster cluster)
        {
            if (cluster == null || string.IsNullOrWhiteSpace(cluster.HostAddress)) return;
            lock (sessions)
            {
                if (sessions.Any(s => s.Cluster.ClusterKey == cluster.ClusterKey)) return;
            }
            var session = new NodeSession(this, cluster);
            lock (sessions) sessions.Add(session);
            SetStatus(ConnectionStatusEnum.Connecting, cluster.ClusterName);
            session.Start();
        }

        public void Disconnect()
        {
            NodeSession[] all;
            lock (sessions)
            {
                all = sessions.ToArray();
                sessions.Clear();
            }
            foreach (var s in all) s.Stop();
            SetStatus(ConnectionStatusEnum.Disconnected, string.Empty);
        }

        public void SendMessage(string message, TargetClusterEnum target, SingleCluster cluster = null)
        {
            foreach (var s in Targets(target, cluster)) s.Send(message.TrimEnd('\r', '\n'));
        }

        /// <summary>Sends a spot to the nodes: "DX freq call note", frequency in kHz.</summary>
        public void SendSpot(string callsign, decimal frequency, string note, TargetClusterEnum target)
        {
            SendMessage("DX " + frequency.ToString("0.0", CultureInfo.InvariantCulture) + " " + callsign.ToUpperInvariant() + " " + note, target);
        }

        /// <summary>Runs a spot of this station, as a node would send it, through the spot pipeline.</summary>
        public Task SendSimulatedSpotAsync(string callsign, decimal frequency, string gridSquare, string note)
        {
            string spotter = string.IsNullOrEmpty(ProgramStorage.RunningConfig?.StationCallsign) ? "TEST" : ProgramStorage.RunningConfig.StationCallsign;
            string line = string.Format(CultureInfo.InvariantCulture, "DX de {0}:{1,13:0.0}  {2,-12} {3,-30} {4:HHmm}Z {5}", spotter, frequency, callsign.ToUpperInvariant(), note, DateTime.UtcNow, gridSquare).TrimEnd();
            return ProcessClusterSpotAsync(line);
        }

        public void ReloadSpots()
        {
            _ = RefreshSpotsAsync();
        }

        /// <summary>Drops the spots older than ClusterMaxAge minutes and those past ClusterMaxCount.</summary>
        private Task RefreshSpotsAsync()
        {
            var config = ProgramStorage.RunningConfig?.ClusterConfig;
            if (config == null) return Task.CompletedTask;
            lock (LockObjects.lockCluster)
            {
                DateTime limit = DateTime.UtcNow.AddMinutes(-config.ClusterMaxAge);
                ProgramStorage.TheCluster.RemoveAll(i => i.Received < limit);
                int extra = ProgramStorage.TheCluster.Count - config.ClusterMaxCount;
                if (extra > 0) ProgramStorage.TheCluster.RemoveRange(0, extra);
            }
            return Task.CompletedTask;
        }

        /// <summary>Runs a spot that came from elsewhere (the SuperCluster) through the enrichment.</summary>
        public Task AnalyzeSpotAsync(ClusterItem item, string source) => ProcessSpotAsync(item, source);

        /// <summary>Turns one "DX de" line into a spot; any other line gives null.</summary>
        private Task<ClusterItem> GetExistingAsync(KeyValuePair<string, string> line)
        {
            var m = SpotLine.Match(line.Key.Trim());
            if (!m.Success
                || !decimal.TryParse(m.Groups["freq"].Value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal frequency)
                || frequency <= 0
                || !FwHam.ValidCallsign(m.Groups["call"].Value.ToUpperInvariant()))
                return Task.FromResult<ClusterItem>(null);

            var now = DateTime.UtcNow;
            string time = m.Groups["time"].Value;
            var item = new ClusterItem
            {
                Callsign = m.Groups["call"].Value.ToUpperInvariant(),
                Frequency = frequency,
                Reporter = m.Groups["spotter"].Value.ToUpperInvariant().Replace("-#", string.Empty),
                Note = m.Groups["note"].Value.Trim(),
                CallsignLocator = m.Groups["loc"].Success ? m.Groups["loc"].Value.ToUpperInvariant() : string.Empty,
                Time = time,
                Date = now.ToString("yyyyMMdd", CultureInfo.InvariantCulture),
                SpotTime = new DateTime(now.Year, now.Month, now.Day, int.Parse(time.Substring(0, 2)) % 24, int.Parse(time.Substring(2, 2)) % 60, 0, DateTimeKind.Utc),
                Received = now,
                ClusterOriginalMessage = line.Key,
                SpotSource = ClusterSourceEnum.Cluster,
            };
            return Task.FromResult(item);
        }

        #region Local telnet server

        public void StartTelnetServer(int port)
        {
            StopTelnetServer();
            var server = new TcpServer(port);
            server.OnConnect += HandleNewConnection;
            server.OnDataAvailable += HandleConnectionData;
            server.Open();
            telnetServer = server;
            NewClusterItemEventHook(true);
            rowHandler?.Invoke("telnet server started on port " + port, string.Empty);
        }

        public void StopTelnetServer()
        {
            var server = telnetServer;
            telnetServer = null;
            if (server == null) return;
            NewClusterItemEventHook(false);
            server.Close();
            referenceAddresses.Clear();
            rowHandler?.Invoke("telnet server stopped", string.Empty);
        }

        private void NewClusterItemEventHook(bool on)
        {
            if (on) OnClusterMsgReceived += ForwardToTelnetClients;
            else OnClusterMsgReceived -= ForwardToTelnetClients;
        }

        /// <summary>Spot lines from the nodes go on to the programs logged in to the local server.</summary>
        private void ForwardToTelnetClients(string data, string source)
        {
            if (data.StartsWith("DX de", StringComparison.OrdinalIgnoreCase)) telnetServer?.Send(data);
        }

        #endregion

        private IEnumerable<NodeSession> Targets(TargetClusterEnum target, SingleCluster cluster)
        {
            NodeSession[] all;
            lock (sessions) all = sessions.ToArray();
            switch (target)
            {
                case TargetClusterEnum.Specific:
                    return all.Where(s => cluster != null && s.Cluster.ClusterKey == cluster.ClusterKey);
                case TargetClusterEnum.All:
                case TargetClusterEnum.AllClusters:
                case TargetClusterEnum.Active:
                    return all;
                default:
                    var primary = all.FirstOrDefault(s => s.Cluster.IsPrimary) ?? all.FirstOrDefault();
                    return primary == null ? Enumerable.Empty<NodeSession>() : new[] { primary };
            }
        }

        private void SetStatus(ConnectionStatusEnum status, string message)
        {
            ProgramStorage.ClusterConnectionStatus = status;
            TelnetConnectedEvent?.Invoke(status, message);
        }

        private void SessionEnded(NodeSession session, bool failed)
        {
            bool last;
            lock (sessions)
            {
                if (!sessions.Remove(session)) return;
                last = sessions.Count == 0;
            }
            if (last) SetStatus(failed ? ConnectionStatusEnum.ConnectionFailed : ConnectionStatusEnum.Disconnected, session.Cluster.ClusterName);
        }

        /// <summary>One telnet session with a node: answers the login prompts, then reads lines.</summary>
        private sealed class NodeSession
        {
            private readonly ClusterManagement owner;
            private readonly CancellationTokenSource cts = new CancellationTokenSource();
            private TcpClient client;
            private NetworkStream stream;
            private bool loggedIn;

            public NodeSession(ClusterManagement owner, SingleCluster cluster)
            {
                this.owner = owner;
                Cluster = cluster;
            }

            public SingleCluster Cluster { get; }

            public void Start() => Task.Run(RunAsync);

            public void Stop()
            {
                cts.Cancel();
                client?.Close();
            }

            public void Send(string line)
            {
                try
                {
                    byte[] data = Encoding.ASCII.GetBytes(line + "\r\n");
                    stream?.Write(data, 0, data.Length);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }

            private string LoginCallsign => !string.IsNullOrWhiteSpace(Cluster.Callsign) ? Cluster.Callsign : ProgramStorage.RunningConfig?.StationCallsign ?? string.Empty;

            private async Task RunAsync()
            {
                bool failed = false;
                try
                {
                    client = new TcpClient();
                    await client.ConnectAsync(Cluster.HostAddress, Cluster.Port).ConfigureAwait(false);
                    stream = client.GetStream();
                    owner.SetStatus(ConnectionStatusEnum.Connected, Cluster.ClusterName);
                    var buffer = new byte[4096];
                    var pending = new StringBuilder();
                    while (!cts.IsCancellationRequested)
                    {
                        int n = await stream.ReadAsync(buffer, 0, buffer.Length, cts.Token).ConfigureAwait(false);
                        if (n <= 0) break;
                        pending.Append(TelnetText(buffer, n));
                        string text = pending.ToString();
                        int end;
                        while ((end = text.IndexOf('\n')) >= 0)
                        {
                            string line = text.Substring(0, end).TrimEnd('\r');
                            text = text.Substring(end + 1);
                            if (line.Length > 0) await owner.ProcessClusterSpotAsync(line).ConfigureAwait(false);
                        }
                        pending.Clear().Append(text);
                        AnswerPrompt(text);
                    }
                }
                catch (Exception ex)
                {
                    failed = !cts.IsCancellationRequested;
                    if (failed) LogWriter.Write("cluster " + Cluster.ClusterKey + ": " + ex.Message, LogWriter.Level.Warn);
                }
                finally
                {
                    client?.Close();
                    owner.SessionEnded(this, failed);
                }
            }

            /// <summary>A prompt ends without a new line: the login and password prompts are answered.</summary>
            private void AnswerPrompt(string partial)
            {
                string p = partial.Trim().ToLowerInvariant();
                if (p.Length == 0) return;
                if (!loggedIn && (p.EndsWith("login:") || p.EndsWith("call:") || p.EndsWith("callsign:")))
                {
                    loggedIn = true;
                    Send(LoginCallsign);
                    foreach (var c in Cluster.Commands.Count > 0 ? Cluster.Commands : owner.DefaultInitCommands) Send(c);
                }
                else if (p.EndsWith("password:") && !string.IsNullOrEmpty(Cluster.Password))
                {
                    Send(Cluster.Password);
                }
            }

            /// <summary>ASCII text without telnet's IAC negotiation (255, command, option).</summary>
            private static string TelnetText(byte[] data, int count)
            {
                var sb = new StringBuilder(count);
                for (int i = 0; i < count; i++)
                {
                    if (data[i] == 255) { i += 2; continue; }
                    sb.Append((char)data[i]);
                }
                return sb.ToString();
            }
        }
    }
}
