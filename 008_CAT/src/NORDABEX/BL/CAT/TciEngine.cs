using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.INTERFACES;
using NORDABEX.Logger;

namespace NORDABEX.BL.CAT
{
    /// <summary>
    /// Drives an SDR through the TCI protocol: text commands ended by ';' over a WebSocket
    /// ("vfo:rx,channel,hz;", "modulation:rx,mode;", "trx:rx,state;"). The radio's own reports
    /// update the status, and each change goes out through CatInformationUpdatedEvent.
    /// </summary>
    public class TciEngine : iCAT
    {
        private readonly Uri uri;
        private ClientWebSocket socket;
        private CancellationTokenSource cts;
        private readonly SemaphoreSlim sendLock = new SemaphoreSlim(1, 1);
        private readonly CatStatus status = new CatStatus { CATSoftware = CATSoftwareEnum.TCIProtocol };

        public event EventHandler<CatEventArgs> CommConnectedEvent;
        public event EventHandler<CatEventArgs> CatInformationUpdatedEvent;
        public event EventHandler<CatEventArgs> CatInformationRigChangedEvent;

        public TciEngine(string address, int port)
        {
            uri = new Uri("ws://" + (string.IsNullOrEmpty(address) ? "127.0.0.1" : address) + ":" + port.ToString(CultureInfo.InvariantCulture));
        }

        public async Task StartCATAsync()
        {
            StopCAT(false);
            socket = new ClientWebSocket();
            cts = new CancellationTokenSource();
            await socket.ConnectAsync(uri, cts.Token).ConfigureAwait(false);
            CommConnectedEvent?.Invoke(this, new CatEventArgs(true, false, 1, null));
            _ = Task.Run(() => ReceiveAsync(socket, cts.Token));
        }

        public void StopCAT(bool everything)
        {
            cts?.Cancel();
            socket?.Dispose();
            socket = null;
        }

        public bool Installed() => true;

        public int AvailableRigs() => 1;

        public void ChangeRig(int Rig)
        {
        }

        public void ShowCAT()
        {
        }

        public void ShowSpot(ClusterItems item)
        {
            foreach (var spot in item)
                Send("spot:" + spot.Callsign + "," + spot.EmissionType + "," + Math.Round(spot.Frequency * 1000m).ToString(CultureInfo.InvariantCulture) + ",16711680," + spot.Note + ";");
        }

        public void ClearSpots() => Send("spot_clear;");

        public void RemoveSpot(string callsign) => Send("spot_delete:" + callsign + ";");

        public void SetPower(decimal dPower) => Send("drive:" + Math.Round(dPower).ToString(CultureInfo.InvariantCulture) + ";");

        public void Tune(bool control) => Send("tune:0," + (control ? "true" : "false") + ";");

        public void SendAudioStream(string audioFileName)
        {
        }

        public void SetPTT(bool bPtt) => Send("trx:0," + (bPtt ? "true" : "false") + ";");

        public void SetFrequency(Dictionary<VFOEnum, decimal> freqList)
        {
            foreach (var f in freqList)
                Send("vfo:0," + (f.Key == VFOEnum.B ? "1" : "0") + "," + Math.Round(f.Value * 1000m).ToString(CultureInfo.InvariantCulture) + ";");
        }

        public void SetMode(ModulationTypeEnum modType, EmissionTypeEnum emType)
        {
            string mode;
            switch (modType)
            {
                case ModulationTypeEnum.CW:
                case ModulationTypeEnum.CWR: mode = "cw"; break;
                case ModulationTypeEnum.DIGU: mode = "digu"; break;
                case ModulationTypeEnum.DIGL: mode = "digl"; break;
                case ModulationTypeEnum.Undefined: return;
                default: mode = modType.ToString().ToLowerInvariant(); break;
            }
            Send("modulation:0," + mode + ";");
        }

        public void SetRadio(Dictionary<VFOEnum, decimal> freqList, ModulationTypeEnum modType, EmissionTypeEnum emType, bool updatePower)
        {
            SetMode(modType, emType);
            SetFrequency(freqList);
        }

        public CatStatus GetFrequency(int vfo) => (CatStatus)status.Clone();

