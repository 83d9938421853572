using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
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
    /// Drives a radio through hamlib's rigctld over its network protocol (one command a line:
    /// "F hz", "f", "M mode passband", "m", "T 0|1"). Frequencies reach and leave this engine in
    /// kHz; rigctld speaks Hz. A poll reads frequency, mode and PTT every delay and reports each
    /// change through CatInformationUpdatedEvent.
    /// </summary>
    public class HamlibEngine : iCAT
    {
        private readonly string address;
        private readonly int port;
        private readonly int delay;
        private readonly object ioLock = new object();
        private TcpClient client;
        private StreamReader reader;
        private StreamWriter writer;
        private CancellationTokenSource cts;
        private string lastReport = string.Empty;

        public event EventHandler<CatEventArgs> CommConnectedEvent;
        public event EventHandler<CatEventArgs> CatInformationUpdatedEvent;
        public event EventHandler<CatEventArgs> CatInformationRigChangedEvent;

        public HamlibEngine(string address, int port, int delay)
        {
            this.address = string.IsNullOrEmpty(address) ? "127.0.0.1" : address;
            this.port = port > 0 ? port : 4532;
            this.delay = delay >= 100 ? delay : 1000;
        }

        public async Task StartCATAsync()
        {
            StopCAT(false);
            var c = new TcpClient();
            await c.ConnectAsync(address, port).ConfigureAwait(false);
            lock (ioLock)
            {
                client = c;
                var stream = c.GetStream();
                reader = new StreamReader(stream, Encoding.ASCII);
                writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\n", AutoFlush = true };
            }
            CommConnectedEvent?.Invoke(this, new CatEventArgs(true, false, 1, null));
            cts = new CancellationTokenSource();
            var token = cts.Token;
            _ = Task.Run(async () =>
            {
                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        Report(ReadStatus());
                    }
                    catch (Exception ex)
                    {
                        if (token.IsCancellationRequested) break;
                        LogWriter.Write("rigctld poll failed: " + ex.Message, LogWriter.Level.Warn, LogWriter.LogTarget.CAT);
                        CommConnectedEvent?.Invoke(this, new CatEventArgs(false, true, 1, null));
                    }
                    try { await Task.Delay(delay, token).ConfigureAwait(false); } catch (TaskCanceledException) { }
                }
            });
        }

        public void StopCAT(bool everything)
        {
            cts?.Cancel();
            lock (ioLock)
            {
                client?.Close();
                client = null;
                reader = null;
                writer = null;
            }
            lastReport = string.Empty;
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
        }

        public void ClearSpots()
        {
        }

        public void RemoveSpot(string callsign)
        {
        }

        public void SetPower(decimal dPower)
        {
            Command("L RFPOWER " + (dPower / 100m).ToString(CultureInfo.InvariantCulture));
        }

        public void Tune(bool control)
        {
            Command("U TUNER " + (control ? "1" : "0"));
        }

        public void SendAudioStream(string audioFileName)
        {
        }

        public void SetPTT(bool bPtt)
        {
            Command("T " + (bPtt ? "1" : "0"));
        }

        /// <summary>VFO A (or any RX/TX key) tunes the main VFO; VFO B sets the split TX frequency.</summary>
        public void SetFrequency(Dictionary<VFOEnum, decimal> freqList)
        {
            foreach (var f in freqList)
            {
                string hz = Math.Round(f.Value * 1000m).ToString(CultureInfo.InvariantCulture);
                Command(f.Key == VFOEnum.B ? "I " + hz : "F " + hz);
            }
            Report(ReadStatus());
        }

        public void SetMode(ModulationTypeEnum modType, EmissionTypeEnum emType)
        {
            string mode = ToHamlib(modType);
            if (mode != null) Command("M " + mode + " 0");
        }

        public void SetRadio(Dictionary<VFOEnum, decimal> freqList, ModulationTypeEnum modType, EmissionTypeEnum emType, bool updatePower)
        {
            SetMode(modType, emType);
            SetFrequency(freqList);
        }

        public CatStatus GetFrequency(int vfo) => ReadStatus();

        /// <summary>Sends a raw rigctld command line.</summary>
        public void SendExternalMessage(string buffer)
        {
            Command(buffer);
        }

        private CatStatus ReadStatus()
        {
            var status = new CatStatus { CATSoftware = CATSoftwareEnum.Hamlib, SelectedRig = 1 };
            decimal hz = decimal.Parse(Command("f")[0], CultureInfo.InvariantCulture);
            var vfo = status.VfoList[VFOEnum.A];
            vfo.Frequency = hz / 1000m;
            vfo.RX = true;
            vfo.TX = true;
            status.ModulationType = FromHamlib(Command("m")[0]);
            status.EmissionType = Emission(status.ModulationType);
            try
            {
                status.OnAir = Command("t")[0] == "1";
            }
            catch (IOException)
            {
                // Not every rig reports PTT; such a rig is taken as receiving.
            }
            return status;
        }

        private void Report(CatStatus status)
        {
            string key = status.VfoList[VFOEnum.A].Frequency + "|" + status.ModulationType + "|" + status.OnAir;
            if (key == lastReport) return;
            lastReport = key;
            status.Updated = true;
            CatInformationUpdatedEvent?.Invoke(this, new CatEventArgs(true, false, 1, status));
        }

        /// <summary>Sends one line and returns the answer's lines; "RPRT n" with n below 0 is an error.</summary>
        private string[] Command(string line)
        {
            lock (ioLock)
            {
                if (writer == null) throw new InvalidOperationException("rigctld is not connected");
                writer.WriteLine(line);
                var lines = new List<string>();
                int expected = line == "m" ? 2 : 1;
                while (lines.Count < expected)
                {
                    string answer = reader.ReadLine();
                    if (answer == null) throw new IOException("rigctld closed the connection");
                    if (answer.StartsWith("RPRT ", StringComparison.Ordinal))
                    {
                        int code = int.Parse(answer.Substring(5), CultureInfo.InvariantCulture);
                        if (code < 0) throw new IOException("rigctld: " + line + " failed with " + code);
                        break;
                    }
                    lines.Add(answer.Trim());
                }
                return lines.ToArray();
            }
        }

        private static string ToHamlib(ModulationTypeEnum m)
        {
            switch (m)
            {
                case ModulationTypeEnum.USB: return "USB";
                case ModulationTypeEnum.LSB: return "LSB";
                case ModulationTypeEnum.CW: return "CW";
                case ModulationTypeEnum.CWR: return "CWR";
                case ModulationTypeEnum.AM: return "AM";
                case ModulationTypeEnum.FM: return "FM";
                case ModulationTypeEnum.NFM: return "FM";
                case ModulationTypeEnum.DIGU: return "PKTUSB";
                case ModulationTypeEnum.DIGL: return "PKTLSB";
                default: return null;
            }
        }

        private static ModulationTypeEnum FromHamlib(string mode)
        {
            switch (mode)
            {
                case "USB": return ModulationTypeEnum.USB;
                case "LSB": return ModulationTypeEnum.LSB;
                case "CW": return ModulationTypeEnum.CW;
                case "CWR": return ModulationTypeEnum.CWR;
                case "AM": return ModulationTypeEnum.AM;
                case "FM": return ModulationTypeEnum.FM;
                case "PKTUSB":
                case "RTTY": return ModulationTypeEnum.DIGU;
                case "PKTLSB":
                case "RTTYR": return ModulationTypeEnum.DIGL;
                default: return ModulationTypeEnum.Undefined;
            }
        }

        internal static EmissionTypeEnum Emission(ModulationTypeEnum m)
        {
            switch (m)
            {
                case ModulationTypeEnum.CW:
                case ModulationTypeEnum.CWR: return EmissionTypeEnum.CW;
                case ModulationTypeEnum.DIGU:
                case ModulationTypeEnum.DIGL: return EmissionTypeEnum.DIGITAL;
                case ModulationTypeEnum.Undefined: return EmissionTypeEnum.Undefined;
                default: return EmissionTypeEnum.PHONE;
            }
        }
    }
}
