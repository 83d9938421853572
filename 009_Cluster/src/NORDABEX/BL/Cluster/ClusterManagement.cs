/*
 * Runs the telnet side of a cluster server: it greets new connections, reads whatever bytes are
 * waiting on a client socket, and handles them according to whether the client has already sent a
 * valid callsign. The first valid callsign is stored on the connection and its IP is recorded in
 * referenceAddresses. After that, input matching a few fixed names forces a disconnect, and any
 * other input goes to SendMessage and the row handler. Stop requests and server closing both call
 * StopTelnetServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORDABEX.Storage;
using NORDABEX.BL.CAT;
using NORDABEX.Logger;
using NORDABEX.BE;
using NORDABEX.TCPServer;
using NORDABEX.BL.VOACAP;
using System.IO;
using System.Text;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.BL.DATASEARCH;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Reflection;
using NORDABEX.BL.AWARDS;

namespace NORDABEX.BL.Cluster
{
    public partial class ClusterManagement
    {
        #region Cluster Server Private Methods

        private void HandleConnectionData(TcpServerConnection client)
        {
            try
            {
                // ReadAvailableBytes returns null when no data is waiting, so a poll with nothing
                // to read does nothing.
                Byte[] recData = ReadAvailableBytes(client.Socket);

                if (recData != null)
                {
                    string dataString = Encoding.ASCII.GetString(recData);

                    recData = null;

                    // Only a client without a callsign can log in here, and the "login: " prefix
                    // is stripped before validation, so "login: X" is checked as "X".
                    if (string.IsNullOrEmpty(client.Callsign) && FwHam.ValidCallsign(dataString.Replace("login: ", string.Empty)))
                    {
                        client.Callsign = dataString.Replace("login: ", string.Empty);

                        this.rowHandler?.Invoke("cluster client connected: " + dataString, client.IPAddress);
                        // The check keeps each address listed once even when several clients
                        // connect from the same IP.
                        if (!this.referenceAddresses.Contains(client.IPAddress))
                        {
                            this.referenceAddresses.Add(client.IPAddress);
                        }
                    }
                    else if (!string.IsNullOrEmpty(client.Callsign))
                    {
                        // Prompt echoes are stripped and the text is upper-cased and trimmed, so
                        // the comparison below ignores case and surrounding whitespace.
                        var cleanData = dataString.Replace("login: ", string.Empty).Replace("password: ", string.Empty).Replace("Password: ", string.Empty).ToUpper().Trim();

                        if (cleanData == "XX9X" || cleanData == "XX9" || cleanData == "SOURCE_NODE" || cleanData == "DX-CLUSTER")
                        {
                            this.rowHandler?.Invoke(dataString + " from telnet client, forced disconnection: " + client.IPAddress, client.IPAddress);
                            NORDABEX.Logger.LogWriter.Write("Callsign forced disconnection: " + client.IPAddress, false);

                            // The address is saved before forceDisconnect so it can still be
                            // removed from referenceAddresses afterwards.
                            string ipAddress = client.IPAddress;
                            client.forceDisconnect();
                            this.referenceAddresses.Remove(ipAddress);
                        }
                        else
                        {
                            this.rowHandler?.Invoke(dataString.Replace("login: ", string.Empty).Replace("password: ", string.Empty).Replace("Password: ", string.Empty), client.IPAddress);
                            // The raw text is forwarded with any prompt prefixes, while the row
                            // handler above receives the stripped text.
                            SendMessage(dataString, TargetClusterEnum.none);
                            NORDABEX.Logger.LogWriter.Write("from telnet client: " + dataString, LogWriter.Level.info);
                        }
                    }
                    else
                    {
                        // Input from a client that has not yet sent a valid callsign is only
                        // shown; it is not forwarded.
                        this.rowHandler?.Invoke(dataString + " from server", client.IPAddress);
                    }
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);
            }
        }
        private byte[] ReadAvailableBytes(TcpClient s)
        {
            NetworkStream stream = s.GetStream();

            if (stream.DataAvailable)
            {
                // The buffer is sized from s.Available at this moment, so bytes that arrive later
                // are left for the next call.
                byte[] recData = new byte[s.Available];
                int len = 0;

                try
                {
                    // A swallowed IOException leaves len at 0, which yields an empty array rather
                    // than null.
                    len = stream.Read(recData, 0, recData.Length);
                }
                catch (System.IO.IOException)
                {
                }

                // The buffer is trimmed to the bytes actually read; for example, Available 10 with
                // Read returning 6 gives a 6-byte array.
                if (len < recData.Length)
                {
                    var buff = recData;
                    recData = new byte[len];
                    Array.ConstrainedCopy(buff, 0, recData, 0, len);
                }
                return recData;
            }
            return null;
        }
        private void HandleNewConnection(TcpServerConnection client)
        {
            try
            {
                this.rowHandler?.Invoke("new cluster client connected: " + client.IPAddress, client.IPAddress);

                var ver = Assembly.GetExecutingAssembly().GetName().Version;

                // The version uses Major, Minor and Revision, skipping Build, and "login: "
                // follows it with no separator.
                client.sendData("SourceNode " + ver.Major.ToString() + "." + ver.Minor.ToString() + "." + ver.Revision.ToString() + "login: ");
                client.sendData("enter your call:");
                client.sendData("Literally Digital");
                client.sendData("2.40.2");
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);

            }
        }
        private Task StartRefreshAsync()
        {
            return RefreshSpotsAsync();
        }
        private void OnTelnetStopRequested()
        {
            StopTelnetServer();
        }
        private void OnTelnetServerClosing()
        {
            StopTelnetServer();
        }

        #endregion 
    }
}
