using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.INTERFACES;
using NORDABEX.Logger;

namespace NORDABEX.BL.KeyerEngine
{
    /// <summary>
    /// Keys CW on a serial port's control line (DTR or RTS, as configured), with PTT on the other
    /// line or on a second port. Text is sent in Morse at the set speed: a dot lasts 1200/wpm ms.
    /// </summary>
    public class SerialPortKeyer : iKeyer
    {
        private static readonly Dictionary<char, string> Morse = new Dictionary<char, string>
        {
            { 'A', ".-" }, { 'B', "-..." }, { 'C', "-.-." }, { 'D', "-.." }, { 'E', "." }, { 'F', "..-." }, { 'G', "--." },
            { 'H', "...." }, { 'I', ".." }, { 'J', ".---" }, { 'K', "-.-" }, { 'L', ".-.." }, { 'M', "--" }, { 'N', "-." },
            { 'O', "---" }, { 'P', ".--." }, { 'Q', "--.-" }, { 'R', ".-." }, { 'S', "..." }, { 'T', "-" }, { 'U', "..-" },
            { 'V', "...-" }, { 'W', ".--" }, { 'X', "-..-" }, { 'Y', "-.--" }, { 'Z', "--.." },
            { '0', "-----" }, { '1', ".----" }, { '2', "..---" }, { '3', "...--" }, { '4', "....-" }, { '5', "....." },
            { '6', "-...." }, { '7', "--..." }, { '8', "---.." }, { '9', "----." },
            { '/', "-..-." }, { '?', "..--.." }, { '.', ".-.-.-" }, { ',', "--..--" }, { '=', "-...-" }, { '+', ".-.-." }, { '-', "-....-" }
        };

        private readonly ConcurrentQueue<char> buffer = new ConcurrentQueue<char>();
        private SerialPort keyPort;
        private SerialPort pttPort;
        private SerialKeyerConfiguration settings = new SerialKeyerConfiguration();
        private CancellationTokenSource cts;
        private volatile int speed = 20;
        private volatile bool abort;

        public event EventHandler<int> SpeedPotUpdatedEvent;
        public event EventHandler EchoBufferEvent;
        public event EventHandler<KeyerStatusEnum> StatusChangeEvent;
        public event EventHandler<bool> ConnectionStatusEvent;

        public string OpenKeyer(WinKeyerConfiguration config)
        {
            try
            {
                CloseKeyer();
                settings = config.SerialConfiguration ?? new SerialKeyerConfiguration();
                speed = config.WK_Speed > 0 ? config.WK_Speed : speed;
                keyPort = new SerialPort(settings.KeyComPort, settings.KeyBaudRate, settings.KeyParityValue, settings.KeyDataBits, settings.KeyStopBitsValue) { Handshake = settings.KeyHandshakeValue };
                keyPort.Open();
                if (!string.IsNullOrEmpty(settings.PttComPort) && settings.PttComPort != settings.KeyComPort)
                {
                    pttPort = new SerialPort(settings.PttComPort, settings.PttBaudRate, settings.PttParityValue, settings.PttDataBits, settings.PttStopBitsValue) { Handshake = settings.PttHandshakeValue };
                    pttPort.Open();
                }
                SetLine(keyPort, settings.KeySerialChannel, false);
                cts = new CancellationTokenSource();
                var token = cts.Token;
                Task.Factory.StartNew(() => Sender(token), token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
                ConnectionStatusEvent?.Invoke(this, true);
                return "Serial keyer open on " + settings.KeyComPort;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE);
                CloseKeyer();
                return ex.Message;
            }
        }

        public void CloseKeyer()
        {
            cts?.Cancel();
            cts = null;
            try
            {
                keyPort?.Close();
                pttPort?.Close();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE);
            }
            keyPort = null;
            pttPort = null;
            ConnectionStatusEvent?.Invoke(this, false);
        }

        public void SetDefaults()
        {
            speed = 20;
        }

        public void SetUserSettings(WinKeyerConfiguration config)
        {
            if (config.WK_Speed > 0) speed = config.WK_Speed;
        }

        public void StopSending()
        {
            abort = true;
            while (buffer.TryDequeue(out _)) { }
        }

        public void SetSpeed(int speedWpm)
        {
            if (speedWpm <= 0) return;
            speed = speedWpm;
            SpeedPotUpdatedEvent?.Invoke(this, speedWpm);
        }

        public byte GetEcho() => 0;

        public void SendBuffer(string text)
        {
            abort = false;
            foreach (char c in text.ToUpperInvariant()) buffer.Enqueue(c);
        }

        public void ResetKeyer() => StopSending();

        public void RefreshKeyerSettings()
        {
        }

        public void SetMode(byte mode) { }
        public void SetPinCfg(byte config) { }
        public void SetFarns(byte config) { }
        public void SetWeight(byte weight) { }
        public void SampAdj(byte sample) { }
        public void SideTone(byte sidetone) { }
        public void PttLeadTail(byte lead, byte tail) { }
        public void DitDahRatio(byte ratio) { }
        public void KComp(byte comp) { }
        public void WpmRange(byte low, byte high) { }

        public void KeyDown(bool psState)
        {
            SetPtt(psState);
            SetLine(keyPort, settings.KeySerialChannel, psState);
        }

        private void Sender(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                if (!buffer.TryDequeue(out char c))
                {
                    Thread.Sleep(10);
                    continue;
                }
                StatusChangeEvent?.Invoke(this, KeyerStatusEnum.BUSY);
                SetPtt(true);
                do
                {
                    int dit = 1200 / Math.Max(speed, 1);
                    if (c == ' ')
                        Thread.Sleep(dit * 4);
                    else if (Morse.TryGetValue(c, out string code))
                    {
                        foreach (char e in code)
                        {
                            if (abort || token.IsCancellationRequested) break;
                            SetLine(keyPort, settings.KeySerialChannel, true);
                            Thread.Sleep(e == '.' ? dit : dit * 3);
                            SetLine(keyPort, settings.KeySerialChannel, false);
                            Thread.Sleep(dit);
                        }
                        Thread.Sleep(dit * 2);
                    }
                    EchoBufferEvent?.Invoke(this, EventArgs.Empty);
                } while (!abort && buffer.TryDequeue(out c));
                SetLine(keyPort, settings.KeySerialChannel, false);
                SetPtt(false);
                StatusChangeEvent?.Invoke(this, KeyerStatusEnum.Idle);
            }
        }

        private void SetPtt(bool on)
        {
            if (settings.PTTSerialChannel == SerialChannelEnum.None) return;
            SetLine(pttPort ?? keyPort, settings.PTTSerialChannel, on);
        }

        private static void SetLine(SerialPort port, SerialChannelEnum channel, bool on)
        {
            if (port == null || !port.IsOpen) return;
            if (channel == SerialChannelEnum.DTR || channel == SerialChannelEnum.Both) port.DtrEnable = on;
            if (channel == SerialChannelEnum.RTS || channel == SerialChannelEnum.Both) port.RtsEnable = on;
        }
    }
}
