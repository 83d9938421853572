using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NORDABEX.SERVER.TCPServer.Protocol;
using NORDABEX.TCPServer;

namespace NORDABEX.SERVER.TCPServer
{
    /// <summary>
    /// Listens on a local port; one background thread accepts clients, raises OnConnect for each,
    /// raises OnDataAvailable when a client has bytes waiting and drops closed clients.
    /// </summary>
    public class TcpServer : IDisposable
    {
        private readonly List<TcpServerConnection> connections = new List<TcpServerConnection>();
        private TcpListener listener;
        private Thread worker;
        private volatile bool running;

        public TcpServer(int port)
        {
            Port = port;
        }

        public int Port { get; }

        public bool IsOpen => running;

        public event TcpServerConnectionChanged OnConnect;
        public event TcpServerConnectionChanged OnDataAvailable;

        public List<TcpServerConnection> Connections
        {
            get { lock (connections) return connections.ToList(); }
        }

        public void Open()
        {
            if (running) return;
            listener = new TcpListener(IPAddress.Any, Port);
            listener.Start();
            running = true;
            worker = new Thread(Run) { IsBackground = true, Name = "TcpServer " + Port };
            worker.Start();
        }

        public void Close()
        {
            running = false;
            listener?.Stop();
            worker?.Join(2000);
            lock (connections)
            {
                foreach (var c in connections) c.forceDisconnect();
                connections.Clear();
            }
        }

        /// <summary>
        /// Sends one line to every client that has logged in with a callsign.
        /// </summary>
        public void Send(string data)
        {
            foreach (var c in Connections.Where(c => !string.IsNullOrEmpty(c.Callsign)))
                c.sendData(data);
        }

        private void Run()
        {
            while (running)
            {
                try
                {
                    while (listener.Pending())
                    {
                        var c = new TcpServerConnection(listener.AcceptTcpClient());
                        lock (connections) connections.Add(c);
                        OnConnect?.Invoke(c);
                    }
                    foreach (var c in Connections)
                    {
                        if (!c.Connected)
                        {
                            lock (connections) connections.Remove(c);
                        }
                        else if (c.Socket.Available > 0)
                        {
                            c.LastActivity = DateTime.UtcNow;
                            OnDataAvailable?.Invoke(c);
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (running) NORDABEX.Logger.LogWriter.Write(ex);
                }
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
