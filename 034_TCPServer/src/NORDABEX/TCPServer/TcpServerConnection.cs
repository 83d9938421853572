using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace NORDABEX.TCPServer
{
    /// <summary>
    /// A client connected to the local TcpServer. Callsign stays empty until the client logs in.
    /// </summary>
    public class TcpServerConnection
    {
        public TcpServerConnection(TcpClient socket)
        {
            Socket = socket;
            IPAddress = (socket.Client.RemoteEndPoint as IPEndPoint)?.Address.ToString() ?? string.Empty;
        }

        public TcpClient Socket { get; private set; }

        public string IPAddress { get; }

        public string Callsign { get; set; } = string.Empty;

        public DateTime LastActivity { get; internal set; } = DateTime.UtcNow;

        public bool Connected => Socket != null && Socket.Connected;

        /// <summary>
        /// Writes one line ended with CR LF; returns false when the client has gone.
        /// </summary>
        public bool sendData(string data)
        {
            try
            {
                byte[] bytes = Encoding.ASCII.GetBytes(data + "\r\n");
                Socket.GetStream().Write(bytes, 0, bytes.Length);
                return true;
            }
            catch (Exception)
            {
                forceDisconnect();
                return false;
            }
        }

        public void forceDisconnect()
        {
            try
            {
                Socket?.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
