using System;
using System.Threading;
using System.Threading.Tasks;
using CookComputing.XmlRpc;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL.FLDIGI
{
    /// <summary>
    /// Keeps the XML-RPC link to FLDIGI: StartService opens the proxy on the configured address and
    /// polls FLDIGI once a second, reporting each change of the link through
    /// ProgramStorage.FLDigiConnectionStatusEvent; StopService ends the polling.
    /// </summary>
    public static class FLDigiManagement
    {
        /// <summary>FLDIGI's own default XML-RPC port, used when the address names none.</summary>
        public const int DefaultPort = 7362;

        private static CancellationTokenSource tokenSource;
        private static bool connected;

        public static IFldigiManagement Proxy { get; private set; }

        public static bool Connected => connected;

        /// <summary>
        /// "host", "host:port" or a full http URL become the URL of FLDIGI's XML-RPC server.
        /// </summary>
        public static string ServiceUrl(string address)
        {
            if (string.IsNullOrWhiteSpace(address)) address = Constants.DefaultFLDigiAddress;
            address = address.Trim();
            if (address.StartsWith("http", StringComparison.OrdinalIgnoreCase)) return address;
            if (!address.Contains(":")) address += ":" + DefaultPort;
            return "http://" + address + "/RPC2";
        }

        public static void StartService()
        {
            StopService();
            var proxy = XmlRpcProxyGen.Create<IFldigiManagement>();
            proxy.Url = ServiceUrl(ProgramStorage.RunningConfig.FLDigiAddress);
            proxy.Timeout = 2000;
            Proxy = proxy;
            var cts = new CancellationTokenSource();
            tokenSource = cts;
            LogWriter.Write("FLDIGI service started on " + proxy.Url, LogWriter.Level.Info);
            Task.Run(() => PollAsync(proxy, cts.Token));
        }

        public static void StopService()
        {
            tokenSource?.Cancel();
            tokenSource = null;
            Proxy = null;
            SetConnected(false);
        }

        private static async Task PollAsync(IFldigiManagement proxy, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                try
                {
                    proxy.GetTrxStatus();
                    if (!token.IsCancellationRequested) SetConnected(true);
                }
                catch (Exception ex)
                {
                    if (connected) LogWriter.Write("FLDIGI not reachable: " + ex.Message, LogWriter.Level.Warn);
                    SetConnected(false);
                }
                try
                {
                    await Task.Delay(1000, token).ConfigureAwait(false);
                }
                catch (TaskCanceledException)
                {
                }
            }
        }

        private static void SetConnected(bool value)
        {
            if (connected == value) return;
            connected = value;
            ProgramStorage.RaiseFLDigiConnectionStatusEvent(value);
        }
    }
}