        /// <summary>
        /// Keyer messages ("SendCWMacros:text;", "SetCWMacrosSpeed:wpm;", "StopCW", "KeyDown:state;")
        /// become TCI's CW commands; anything else goes to the radio as written.
        /// </summary>
        public void SendExternalMessage(string buffer)
        {
            int colon = buffer.IndexOf(':');
            string name = colon < 0 ? buffer.TrimEnd(';') : buffer.Substring(0, colon);
            string args = colon < 0 ? string.Empty : buffer.Substring(colon + 1).TrimEnd(';');
            switch (name)
            {
                case "SendCWMacros": Send("cw_macros:0," + args + ";"); break;
                case "SetCWMacrosSpeed": Send("cw_macros_speed:" + args + ";"); break;
                case "StopCW": Send("cw_macros_stop;"); break;
                case "KeyDown": Send("keyer:0," + args + ";"); break;
                default: Send(buffer.EndsWith(";") ? buffer : buffer + ";"); break;
            }
        }

        private void Send(string command)
        {
            var s = socket;
            if (s == null || s.State != WebSocketState.Open) return;
            var bytes = new ArraySegment<byte>(Encoding.UTF8.GetBytes(command));
            sendLock.Wait();
            try
            {
                s.SendAsync(bytes, WebSocketMessageType.Text, true, CancellationToken.None).Wait();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.CAT);
            }
            finally
            {
                sendLock.Release();
            }
        }

        private async Task ReceiveAsync(ClientWebSocket s, CancellationToken token)
        {
            var buffer = new byte[8192];
            var text = new StringBuilder();
            try
            {
                while (!token.IsCancellationRequested && s.State == WebSocketState.Open)
                {
                    var r = await s.ReceiveAsync(new ArraySegment<byte>(buffer), token).ConfigureAwait(false);
                    if (r.MessageType == WebSocketMessageType.Close) break;
                    if (r.MessageType != WebSocketMessageType.Text) continue;
                    text.Append(Encoding.UTF8.GetString(buffer, 0, r.Count));
                    if (!r.EndOfMessage) continue;
                    foreach (var command in text.ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                        Handle(command.Trim());
                    text.Clear();
                }
            }
            catch (Exception ex)
            {
                if (!token.IsCancellationRequested) LogWriter.Write(ex, LogWriter.LogTarget.CAT);
            }
            CommConnectedEvent?.Invoke(this, new CatEventArgs(false, false, 1, null));
        }

        private void Handle(string command)
        {
            int colon = command.IndexOf(':');
            if (colon < 0) return;
            string name = command.Substring(0, colon).ToLowerInvariant();
            string[] args = command.Substring(colon + 1).Split(',');
            bool changed = true;
            switch (name)
            {
                case "vfo" when args.Length >= 3 && args[0] == "0" && decimal.TryParse(args[2], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal hz):
                    var vfo = status.VfoList[args[1] == "1" ? VFOEnum.B : VFOEnum.A];
                    vfo.Frequency = hz / 1000m;
                    if (args[1] != "1") { vfo.RX = true; vfo.TX = true; }
                    break;
                case "modulation" when args.Length >= 2 && args[0] == "0":
                    switch (args[1].ToLowerInvariant())
                    {
                        case "usb": status.ModulationType = ModulationTypeEnum.USB; break;
                        case "lsb": status.ModulationType = ModulationTypeEnum.LSB; break;
                        case "cw": status.ModulationType = ModulationTypeEnum.CW; break;
                        case "am": status.ModulationType = ModulationTypeEnum.AM; break;
                        case "nfm":
                        case "wfm": status.ModulationType = ModulationTypeEnum.FM; break;
                        case "digu": status.ModulationType = ModulationTypeEnum.DIGU; break;
                        case "digl": status.ModulationType = ModulationTypeEnum.DIGL; break;
                    }
                    status.EmissionType = HamlibEngine.Emission(status.ModulationType);
                    break;
                case "trx" when args.Length >= 2 && args[0] == "0":
                    status.OnAir = args[1] == "true";
                    break;
                default:
                    changed = false;
                    break;
            }
            if (!changed) return;
            var copy = (CatStatus)status.Clone();
            copy.Updated = true;
            CatInformationUpdatedEvent?.Invoke(this, new CatEventArgs(true, false, 1, copy));
        }
    }
}
