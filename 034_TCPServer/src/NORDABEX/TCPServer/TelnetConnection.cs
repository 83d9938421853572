using System;
using System.Net.Sockets;
using System.Text;

namespace NORDABEX.TCPServer
{
    /// <summary>
    /// One telnet session, kept in TelnetConnections under its IDENTIFY key. The unique id tells
    /// apart two sockets opened under the same key.
    /// </summary>
    public class TelnetConnection : IDisposable
    {
        public TelnetConnection()
        {
        }

        public TelnetConnection(TcpClient client, string telnetConnectionKey)
        {
            Client = client;
            TelnetConnectionKey = telnetConnectionKey;
        }

        public string TelnetConnectionKey { get; set; } = string.Empty;

        public Guid TelnetConnectionUniqueId { get; } = Guid.NewGuid();

        public TcpClient Client { get; private set; }

        public bool Connected => Client != null && Client.Connected;

        public void Connect(string host, int port)
        {
            Client = new TcpClient();
            Client.Connect(host, port);
        }

        /// <summary>
        /// Sends one line, ended with CR LF as telnet expects.
        /// </summary>
        public void WriteLine(string line)
        {
            byte[] data = Encoding.ASCII.GetBytes(line + "\r\n");
            Client.GetStream().Write(data, 0, data.Length);
        }

        /// <summary>
        /// Returns what has arrived so far, or an empty string when nothing is waiting.
        /// </summary>
        public string Read()
        {
            if (Client == null || Client.Available == 0)
                return string.Empty;
            byte[] data = new byte[Client.Available];
            int len = Client.GetStream().Read(data, 0, data.Length);
            return Encoding.ASCII.GetString(data, 0, len);
        }

        public void Dispose()
        {
            Client?.Close();
            Client = null;
        }
    }
}
