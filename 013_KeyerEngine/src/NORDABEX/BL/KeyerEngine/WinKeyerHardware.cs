/*
 * Drives a serial-attached CW keyer. OpenKeyer opens the port at 1200 baud, runs an echo test and
 * a version query, and pushes the stored settings as one frame. It then starts a reader loop and a
 * sender loop as background tasks. Text given to SendBuffer is queued in CWBuffer, and the sender
 * loop drains it one byte at a time, pausing while the last status reported by the keyer is above
 * StatusCWBusy. The reader loop sorts every incoming byte by its top two bits into a status
 * update, a speed-pot reading or an echoed character kept for GetEcho, raising an event for each.
 * The private setting fields mirror what was last written, so a full settings frame resends those
 * values, and CloseKeyer cancels both loops and shuts the port.
 */
using System;
using System.IO.Ports;
using System.Collections.Concurrent;
using System.Threading;
using NORDABEX.BE;
using NORDABEX.Logger;


using NORDABEX.Common;
using NORDABEX.Storage;

using System.Threading.Tasks;
using System.Text;
using NORDABEX.INTERFACES;

namespace NORDABEX.BL.KeyerEngine
{
    /// <summary>
    /// Implements iKeyer. One instance owns one SerialPort at a time, and each OpenKeyer call
    /// replaces it; most command methods return without writing when the port is not open, while a
    /// few raise ConnectionStatusEvent with false instead.
    /// </summary>
    public class WinKeyerHardware : iKeyer
    {
        /// <summary>
        /// Threshold on WKStatus: the send loops wait while the status is above 4, so values 0 to 4
        /// let a byte go out. For example, status 0x06 (bits 1 and 2 set) gives 6 and waits, while
        /// 0x04 alone passes.
        /// </summary>
        private const byte StatusCWBusy = 4;

        /// <summary>
        /// Created anew in OpenKeyer and null until the first open, which is why each command
        /// method checks it before writing.
        /// </summary>
        internal SerialPort serialPort;
        /// <summary>
        /// Holds echoed bytes from ReaderThread until GetEcho takes them. It is created with size
        /// 256 in OpenKeyer and is null before that.
        /// </summary>
        private CircularBuffer inputBuffer;

        /// <summary>
        /// Outgoing characters, filled by SendBuffer and drained by SenderThread or WKTransmit.
        /// SendBuffer may assign a new queue instance, so the loops read this field on each check
        /// instead of holding a reference.
        /// </summary>
        public ConcurrentQueue<char> CWBuffer = new ConcurrentQueue<char>();
        /// <summary>
        /// Raw version byte read during OpenKeyer. CloseKeyer sets it back to 0 when the engine is
        /// flagged as running.
        /// </summary>
        public byte WKVersion;
        /// <summary>
        /// Low six bits of the last status byte seen by ReaderThread. Only that loop assigns it in
        /// this class, and the send loops poll it.
        /// </summary>
        public byte WKStatus;
        /// <summary>
        /// Last speed-pot reading converted to WPM by adding wpm_min to the reported offset.
        /// </summary>
        public byte WKSpeedPot;

        /// <summary>
        /// Cached settings that wk_settoneandmore sends in a fixed order. Each setter updates its
        /// field, so a later full frame repeats the value. The initial values match those in
        /// SetDefaults.
        /// </summary>
        private byte mode_reg = 2;
        private byte speed = 10;
        private byte sidetone = 5;
        private byte weight = 50;
        private byte lead_in;
        private byte tail;
        private byte wpm_min = 5;
        private byte wpm_range = 20;
        private byte x2mode;
        private byte kcomp;
        private byte farns;
        private byte samp_adj;
        private byte dah_dit_ratio = 50;
        private byte pin_cfg = 6;
        private byte x1mode = 255;
        /// <summary>
        /// Chooses the sidetone encoding in SideTone. OpenKeyer sets it to 1, 2 or 3 from the
        /// version byte and leaves it unchanged for version bytes outside 1 to 39.
        /// </summary>
        public int WinkeyerVersion = 3;
        

        /// <summary>
        /// Stops the outer loop of SenderThread. OpenKeyer cancels and replaces both sources so
        /// that old loops end before new ones start.
        /// </summary>
        public CancellationTokenSource KeyerSenderTokenSource = new CancellationTokenSource();
        public CancellationTokenSource KeyerReaderTokenSource = new CancellationTokenSource();

