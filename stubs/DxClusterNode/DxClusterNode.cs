// Stand-in DX-cluster node: a small telnet server on 127.0.0.1 in place of an internet cluster
// node, which the tests and a local run can't reach. It asks "login: ", then takes the node
// commands a client sends: "DX <kHz> <call> <note>" spreads a spot as "DX de <login>: ..." to every
// logged-in client, "SH/DX [n]" replays the last spots, "BYE" closes; other commands get an error
// line. Broadcast hands a line to every client, as a node passes on what its network sends.
// Usage: mono DxClusterNode.exe [port]   (default 7300)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DxClusterNode
{
    public sealed class Node : IDisposable
    {
        private readonly TcpListener listener;
        private readonly List<Client> clients = new List<Client>();
        private readonly List<string> spots = new List<string>();

        public Node(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>Lines received from clients after login, in order ("CALL: command").</summary>
        public List<string> Received { get; } = new List<string>();

        public int LoggedIn { get { lock (clients) return clients.Count(c => c.Call != null); } }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var c = new Client(listener.AcceptTcpClient());
                        lock (clients) clients.Add(c);
                        new Thread(() => Serve(c)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Broadcast(string line)
        {
            Client[] all;
            lock (clients) all = clients.Where(c => c.Call != null).ToArray();
            foreach (var c in all)
            {
                try { c.Write(line + "\r\n"); }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        private void Serve(Client c)
        {
            try
            {
                c.Write("Welcome to the DxClusterNode stand-in\r\nlogin: ");
                string line;
                while ((line = c.Reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (c.Call == null)
                    {
                        if (line.Length == 0) { c.Write("login: "); continue; }
                        c.Call = line.ToUpperInvariant();
                        c.Write("Hello " + c.Call + ", this is the stand-in node\r\n" + c.Call + " de NODE >\r\n");
                        continue;
                    }
                    lock (Received) Received.Add(c.Call + ": " + line);
                    string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    string command = parts.Length > 0 ? parts[0].ToUpperInvariant() : string.Empty;
                    if (command == "BYE" || command == "QUIT") break;
                    if (command == "DX" && parts.Length >= 3 && decimal.TryParse(parts[1], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal khz))
                    {
                        string spot = string.Format(CultureInfo.InvariantCulture, "DX de {0}:{1,13:0.0}  {2,-12} {3,-30} {4:HHmm}Z",
                            c.Call, khz, parts[2].ToUpperInvariant(), string.Join(" ", parts.Skip(3)), DateTime.UtcNow);
                        lock (spots) spots.Add(spot);
                        Broadcast(spot);
                    }
                    else if (command == "SH/DX")
                    {
                        int n = parts.Length > 1 && int.TryParse(parts[1], out int k) ? k : 10;
                        string[] last;
                        lock (spots) last = spots.Skip(Math.Max(0, spots.Count - n)).Reverse().ToArray();
                        foreach (var s in last) c.Write(s + "\r\n");
                    }
                    else if (command.Length > 0 && !command.StartsWith("SET/"))
                    {
                        c.Write("Sorry, " + command + " is not a command of this node\r\n");
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (clients) clients.Remove(c);
                c.Close();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            Client[] all;
            lock (clients) all = clients.ToArray();
            foreach (var c in all) c.Close();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 7300;
            var node = new Node(port);
            node.Start();
            Console.WriteLine("DxClusterNode stand-in listening on 127.0.0.1:" + node.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        private sealed class Client
        {
            private readonly TcpClient tcp;
            private readonly Stream stream;

            public Client(TcpClient tcp)
            {
                this.tcp = tcp;
                stream = tcp.GetStream();
                Reader = new StreamReader(stream, Encoding.ASCII);
            }

            public string Call;
            public StreamReader Reader { get; }

            public void Write(string text)
            {
                byte[] data = Encoding.ASCII.GetBytes(text);
                lock (this) stream.Write(data, 0, data.Length);
            }

            public void Close() => tcp.Close();
        }
    }
}
