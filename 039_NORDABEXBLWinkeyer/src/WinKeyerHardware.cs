/*
 * Drives a serial-attached keyer over a 1200-baud byte protocol from one static class that holds
 * the port, a shadow copy of every setting and the shared text queue. OpenWinkey must run first:
 * it cancels earlier loops, opens and probes the port, reads a version byte, pushes the stored
 * settings through wk_config and starts two background loops. The reader loop sorts each incoming
 * byte into status, speed-pot or echo data, updates WKStatus, WKSpeedPot and the echo ring, and
 * raises events. The sender loop drains CWBuffer one character at a time while WKStatus allows it.
 * CloseWinkey cancels both loops and closes the port.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BL.KeyerEngine;

namespace NORDABEX.BL.Winkeyer
{
	/// <summary>
	/// All state is static, so there is one keyer connection per process, and every method works on
	/// the single Port field that OpenWinkey replaces.
	/// </summary>
	public static class WinKeyerHardware
	{
		/// <summary>
		/// Receives the speed-pot value after the reader loop has added minwpm to the raw reading.
		/// </summary>
		public delegate void SpeedPotUpdatedHandler(int p0);

		/// <summary>
		/// Carries no data; handlers pull the byte with wk_getEcho.
		/// </summary>
		public delegate void EchoBufferHandler();

		public delegate void StatusChangeHandler(WinKeyStatusEnum p0);

		public delegate void ConnectionStatusHandler(bool p0);

		/// <summary>
		/// The reader loop raises only Idle, BREAKIN, BUSY and WAIT; the aliases share those
		/// values, so a switch cannot list both names of one pair.
		/// </summary>
		[Serializable]
		public enum WinKeyStatusEnum
		{
			Idle = 0,

			BufferAlmostFull = 1,

			BREAKIN = 2,

			BUSY = 3,

			KEYDOWN = 4,

			WAIT = 5,

			// Names that callers use (038's WinkeyerInterface).
			IDLE = Idle,
			SENDING = BUSY,
			WAITING = WAIT,
			SAVED = 6,
			ABORTED = 7,
			COMPLETED = 8
		}

		[Serializable]
		public enum WinKeyModeEnum
		{
			CTSpace = 0,

			AutoSpace = 1,

			SerialEcho = 2,

			PaddleSwap = 3,

			KeyerMode = 4,

			Niambic = 5,

			PaddleEcho = 6,

			NonStick = 7
		}

		[Serializable]
		public enum PinCfgEnum
		{
			UsePTT = 0,

			UseSideTone = 1,

			KeyPort0 = 2,

			KeyPort1 = 3,

			PaddleHangLSbit = 4,

			PaddleHangMSSbit = 5,

			DahInsertionMode = 6,

			DitInsertionMode = 7
		}

		/// <summary>
		/// Text waiting to be keyed, consumed from the front one character per step by WKTransmit
		/// or the sender loop; removals happen under LockObjects.lockWKBuffer.
		/// </summary>
		public static string CWBuffer = string.Empty;

		public static byte WKVersion = 0;

		/// <summary>
		/// Low six bits of the last status byte, written by the reader loop; the senders hold back
		/// while it is above 4.
		/// </summary>
		public static byte WKStatus = 0;

		public static byte WKSpeedPot = 0;

		public static event SpeedPotUpdatedHandler SpeedPotUpdatedEvent;

		public static event EchoBufferHandler EchoBufferEvent;

		public static event StatusChangeHandler StatusChangeEvent;

		public static event ConnectionStatusHandler ConnectionStatusEvent;

		/// <summary>
		/// Replaced by a new SerialPort on each OpenWinkey, so it is null until the first open.
		/// </summary>
		internal static SerialPort Port;

		/// <summary>
		/// Created in OpenWinkey with 256 slots; before that wk_getEcho fails inside its outer
		/// catch and returns 0.
		/// </summary>
		private static CircularBuffer WKEchoBuffer;

		/// <summary>
		/// These fields mirror the values last set, in the order wk_config sends them, so the whole
		/// set can be resent at once.
		/// </summary>
		private static byte mode_reg = 0x2;

		private static byte speed = 0xa;

		private static byte sidetone = 0x5;

		private static byte weight = 0x32;

		private static byte pttlead = 0;

		private static byte ptttail = 0;

		/// <summary>
		/// Also the offset added to each speed-pot reading, so changing it shifts WKSpeedPot.
		/// </summary>
		private static byte minwpm = 0x5;

		/// <summary>
		/// Holds the span above minwpm, not the maximum; 5 and 20 give a top of 25.
		/// </summary>
		private static byte range = 0x14;

		private static byte x2mode = 0;

		private static byte kcoloop = 0;

		private static byte farnswpm = 0;

		private static byte paddlesat = 0;

		private static byte ditdah = 0x32;

		private static byte pincfg = 0x6;

		private static byte X1config = 0xff;

		/// <summary>
		/// Chooses the sidetone encoding in wk_sidetone; OpenWinkey overwrites it only when the
		/// version byte falls in 1 to 39.
		/// </summary>
		public static int WinkeyerVersion = 3;

		/// <summary>
		/// Replaced by OpenWinkey on each open, and the loops read these fields on every pass, so
		/// cancelling a replaced source no longer stops a loop that is already running.
		/// </summary>
		public static CancellationTokenSource WinkeyerSenderTokenSource = new CancellationTokenSource();

		public static CancellationTokenSource WinkeyerReaderTokenSource = new CancellationTokenSource();

		/// <summary>
		/// Leaves the key up and the buffer empty before sending 0,3 and closing; it does nothing
		/// when the port is already closed.
		/// </summary>
		private static void Wk_Cleanup()
		{
			if (Port != null && Port.IsOpen)
			{
				try
				{
					wk_keydown(false);
					wk_clearbuf();
					Port.Write(new byte[2]
					{
						0,
						3
					}, 0, 2);
					// Gives the bytes just written 100 ms to leave before the port closes.
					Thread.Sleep(100);
					Port.Close();
				}
				catch (Exception ex)
				{
					global::NORDABEX.Logger.LogWriter.Write(ex);
				}
			}
		}

		/// <summary>
		/// Unlike most setters, reports a lost connection through ConnectionStatusEvent when the
		/// port is not open.
		/// </summary>
		public static void wk_clearbuf()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[1]
					{
						10
					}, 0, 1);
				}
				else
				{
					ConnectionStatusEvent?.Invoke(false);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		private static void wk_adminclose()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[1]
					{
						19
					}, 0, 1);
				}
				else
				{
					ConnectionStatusEvent?.Invoke(false);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		/// <summary>
		/// Sends command 15 with all fifteen shadow values in field order, then bytes 7 and 21, the
		/// same bytes wk_getspeedpot and wk_getstatus send, so a speed-pot reading and a status
		/// byte come back for the reader loop.
		/// </summary>
		private static void wk_config()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[18]
					{
						15,
						mode_reg,
						speed,
						sidetone,
						weight,
						pttlead,
						ptttail,
						minwpm,
						range,
						x2mode,
						kcoloop,
						farnswpm,
						paddlesat,
						ditdah,
						pincfg,
						X1config,
						7,
						21
					}, 0, 18);
				}
				else
				{
					ConnectionStatusEvent?.Invoke(false);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		/// <summary>
		/// Synchronous version of the sender loop: it blocks the caller until CWBuffer is empty or
		/// the port closes, with no cancellation and no time limit on the status wait.
		/// </summary>
		public static void WKTransmit()
		{
			try
			{
				if (Port == null || !Port.IsOpen)
				{
					ConnectionStatusEvent?.Invoke(false);
					return;
				}
				while (CWBuffer.Length > 0 && (Port != null && Port.IsOpen))
				{
					// Waits only on the value the reader loop stores, so without the reader
					// running a high status keeps this loop sleeping.
					while (WKStatus > 4)
					{
						Thread.Sleep(100);
					}
					if (CWBuffer.Length > 0)
					{
						// A character whose code maps to 0 is dropped without a write but still
						// removed from the queue.
						int num = WKToBytes(Convert.ToChar(CWBuffer.Substring(0, 1)));
						if (num > 0)
						{
							wk_char(Convert.ToByte(num));
						}
						// Only the removal is locked; the first character was read before, so
						// other writers must append rather than rewrite the front.
						lock (NORDABEX.Common.LockObjects.lockWKBuffer)
						{
							CWBuffer = CWBuffer.Substring(1);
						}
					}
				}
			}
			catch (Exception ex)
			{
				if (Port != null && !Port.IsOpen)
				{
					ConnectionStatusEvent?.Invoke(false);
				}
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_char(byte b)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[1]
					{
						b
					}, 0, 1);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		/// <summary>
		/// Returns the character code directly below 128, for example 'A' gives 65; higher
		/// characters are encoded with Encoding.Default, and a single-byte result is used as is
		/// while a two-byte result packs the first byte into bits 16 and up.
		/// </summary>
		private static int WKToBytes(char c)
		{
			try
			{
				int num = c;
				if (num >= 128)
				{
					byte[] array = new byte[2];
					if (Encoding.Default.GetBytes(new char[1]
					{
						c
					}, 0, 1, array, 0) == 1)
					{
						num = array[0];
					}
					else
					{
						num = ((array[0] << 16) | array[1]);
					}
				}
				return num;
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
				// 0 tells the callers to skip the character.
				return 0;
			}
		}

		public static void wk_setwpm(byte s)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					// A rejected speed is logged and leaves the stored speed unchanged.
					if (s > 99)
					{
						global::NORDABEX.Logger.LogWriter.Write("Winkeyer speed over 99 : " + s.ToString(), global::NORDABEX.Logger.LogWriter.Level.Error);
						return;
					}
					speed = s;
					Port.Write(new byte[2]
					{
						2,
						speed
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		/// <summary>
		/// With WinkeyerVersion 3 the step 1 to 10 is sent as a table value, for example 5 sends
		/// 78, and any other step sends 140; older versions send the step itself. The stored
		/// sidetone is always the step.
		/// </summary>
		public static void wk_sidetone(byte st)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					sidetone = st;
					if (WinkeyerVersion == 3)
					{
						byte b = Convert.ToByte(140);
						switch (sidetone)
						{
						case 10:
							b = Convert.ToByte(156);
							break;
						case 9:
							b = Convert.ToByte(140);
							break;
						case 8:
							b = Convert.ToByte(125);
							break;
						case 7:
							b = Convert.ToByte(109);
							break;
						case 6:
							b = Convert.ToByte(93);
							break;
						case 5:
							b = Convert.ToByte(78);
							break;
						case 4:
							b = Convert.ToByte(62);
							break;
						case 3:
							b = Convert.ToByte(46);
							break;
						case 2:
							b = Convert.ToByte(31);
							break;
						case 1:
							b = Convert.ToByte(15);
							break;
						}
						Port.Write(new byte[2]
						{
							1,
							b
						}, 0, 2);
					}
					else
					{
						Port.Write(new byte[2]
						{
							1,
							sidetone
						}, 0, 2);
					}
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_weight(byte w)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					weight = w;
					Port.Write(new byte[2]
					{
						3,
						weight
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_ptt_leadtail(byte lead, byte tail)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					pttlead = lead;
					ptttail = tail;
					Port.Write(new byte[3]
					{
						4,
						pttlead,
						ptttail
					}, 0, 3);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_wpm_range(byte mi, byte ma)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					// Rejects a range outside 5 to 99 without storing anything; 10 and 35 are
					// stored as minwpm 10 and range 25, sent as 5,10,25,0.
					if (ma > 99 || mi < 5)
					{
						global::NORDABEX.Logger.LogWriter.Write("Winkeyer speed range out of range: " + mi.ToString() + " - " + ma.ToString(), global::NORDABEX.Logger.LogWriter.Level.Error);
						return;
					}
					minwpm = mi;
					range = (byte)(ma - mi);
					Port.Write(new byte[4]
					{
						5,
						minwpm,
						range,
						0
					}, 0, 4);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_pause()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[1]
					{
						6
					}, 0, 1);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_getspeedpot()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[1]
					{
						7
					}, 0, 1);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_backspace()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[1]
					{
						8
					}, 0, 1);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_pincfg(byte p)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					pincfg = p;
					Port.Write(new byte[2]
					{
						9,
						pincfg
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_keydown(bool keystate)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					if (keystate)
					{
						Port.Write(new byte[2]
						{
							11,
							1
						}, 0, 2);
					}
					else
					{
						Port.Write(new byte[2]
						{
							11,
							0
						}, 0, 2);
					}
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_setfarns(byte fa)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					farnswpm = fa;
					Port.Write(new byte[2]
					{
						13,
						farnswpm
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_setmode(byte mode)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					mode_reg = mode;
					Port.Write(new byte[2]
					{
						14,
						mode_reg
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_kcomp(byte k)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					kcoloop = k;
					Port.Write(new byte[2]
					{
						17,
						kcoloop
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_sampadj(byte a)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					paddlesat = a;
					Port.Write(new byte[2]
					{
						18,
						paddlesat
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		/// <summary>
		/// Sends the value without storing it, so wk_config does not resend it.
		/// </summary>
		public static void wk_directpaddle(byte dp)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[2]
					{
						20,
						dp
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_getstatus()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[1]
					{
						21
					}, 0, 1);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_ditdah_ratio(byte dr)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					ditdah = dr;
					Port.Write(new byte[2]
					{
						23,
						ditdah
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_setX1mode(byte setting)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					X1config = setting;
					Port.Write(new byte[3]
					{
						0,
						15,
						X1config
					}, 0, 3);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_setX2mode(byte mode)
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					x2mode = mode;
					Port.Write(new byte[3]
					{
						0,
						22,
						x2mode
					}, 0, 3);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_setWK1mode()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[2]
					{
						0,
						10
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_setWK2mode()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[2]
					{
						0,
						11
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_setWK3mode()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[2]
					{
						0,
						20
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_GetVersion()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[2]
					{
						0,
						9
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void wk_reset()
		{
			try
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Write(new byte[2]
					{
						1,
						1
					}, 0, 2);
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		/// <summary>
		/// Returns 0 both when the ring is empty and on any failure, so callers treat 0 as no echo.
		/// </summary>
		public static byte wk_getEcho()
		{
			try
			{
				if (WKEchoBuffer.IsEmpty())
				{
					return 0;
				}
				try
				{
					return WKEchoBuffer.Get();
				}
				catch (ApplicationException)
				{
					return 0;
				}
				catch (Exception ex)
				{
					global::NORDABEX.Logger.LogWriter.Write(ex);
					return 0;
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
				return 0;
			}
		}

		/// <summary>
		/// Returns a status text instead of throwing; any failure, including a read timeout of 500
		/// ms while probing, closes the keyer through CloseWinkey and returns the exception
		/// message.
		/// </summary>
		public static string OpenWinkey(string com, global::NORDABEX.BE.WinKeyerConfiguration cp)
		{
			try
			{
				global::NORDABEX.Logger.LogWriter.Write("Open Winkey", global::NORDABEX.Logger.LogWriter.Level.Info);
				// Each call adds one more registration to both tokens, so repeated opens lead to
				// CloseWinkey running once per open when either token is cancelled.
				NORDABEX.Common.Constants.WinkeyerTokenSource.Token.Register(delegate
				{
					CloseWinkey();
				});
				NORDABEX.Common.Constants.ShutdownTokenSource.Token.Register(delegate
				{
					CloseWinkey();
				});
				// Cancels any loops from an earlier open and sleeps one second so they see it on
				// their next poll before the fields are replaced; otherwise an old loop would read
				// the new, uncancelled source and keep running.
				WinkeyerReaderTokenSource.Cancel();
				WinkeyerSenderTokenSource.Cancel();
				Thread.Sleep(1000);
				WinkeyerReaderTokenSource = new CancellationTokenSource();
				WinkeyerSenderTokenSource = new CancellationTokenSource();
				WKEchoBuffer = new CircularBuffer(256);
				Port = new SerialPort();
				Port.BaudRate = 1200;
				Port.DtrEnable = true;
				Port.DataBits = 8;
				Port.Handshake = Handshake.None;
				Port.Parity = Parity.None;
				Port.PortName = com;
				Port.StopBits = StopBits.One;
				Port.ReadTimeout = 500;
				Port.WriteTimeout = 500;
				Port.Open();
				Thread.Sleep(1000);
				if (!Port.IsOpen)
				{
					global::NORDABEX.Logger.LogWriter.Write("Error, winkeyer is not open", global::NORDABEX.Logger.LogWriter.Level.Error);
				}
				// Sent twice before the probe, which writes 0,4,85 and expects 85 back.
				wk_adminclose();
				wk_adminclose();
				Port.Write(new byte[3]
				{
					0,
					4,
					85
				}, 0, 3);
				// These synchronous reads must finish before the reader loop starts below, or that
				// loop would take the reply byte.
				if (Port.ReadByte() != 85)
				{
					Port.Close();
					global::NORDABEX.Logger.LogWriter.Write("No Winkeyer found", global::NORDABEX.Logger.LogWriter.Level.Error);
					return "No Winkeyer found";
				}
				global::NORDABEX.Logger.LogWriter.Write("Winkey is open", global::NORDABEX.Logger.LogWriter.Level.Debug);
				Port.Write(new byte[2]
				{
					0,
					2
				}, 0, 2);
				// The version reply picks the mode: 1 to 19 gives version 1, 20 to 29 version 2
				// and 30 to 39 version 3; 0 or 40 and up leaves the mode command unsent and
				// WinkeyerVersion unchanged.
				byte b = (byte)Port.ReadByte();
				global::NORDABEX.Logger.LogWriter.Write("Winkeyer version= " + b.ToString(), global::NORDABEX.Logger.LogWriter.Level.Info);
				// Settings are pushed before the mode command, using the previous WinkeyerVersion.
				SetWinkeyUserSettings(cp);
				ConnectionStatusEvent?.Invoke(true);
				WKVersion = b;
				if (b > 0 && b <= 19)
				{
					wk_setWK1mode();
					WinkeyerVersion = 1;
				}
				else if (b >= 20 && b < 30)
				{
					wk_setWK2mode();
					WinkeyerVersion = 2;
				}
				else if (b >= 30 && b < 40)
				{
					wk_setWK3mode();
					WinkeyerVersion = 3;
				}
				// Both loops are started without awaiting, so OpenWinkey returns while they keep
				// running on pool threads.
				wk_getspeedpot_status();
				wk_getecho();
				global::NORDABEX.Logger.LogWriter.Write("Winkeyer opened : " + WKVersion.ToString());
				return "Winkeyer opened : " + WKVersion.ToString();
			}
			catch (Exception ex)
			{
				CloseWinkey();
				global::NORDABEX.Logger.LogWriter.Write(ex);
				return ex.Message;
			}
		}

		private static async Task wk_getspeedpot_status()
		{
			try
			{
				await Task.Run(delegate
				{
					global::NORDABEX.Logger.LogWriter.Write("Speedpot and status reader task started", global::NORDABEX.Logger.LogWriter.Level.Info);
					while (!WinkeyerReaderTokenSource.IsCancellationRequested)
					{
						try
						{
							// Polls every 150 ms instead of blocking in ReadByte, so cancellation
							// is seen within about one poll.
							if (Port.BytesToRead == 0)
							{
								Thread.Sleep(150);
								continue;
							}
							byte b = (byte)Port.ReadByte();
							// The top two bits sort the byte: 11 is status, 10 is speed pot,
							// anything else is echoed text.
							if ((b & 0xC0) == 192)
							{
								// For example 0xC4 stores 4 and raises BUSY; 0xC2 stores 2, clears
								// the keyer buffer and raises BREAKIN.
								WKStatus = (byte)(b & 0x3Fu);
								if ((b & 2) != 0 && (b & 4) == 0)
								{
									wk_clearbuf();
									StatusChangeEvent?.Invoke(WinKeyStatusEnum.BREAKIN);
								}
								else if ((b & 4) != 0)
								{
									StatusChangeEvent?.Invoke(WinKeyStatusEnum.BUSY);
								}
								else if ((b & 0x10) != 0)
								{
									StatusChangeEvent?.Invoke(WinKeyStatusEnum.WAIT);
								}
								else
								{
									StatusChangeEvent?.Invoke(WinKeyStatusEnum.Idle);
								}
							}
							else if ((b & 0xC0) == 128)
							{
								// The pot value is relative to minwpm; 0x8A with minwpm 5 gives 10
								// + 5 = 15.
								WKSpeedPot = (byte)((b & 0x7F) + minwpm);
								SpeedPotUpdatedEvent?.Invoke(WKSpeedPot);
							}
							else
							{
								WKEchoBuffer.Put(b);
								EchoBufferEvent?.Invoke();
							}
						}
						catch
						{
						}
					}
				});
				global::NORDABEX.Logger.LogWriter.Write("Speedpot and status reader task stopped", global::NORDABEX.Logger.LogWriter.Level.Info);
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
				CloseWinkey();
			}
		}

		private static async Task wk_getecho()
		{
			try
			{
				await Task.Run(delegate
				{
					global::NORDABEX.Logger.LogWriter.Write("Winkeyer task started", global::NORDABEX.Logger.LogWriter.Level.Info);
					while (!WinkeyerSenderTokenSource.IsCancellationRequested)
					{
						// Stops the loop and reports the lost connection as soon as the port is
						// found closed.
						if (!Port.IsOpen)
						{
							ConnectionStatusEvent?.Invoke(false);
							break;
						}
						Thread.Sleep(50);
						try
						{
							while (CWBuffer.Length > 0 && !NORDABEX.Common.Constants.WinkeyerTokenSource.IsCancellationRequested)
							{
								int num = 0;
								// Each sleep is 100 ms, so 600 passes log a stall about once a
								// minute and then the count restarts.
								while (WKStatus > 4 && !NORDABEX.Common.Constants.WinkeyerTokenSource.IsCancellationRequested)
								{
									Thread.Sleep(100);
									num++;
									if (num > 600)
									{
										global::NORDABEX.Logger.LogWriter.Write("Winkeyer has a TX buffer with no Tx for more than a minute", global::NORDABEX.Logger.LogWriter.Level.Error);
										num = 0;
									}
								}
								// Cancelling the shared Constants token ends the task directly,
								// skipping the rest of the queue.
								if (NORDABEX.Common.Constants.WinkeyerTokenSource.IsCancellationRequested)
								{
									return;
								}
								if (CWBuffer.Length > 0)
								{
									int num2 = WKToBytes(Convert.ToChar(CWBuffer.Substring(0, 1)));
									if (num2 > 0)
									{
										wk_char(Convert.ToByte(num2));
									}
									lock (NORDABEX.Common.LockObjects.lockWKBuffer)
									{
										CWBuffer = CWBuffer.Substring(1);
									}
								}
							}
						}
						catch (Exception ex)
						{
							// Any send error ends the loop; only a closed port is reported as a
							// lost connection.
							if (!Port.IsOpen)
							{
								ConnectionStatusEvent?.Invoke(false);
							}
							global::NORDABEX.Logger.LogWriter.Write(ex);
							break;
						}
					}
				});
				global::NORDABEX.Logger.LogWriter.Write("Winkeyer task stopped", global::NORDABEX.Logger.LogWriter.Level.Info);
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void CloseWinkey()
		{
			try
			{
				global::NORDABEX.Logger.LogWriter.Write("CloseWinkey");
				WinkeyerSenderTokenSource.Cancel();
				WinkeyerReaderTokenSource.Cancel();
				// The cleanup writes run only when ProgramStorage.WinkeyerRunning is set; the
				// finally block still closes an open port and reports disconnection either way.
				if (global::NORDABEX.Storage.ProgramStorage.WinkeyerRunning)
				{
					Wk_Cleanup();
					WKVersion = 0;
					Port.Close();
				}
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
			finally
			{
				if (Port != null && Port.IsOpen)
				{
					Port.Close();
				}
				ConnectionStatusEvent?.Invoke(false);
			}
		}

		/// <summary>
		/// Restores the shadow values to their initial field values and sends them at once.
		/// </summary>
		public static void SetWinkeyDefaults()
		{
			try
			{
				global::NORDABEX.Logger.LogWriter.Write("Set WInkey defaults", global::NORDABEX.Logger.LogWriter.Level.Debug);
				mode_reg = 2;
				speed = 10;
				sidetone = 5;
				weight = 50;
				pttlead = 0;
				ptttail = 0;
				minwpm = 5;
				range = 20;
				x2mode = 0;
				kcoloop = 0;
				farnswpm = 0;
				paddlesat = 0;
				ditdah = 50;
				pincfg = 6;
				X1config = byte.MaxValue;
				wk_config();
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void SetWinkeyUserSettings(global::NORDABEX.BE.WinKeyerConfiguration cp)
		{
			try
			{
				mode_reg = cp.WK_ModeReg;
				speed = cp.WK_Speed;
				sidetone = cp.WK_Sidetone;
				weight = cp.WK_Weight;
				pttlead = cp.WK_LeadIn;
				ptttail = cp.WK_Tail;
				minwpm = cp.WK_WpmMin;
				// Stores the span, not the maximum; WK_WpmMax 30 and WK_WpmMin 10 give 20.
				range = (byte)(cp.WK_WpmMax - cp.WK_WpmMin);
				x2mode = cp.WK_X2mode;
				kcoloop = cp.WK_Kcomp;
				farnswpm = cp.WK_Farns;
				paddlesat = cp.WK_SampAdj;
				ditdah = cp.WK_DitDahRatio;
				pincfg = cp.WK_PinCfg;
				X1config = cp.WK_X1mode;
				wk_config();
			}
			catch (Exception ex)
			{
				global::NORDABEX.Logger.LogWriter.Write(ex);
			}
		}

		public static void WKStopSending()
		{
			wk_clearbuf();
		}

		/// <summary>
		/// Convert.ToByte rounds to the nearest whole number with ties to even, so 24.5 becomes 24
		/// and 25.5 becomes 26, and throws outside 0 to 255 without a catch here.
		/// </summary>
		public static void SetWinkeySpeed(double speed)
		{
			wk_setwpm(Convert.ToByte(speed));
		}
	}
}