        /// <summary>
        /// These events are raised from the reader task, the sender task or the calling thread,
        /// depending on the path, so handlers may run on a thread-pool thread.
        /// </summary>
        public event EventHandler<int> SpeedPotUpdatedEvent;
        /// <summary>
        /// Raised once per echoed byte with null event args; the byte itself is fetched through
        /// GetEcho.
        /// </summary>
        public event EventHandler EchoBufferEvent;
        public event EventHandler<KeyerStatusEnum> StatusChangeEvent;
        /// <summary>
        /// Raised with true once after a successful open, and with false when a checked write finds
        /// the port closed or when CloseKeyer runs.
        /// </summary>
        public event EventHandler<bool> ConnectionStatusEvent;

        public WinKeyerHardware()
        {
        }

        /// <summary>
        /// Shutdown sequence used by CloseKeyer: release the key, send the echo-buffer command,
        /// send the two-byte 0x00 0x03 command, wait, then close. Returns at once when the port is
        /// already closed.
        /// </summary>
        private void KeyerClose()
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                // shut down keyer
                KeyDown(false);
                wk_echobuf();
                serialPort.Write(new byte[] { 0x00, 0x03 }, 0, 2);
                // Gives the written bytes time to reach the keyer before the port is closed.
                Thread.Sleep(100);
                serialPort.Close();
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Writes the one-byte 0x0a command, which StopSending and KeyerClose use. Unlike the plain
        /// command methods, a closed port here raises ConnectionStatusEvent with false.
        /// </summary>
        private void wk_echobuf()
        {
            try
            {
                if (serialPort != null && serialPort.IsOpen)
                {
                    serialPort.Write(new byte[] { 0x0a }, 0, 1);
                }
                else
                {
                    ConnectionStatusEvent?.Invoke(this, false);
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Sends the one-byte 0x13 command. OpenKeyer calls it twice before the echo test.
        /// </summary>
        private void wk_hostclose()
        {
            try
            {
                if (serialPort != null && serialPort.IsOpen)
                {
                    serialPort.Write(new byte[] { 0x13 }, 0, 1);
                }
                else
                {
                    ConnectionStatusEvent?.Invoke(this, false);
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Sends every cached setting as one 18-byte frame: the 0x0f command, the fifteen fields in
        /// this exact order, then 0x07 and 0x15. Those last two are the same bytes that
        /// wk_getspeedpot and wk_getstatus send. Reordering fields or changing the array length
        /// breaks the frame, and the count 18 must match the array.
        /// </summary>
        private void wk_settoneandmore()
        {
            try
            {
                if (serialPort != null && serialPort.IsOpen)
                {
                    serialPort.Write(new byte[] { 0x0f, mode_reg, speed, sidetone, weight, lead_in, tail, wpm_min, wpm_range, x2mode, kcomp, farns, samp_adj, dah_dit_ratio, pin_cfg, x1mode, 0x07, 0x15 }, 0, 18);
                }
                else
                {
                    ConnectionStatusEvent?.Invoke(this, false);
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Synchronous drain of CWBuffer on the caller's thread. It follows the same steps as the
        /// SenderThread inner loop but has no cancellation check and no wait counter.
        /// </summary>
        public void WKTransmit()
        {
            try
            {
                if (serialPort == null || !serialPort.IsOpen)
                {
                    ConnectionStatusEvent?.Invoke(this, false);
                    return;
                }

                while (!CWBuffer.IsEmpty && serialPort != null && serialPort.IsOpen)
                {
                    // Blocks while the keyer reports busy. WKStatus changes only through
                    // ReaderThread, so this wait ends only while the reader task is running.
                    while (WKStatus > StatusCWBusy)
                    {
                        Thread.Sleep(100);
                    }

                    // The return value is not checked. If the queue was emptied meanwhile, c stays
                    // '\0', asciitowinkey returns 0 and nothing is sent.
                    CWBuffer.TryDequeue(out char c);

                    int i = asciitowinkey(c);
                    if (i > 0)
                    {
                        wk_char(Convert.ToByte(i));
                    }
                }
            }
            catch (Exception x)
            {
                // Reports disconnection only when the port object exists and is closed; other
                // failures are only logged.
                if (serialPort != null && !serialPort.IsOpen)
                {
                    ConnectionStatusEvent?.Invoke(this, false);
                }
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Writes one raw byte; the send loops pass character codes already converted by
        /// asciitowinkey.
        /// </summary>
        public void wk_char(byte kc)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                serialPort.Write(new byte[] { kc }, 0, 1);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Maps a character to the value to send. Codes below 128 pass through unchanged, so 'A'
        /// gives 65. Higher codes go through Encoding.Default: a one-byte result returns that byte,
        /// and a two-byte result is packed as the first byte shifted left 16 bits OR the second
        /// byte. Any exception, for instance when the encoding needs more than two bytes, is logged
        /// and yields 0, which callers skip.
        /// </summary>
        private int asciitowinkey(char c)
        {
            try
            {
                int i = c;

                if (i >= 128)
                {
                    byte[] bytestring = new byte[2];
                    if (System.Text.Encoding.Default.GetBytes(new char[] { c }, 0, 1, bytestring, 0) == 1)
                    {
                        i = bytestring[0];
                    }
                    else
                    {
                        i = bytestring[0] << 16 | bytestring[1];
                    }
                }

                return i;
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
                return 0;
            }
        }

        /// <summary>
        /// Sends the single byte 0x06 with no argument byte.
        /// </summary>
        public void wk_pause()
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                serialPort.Write(new byte[] { 0x06 }, 0, 1);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        // Interface function to fetch the speed potentiometer setting
        public void wk_getspeedpot()
        {
            // Only sends the request byte 0x07 and reads nothing. Any reply is left to
            // ReaderThread, which treats bytes whose top two bits are 10 as speed-pot readings.
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                serialPort.Write(new byte[] { 0x07 }, 0, 1);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Sends the single byte 0x08 with no argument.
        /// </summary>
        public void wk_backspace()
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                serialPort.Write(new byte[] { 0x08 }, 0, 1);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        // Interface function to set direct paddle control
        public void wk_directpaddle(byte pdl)
        {
            // Sends 0x14 followed by the caller's byte unchanged, with no range check.
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                serialPort.Write(new byte[] { 0x14, pdl }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Sends 0x15 and reads nothing; whatever comes back is parsed by ReaderThread, which
        /// updates WKStatus from status bytes.
        /// </summary>
        public void wk_getstatus()
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }
            try
            {
                serialPort.Write(new byte[] { 0x15 }, 0, 1);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Caches the value in x1mode only when the port is open, because the early return skips
        /// the assignment. The cached value is resent by later full frames.
        /// </summary>
        public void wk_setX1mode(byte xmode)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                x1mode = xmode;

                serialPort.Write(new byte[] { 0x00, 0x0f, x1mode }, 0, 3);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Same pattern as wk_setX1mode, with command 0x16 and the x2mode field.
        /// </summary>
        public void wk_setX2mode(byte xmode)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                x2mode = xmode;

                serialPort.Write(new byte[] { 0x00, 0x16, x2mode }, 0, 3);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Two-byte command starting with 0x00, the prefix also used by the echo test and version
        /// query in OpenKeyer. OpenKeyer picks this method, wk_setWK2mode or wk_setWK3mode from the
        /// version byte.
        /// </summary>
        public void wk_setWK1mode()
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                serialPort.Write(new byte[] { 0x00, 0x0a }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        public void wk_setWK2mode()
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                serialPort.Write(new byte[] { 0x00, 0x0b }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        public void wk_setWK3mode()
        {
            if (serialPort is null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }
            try
            {
                serialPort.Write(new byte[] { 0x00, 0x14 }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Sends 0x00 0x09 and reads nothing; any reply reaches ReaderThread like every other
        /// incoming byte.
        /// </summary>
        public void wk_GetVersion()
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                serialPort.Write(new byte[] { 0x00, 0x09 }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Sends 0x01 0x01. ResetKeyer calls it.
        /// </summary>
        public void wk_reset()
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }
            
            try
            {
                serialPort.Write(new byte[] { 0x01, 0x01 }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Accepts 0 to 99 WPM. Values above 99 are logged and dropped, and negative values make
        /// Convert.ToByte throw, which is caught and logged. The speed field changes only when the
        /// value is accepted.
        /// </summary>
        private void wk_setspeed(int wpm)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                if (wpm > 99)
                {
                    LogWriter.Write($@"Invalid WPM speed {wpm.ToString()}", LogWriter.Level.Warning);
                    return;
                }
                speed = Convert.ToByte(wpm);
                serialPort.Write(new byte[] { 0x02, speed }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        // Interface function to fetch the next byte from the echo buffer (decoded CW in ascii)
        // If there is no echo data to be fetched the return byte is 0
        public byte GetEcho()
        {
            // Before OpenKeyer, inputBuffer is null; the resulting exception lands in the outer
            // catch, is logged, and also yields 0.
            try
            {
                if (inputBuffer.IsEmpty())
                {
                    return 0;
                }

                try
                {
                    return inputBuffer.Get();
                }
                catch (ApplicationException)
                {
                    return 0;
                }
                catch (Exception x)
                {
                    LogWriter.Write(x);
                    return 0;
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
                return 0;
            }
        }

        /// <summary>
        /// Does nothing; settings reach the keyer through SetUserSettings or the individual
        /// setters.
        /// </summary>
        public void RefreshKeyerSettings()
        {
            return;
        }

        /// <summary>
        /// Attempt to open the keyer at the provided comport.  
        /// If a valid keyer is found begin communication on a separate thread.
        /// </summary>
        public string OpenKeyer(WinKeyerConfiguration config)
        {
            // Returns a status text: the version string on success, ECHO_TEST_NOT_PASSED, or an
            // exception message. Callers can tell these apart only by their content.
            try
            {
                LogWriter.Write("OpenKeyer()", LogWriter.Level.Info);

                // Both registrations run CloseKeyer when the matching global token is cancelled.
                Constants.WinkeyerTokenSource.Token.Register(DoWinkeyerClose);
                Constants.ShutdownTokenSource.Token.Register(DoClose);

                // Kill our previous threads if they're running
                KeyerReaderTokenSource.Cancel();
                // Cancels any loops from an earlier open, then waits a second. The reader checks
                // its token every 100 ms when idle and the sender every 50 ms between drains, so
                // both can stop before these sources are replaced.
                KeyerSenderTokenSource.Cancel();
                Thread.Sleep(1000);

                // Generate new tokens.
                KeyerReaderTokenSource = new CancellationTokenSource();
                // A cancelled source cannot be reset, so new loops given the old sources would
                // exit at once.
                KeyerSenderTokenSource = new CancellationTokenSource();
                
                // A fresh echo buffer, so echoes left from a previous session are dropped.
                inputBuffer = new CircularBuffer(256);

                // 1200 baud, 8 data bits, no parity, one stop bit, no handshake, with DTR raised.
                // Reads and writes time out after 500 ms, so the ReadByte calls below throw
                // TimeoutException when the keyer stays silent, and the catch returns that
                // message.
                serialPort = new SerialPort()
                {
                    BaudRate = 1200,
                    DtrEnable = true,
                    DataBits = 8,
                    Handshake = Handshake.None,
                    Parity = Parity.None,
                    PortName = config.ComPort,
                    StopBits = StopBits.One,
                    ReadTimeout = 500,
                    WriteTimeout = 500
                };
                serialPort.Open();
                // Gives the device a second after opening before the first command is sent.
                Thread.Sleep(1000);

                // Only logged; execution continues, and if the port really is closed the direct
                // Write below throws and ends in the catch block.
                if (!serialPort.IsOpen)
                {
                    LogWriter.Write("Serial connection closed after open", LogWriter.Level.Warning);
                }

                // Send WinkeyerHostClose command
                wk_hostclose();

                // Sometimes the first does not work
                wk_hostclose();

                // Echo test: sends 0x00 0x04 with the test byte 0x55 and expects the same byte
                // back. This step and the version read run before ReaderThread starts, so nothing
                // else is consuming incoming bytes yet.
                serialPort.Write(new byte[] { 0x00, 0x04, 0x55 }, 0, 3);
                if((byte) serialPort.ReadByte() != 0x55)
                {
                    // On a mismatch the port is closed, the loops are never started and no
                    // connection event is raised.
                    serialPort.Close();
                    LogWriter.Write("ECHO_TEST_NOT_PASSED", LogWriter.Level.Warning);
                    return "ECHO_TEST_NOT_PASSED";
                }

                LogWriter.Write("ECHO TEST PASSED", LogWriter.Level.Debug);

                serialPort.Write(new byte[] { 0x00, 0x02 }, 0, 2);
                // The reply to the 0x00 0x02 command, read directly; its value decides which mode
                // command is sent below.
                var val = (byte) serialPort.ReadByte();
                LogWriter.Write("Winkeyer version number " + val.ToString(), LogWriter.Level.Info);

                // Pushes the configured settings as a full frame before the mode command goes out.
                SetUserSettings(config);
                ConnectionStatusEvent?.Invoke(this, true);
                WKVersion = val;

                // Ranges: 1 to 19 selects mode 1, 20 to 29 mode 2, and 30 to 39 mode 3. For
                // example, 31 calls wk_setWK3mode and sets WinkeyerVersion to 3. A value of 0, or
                // of 40 and above, sends no mode command and leaves WinkeyerVersion as it was.
                if ((val > 0) && (val <= 19))
                {
                    wk_setWK1mode();
                    WinkeyerVersion = 1;
                }
                else if ((val >= 20) && (val < 30))
                {
                    wk_setWK2mode();
                    WinkeyerVersion = 2;
                }
                else if ((val >= 30) && (val < 40))
                {
                    wk_setWK3mode();
                    WinkeyerVersion = 3;
                }

                // Both tasks are started without awaiting, so OpenKeyer returns while they keep
                // running; the reader is started first.
                ReaderThread();
                SenderThread();
                LogWriter.Write("WINKEYER Version:" + WKVersion.ToString());
                return "WINKEYER Version:" + WKVersion.ToString();
            }
            catch (Exception x)
            {
                // Any failure closes whatever was opened, raises the disconnect event through
                // CloseKeyer, and returns the exception text instead of throwing.
                CloseKeyer();
                LogWriter.Write(x);
                return x.Message;
            }
            
        }

        /// <summary>
        /// Can run repeatedly: cancelling an already cancelled source has no further effect, and
        /// the port is closed only if it is open.
        /// </summary>
        public void CloseKeyer()
        {
            try
            {
                LogWriter.Write("CloseKeyer()");
                // Cancel our tokens. This will stop our threads.
                KeyerSenderTokenSource.Cancel();
                KeyerReaderTokenSource.Cancel();

                // The shutdown sequence runs only while ProgramStorage.KeyerEngineRunning is true;
                // otherwise only the finally block acts on the port.
                if (ProgramStorage.KeyerEngineRunning)
                {
                    KeyerClose();
                    WKVersion = 0;
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
            finally
            {
                // Runs whether or not the steps above threw, and the disconnect event is raised in
                // every case.
                if ((serialPort != null) && (serialPort.IsOpen))
                {
                    serialPort.Close();
                }

                ConnectionStatusEvent?.Invoke(this, false);
            }

        }

        /// <summary>
        /// Restores the built-in settings into the cache and sends them as one frame. With the port
        /// closed the cache still changes, but no frame is sent and ConnectionStatusEvent reports
        /// false.
        /// </summary>
        public void SetDefaults()
        {
            try
            {
                LogWriter.Write("SetDefaults()", LogWriter.Level.Debug);
                mode_reg = (byte)  2;
                speed = (byte)  10;
                sidetone = (byte) 5;
                weight = (byte)  50;

                lead_in = (byte) 0;
                tail = (byte)  0;
                wpm_min = (byte) 5;
                wpm_range = (byte) 20;
                x2mode = (byte)  0x00;
                kcomp = (byte) 0;
                farns = (byte) 0;
                samp_adj = (byte) 0;
                dah_dit_ratio = (byte) 50;

                pin_cfg = (byte) 0x06;
                x1mode = (byte) 0xff;
                wk_settoneandmore();
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Copies the configuration into the cache with byte casts and sends one full frame.
        /// wpm_range is stored as max minus min, so 10 and 35 give 25, which matches what WpmRange
        /// sends.
        /// </summary>
        public void SetUserSettings(WinKeyerConfiguration config)
        {
            try
            {
                mode_reg = (byte) (config.WK_ModeReg);
                speed = (byte) (config.WK_Speed);
                sidetone = (byte) (config.WK_Sidetone);
                weight = (byte) (config.WK_Weight);

                lead_in = (byte) (config.WK_LeadIn);
                tail = (byte) (config.WK_Tail);
                wpm_min = (byte) (config.WK_WpmMin);
                wpm_range = (byte) (config.WK_WpmMax - config.WK_WpmMin);
                x2mode = (byte) (config.WK_X2mode);
                kcomp = (byte) (config.WK_Kcomp);
                farns = (byte) (config.WK_Farns);
                samp_adj = (byte) (config.WK_SampAdj);
                dah_dit_ratio = (byte) (config.WK_DitDahRatio);

                pin_cfg = (byte) (config.WK_PinCfg);
                x1mode = (byte) (config.WK_X1mode);

                wk_settoneandmore();
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Only sends the echo-buffer command; CWBuffer is left as it is.
        /// </summary>
        public void StopSending()
        {
            wk_echobuf();
        }

        /// <summary>
        /// Convert.ToByte rounds to the nearest whole number, with halves going to even, so 20.5
        /// gives 20 and 21.5 gives 22. Values below 0 or above 255 throw to the caller, because
        /// this method has no try block.
        /// </summary>
        public void SetSpeed(double wpm)
        {
            wk_setspeed(Convert.ToByte(wpm));
        }

        public void ResetKeyer()
        {
            wk_reset();
        }

        //---------
        // methods for the setup commands, see the
        // Winkeyer users guide for details
        //---------

        public void SetMode(byte winkeymode)
        {
            // Writes 0x0e with the raw mode byte and caches it in mode_reg. The caller supplies
            // the whole register value.
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                mode_reg = winkeymode;
                serialPort.Write(new byte[] { 0x0e, mode_reg }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Same store-then-write pattern as the other setters: 0x09 plus the pin byte, cached only
        /// when the port is open.
        /// </summary>
        public void SetPinCfg(byte ipin_cfg)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                pin_cfg = ipin_cfg;
                serialPort.Write(new byte[] { 0x09, pin_cfg }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Sends 0x0d with the value unchanged and caches it in farns.
        /// </summary>
        public void SetFarns(byte ifarns)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                farns = ifarns;
                serialPort.Write(new byte[] { 0x0d, farns }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Sends 0x03 with the weight byte, with no range check.
        /// </summary>
        public void SetWeight(byte iweight)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                weight = iweight;
                serialPort.Write(new byte[] { 0x03, weight }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Sends 0x12 with the value cached in samp_adj.
        /// </summary>
        public void SampAdj(byte isamp_adj)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                samp_adj = isamp_adj;
                serialPort.Write(new byte[] { 0x12, samp_adj }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Caches the setting as given. For WinkeyerVersion 3 it sends a value from the table
        /// below; for other versions it sends the setting byte itself.
        /// </summary>
        public void SideTone(byte isidetone)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                sidetone = isidetone;
                if (WinkeyerVersion == 3)
                {
                    // Fallback for settings outside 1 to 10, the same value as setting 9; for
                    // example, both 0 and 11 send 140.
                    byte sidetoneval = Convert.ToByte(140);

                    switch (sidetone)
                    {

                        // Each step adds 15 or 16 to the sent value, from 15 at setting 1 up to
                        // 156 at setting 10; for example, setting 5 sends 78.
                        case 10:
                            sidetoneval = Convert.ToByte(156);
                            break;
                        case 9:
                            sidetoneval = Convert.ToByte(140);
                            break;
                        case 8:
                            sidetoneval = Convert.ToByte(125);
                            break;
                        case 7:
                            sidetoneval = Convert.ToByte(109);
                            break;
                        case 6:
                            sidetoneval = Convert.ToByte(93);
                            break;
                        case 5:
                            sidetoneval = Convert.ToByte(78);
                            break;
                        case 4:
                            sidetoneval = Convert.ToByte(62);
                            break;
                        case 3:
                            sidetoneval = Convert.ToByte(46);
                            break;
                        case 2:
                            sidetoneval = Convert.ToByte(31);
                            break;
                        case 1:
                            sidetoneval = Convert.ToByte(15);
                            break;
                    }
                    serialPort.Write(new byte[] { 0x01, sidetoneval }, 0, 2);
                }
                else
                {
                    serialPort.Write(new byte[] { 0x01, sidetone }, 0, 2);
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Sends lead-in and tail together as 0x04 plus two bytes, and both fields are updated
        /// together.
        /// </summary>
        public void PttLeadTail(byte ilead_in, byte itail)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                lead_in = ilead_in;
                tail = itail;
                serialPort.Write(new byte[] { 0x04, lead_in, tail }, 0, 3);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Stores the byte in dah_dit_ratio and sends 0x17 with it unchanged.
        /// </summary>
        public void DitDahRatio(byte idit_dah_ratio)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                dah_dit_ratio = idit_dah_ratio;
                serialPort.Write(new byte[] { 0x17, dah_dit_ratio }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Sends 0x11 with the value cached in kcomp.
        /// </summary>
        public void KComp(byte ikcomp)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }
            
            try
            {
                kcomp = ikcomp;
                serialPort.Write(new byte[] { 0x11, kcomp }, 0, 2);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }

        }

        /// <summary>
        /// Sends 0x0b followed by 1 for key down or 0 for key up. KeyerClose sends key up before
        /// shutting down.
        /// </summary>
        public void KeyDown(bool down)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                if (down)
                {
                    serialPort.Write(new byte[] { 0x0b, 0x01 }, 0, 2);
                }
                else
                {
                    serialPort.Write(new byte[] { 0x0b, 0 }, 0, 2);
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }

        }

        /// <summary>
        /// Accepts the values only when max is at most 99 and min is at least 5; otherwise it logs
        /// and sends nothing. On success it caches min and max minus min, then sends a four-byte
        /// 0x05 frame whose last byte is always 0. For example, min 10 and max 35 send 0x05, 10,
        /// 25, 0.
        /// </summary>
        public void WpmRange(byte speed_min, byte speed_max)
        {
            if (serialPort == null || !serialPort.IsOpen)
            {
                // Serial port is not open.
                return;
            }

            try
            {
                if (speed_max > 99 || speed_min < 5)
                {
                    LogWriter.Write($"The selected Keyer Speed min {speed_min.ToString()} and max {speed_max.ToString()}", LogWriter.Level.Warning);
                    return;
                }

                wpm_min = speed_min;
                wpm_range = (byte)(speed_max - speed_min);
                var vals = new byte[] { 0x05, wpm_min, wpm_range, 0x00 };
                serialPort.Write(vals, 0, 4);
                return;
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Overload for whole numbers that passes straight to wk_setspeed, which rejects values
        /// above 99.
        /// </summary>
        public void SetSpeed(int wpm)
        {
            wk_setspeed(wpm);
        }

        /// <summary>
        /// Queues text for sending in upper case, so "cq" becomes "CQ". The single string ❌ acts as
        /// a delete: it removes the newest queued character, or does nothing when the queue is
        /// empty. A null string throws inside the try and is only logged.
        /// </summary>
        public void SendBuffer(string data)
        {
            try
            {
                data = data.ToUpper();

                if (!CWBuffer.IsEmpty && data == "❌")
                {
                    // ConcurrentQueue cannot drop its newest item, so the contents are copied,
                    // shortened by one and loaded into a new queue assigned to CWBuffer.
                    var cwbuffer = CWBuffer.ToArray();

                    Array.Resize(ref cwbuffer, cwbuffer.Length - 1);

                    CWBuffer = new ConcurrentQueue<char>();
                    foreach (var s in cwbuffer)
                    {
                        CWBuffer.Enqueue(s);
                    }
                }
                else
                {
                    if (data == "❌")
                    {
                        return;
                    }

                    foreach (var s in data.ToCharArray())
                    {
                        CWBuffer.Enqueue(s);
                    }
                }
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Callback for Constants.WinkeyerTokenSource, registered in OpenKeyer.
        /// </summary>
        private void DoWinkeyerClose()
        {
            CloseKeyer();
        }

        /// <summary>
        /// Callback for Constants.ShutdownTokenSource, registered in OpenKeyer.
        /// </summary>
        private void DoClose()
        {
            CloseKeyer();
        }

        /// <summary>
        /// Sending loop for keyer transmits
        /// </summary>
        private async Task SenderThread()
        {
            // Runs the send loop on a thread-pool task until KeyerSenderTokenSource is cancelled,
            // the port closes, or a send step throws. The outer loop checks the sender token,
            // while the inner loops watch the global Winkeyer token and the port.
            try
            {
                await Task.Run( () =>
                {
                    LogWriter.Write("SenderThread enter", LogWriter.Level.Info);

                    while (!KeyerSenderTokenSource.IsCancellationRequested)
                    {
                        // Sanity check
                        if (!serialPort.IsOpen)
                        {
                            // A closed port ends the task and reports disconnection; no new send
                            // loop starts until OpenKeyer runs again.
                            ConnectionStatusEvent?.Invoke(this, false);
                            return;
                        }

                        // Idle poll interval between drains of the queue.
                        Thread.Sleep(50);

                        try
                        {
                            while (!CWBuffer.IsEmpty && !Constants.WinkeyerTokenSource.IsCancellationRequested && serialPort.IsOpen)
                            {
                                var busyCounter = 0;

                                // Waits in 100 ms steps while WKStatus is above StatusCWBusy; only
                                // the reader task updates that value.
                                while (WKStatus > StatusCWBusy && !Constants.WinkeyerTokenSource.IsCancellationRequested && serialPort.IsOpen)
                                {
                                    // wait til the keyer is free
                                    Thread.Sleep(100);

                                    busyCounter++;

                                    // 600 steps of 100 ms is about one minute. The counter resets,
                                    // so the warning repeats about once a minute while the keyer
                                    // stays busy.
                                    if (busyCounter > 600)
                                    {
                                        LogWriter.Write("SenderThread wait", LogWriter.Level.Warning);
                                        busyCounter = 0;
                                    }
                                }

                                // Checked again because the wait may be long and SendBuffer or
                                // WKTransmit can change the queue meanwhile. A failed TryDequeue
                                // leaves c as '\0', which converts to 0 and is skipped.
                                if (!CWBuffer.IsEmpty)
                                {
                                    CWBuffer.TryDequeue(out char c);

                                    int i = asciitowinkey(c);
                                    if (i > 0)
                                    {
                                        wk_char(Convert.ToByte(i));
                                    }
                                }

                            }
                        }
                        catch (Exception x)
                        {
                            if (!serialPort.IsOpen)
                            {
                                ConnectionStatusEvent?.Invoke(this, false);
                            }

                            LogWriter.Write(x);
                            // Any failure also ends the outer loop, so the task finishes and logs
                            // its exit.
                            break;
                        }
                    }
                });

                LogWriter.Write("SenderThread exit", LogWriter.Level.Info);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
            }
        }

        /// <summary>
        /// Reading loop for incoming keyer bytes 
        /// </summary>
        private async Task ReaderThread()
        {
            // Runs on a thread-pool task, sleeping 100 ms whenever no bytes are waiting, and sorts
            // each received byte by its top two bits.
            try
            {
                await Task.Run( () =>
                {
                    LogWriter.Write("ReaderThread enter", LogWriter.Level.Info);

                    while (!KeyerReaderTokenSource.IsCancellationRequested)
                    {
                        // BytesToRead throws on a closed port. That exception is outside the inner
                        // try, so it ends the task, and the outer catch calls CloseKeyer.
                        if (serialPort?.BytesToRead == 0)
                        {
                            Thread.Sleep(100);
                            continue;
                        }

                        try
                        {
                            // ReadByte failures, such as the 500 ms timeout, are swallowed by the
                            // empty catch below, and the loop simply tries again.
                            var val = (byte) serialPort.ReadByte();

                            // Top bits 11 mark a status byte. The low six bits go to WKStatus; for
                            // example, 0xC4 stores 4.
                            if ((val & 0xC0) == 0xC0)
                            {
                                WKStatus = (byte)(val & 0x3F);

                                // The checks run in this order, so bit 0x04 wins over bits 0x02
                                // and 0x10. For example, 0xC6 raises Waiting, 0xC2 Busy, 0xD0
                                // Abort and 0xC0 Normal.
                                if ((val & 0x02) != 0 && (val & 0x04) == 0)
                                {
                                    StatusChangeEvent?.Invoke(this, KeyerStatusEnum.Busy);
                                }
                                else if ((val & 0x4) != 0)
                                {
                                    StatusChangeEvent?.Invoke(this, KeyerStatusEnum.Waiting);
                                }
                                else if ((val & 0x10) != 0)
                                {
                                    StatusChangeEvent?.Invoke(this, KeyerStatusEnum.Abort);
                                }
                                else
                                {
                                    StatusChangeEvent?.Invoke(this, KeyerStatusEnum.Normal);
                                }
                            }
                            else if ((val & 0xC0) == 0x80)
                            {
                                // Top bits 10 mark a speed-pot byte. The low seven bits are added
                                // to wpm_min, so 0x8A with wpm_min 5 gives 15 WPM.
                                WKSpeedPot = (byte)((val & 0x7F) + wpm_min);
                                SpeedPotUpdatedEvent?.Invoke(this, WKSpeedPot);
                            }
                            else
                            {
                                // Any byte from 0x00 to 0x7F is treated as an echoed character,
                                // queued for GetEcho with one event per byte.
                                inputBuffer.Put(val);
                                EchoBufferEvent?.Invoke(this, null);
                            }
                        }
                        catch{}
                    }
            
                });

                // Reached after cancellation; exceptions from BytesToRead skip this line and go to
                // the catch below.
                LogWriter.Write("ReaderThread exit", LogWriter.Level.Info);
            }
            catch (Exception x)
            {
                LogWriter.Write(x);
                // A reader failure closes the whole keyer, which also stops the sender through its
                // token.
                CloseKeyer();
            }
        }

        /// <summary>
        /// Plain values 0 to 7 in declaration order. This class never reads them, and SetMode takes
        /// a raw byte instead.
        /// </summary>
        [Serializable]
        public enum WinKeyModeEnum
        {
            CTSpace,
            AutoSpace,
            SerialEcho,
            PaddleSwap,
            KeyerMode,
            Niambic,
            PaddleEcho,
            NonStick
        }

        /// <summary>
        /// Also plain values 0 to 7; SetPinCfg takes a raw byte rather than this enum.
        /// </summary>
        [Serializable]
        public enum PinCfgEnum
        {
            UsePTT,
            UseSideTone,
            KeyPort0,
            KeyPort1,
            PaddleHangLSbit,
            PaddleHangMSSbit,
            DahInsertionMode,
            DitInsertionMode
        }
    }
}
