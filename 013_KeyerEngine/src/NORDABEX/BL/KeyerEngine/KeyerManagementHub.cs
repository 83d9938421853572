/*
 * Holds one active keyer implementation chosen from the running configuration, forwards commands
 * to it, and re-raises its events as static events of this class. InitializeKeyer must run before
 * anything else has an effect. Until then, each command is a no-op through the null-conditional
 * call, OpenKeyer returns "NOT_INITIALIZED" and GetEcho returns 0. The connection handler also
 * stores the connected state in ProgramStorage.KeyerEngineRunning, and InitializeKeyer reads that
 * flag to decide whether the old keyer must be closed. Command and handler methods log exceptions
 * to file instead of throwing them.
 */
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.INTERFACES;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.IO.Ports;


namespace NORDABEX.BL.KeyerEngine
{
    public static class KeyerManagementHub
    {


        public static event EventHandler<int> SpeedPotUpdatedEvent;
        public static event EventHandler EchoBufferEvent;
        public static event EventHandler<NORDABEX.Common.KeyerStatusEnum> StatusChangeEvent;
        public static event EventHandler<bool> ConnectionStatusEvent;
        /// <summary>
        /// Raised with a null sender: with None when an existing keyer is dropped, then again with
        /// the resulting KeyerSoftware at the end of every InitializeKeyer call.
        /// </summary>
        public static event EventHandler<NORDABEX.Common.KeyerSoftwareEnum> KeyerInitializedEvent;

        /// <summary>
        /// Kind of keyer currently held, or None when InitializeKeyer created none; the public
        /// setter changes only this value, not _Keyer.
        /// </summary>
        private static NORDABEX.Common.KeyerSoftwareEnum _KeyerSoftware = NORDABEX.Common.KeyerSoftwareEnum.None;
        public static NORDABEX.Common.KeyerSoftwareEnum KeyerSoftware
        {

            get { return _KeyerSoftware; }
            set { _KeyerSoftware = value; }

        }

        /// <summary>
        /// Single active implementation behind every command method; null before InitializeKeyer or
        /// when the configured kind matches no case.
        /// </summary>
        private static iKeyer _Keyer;


        /// <summary>
        /// Tears down any existing keyer, then builds a new one from
        /// ProgramStorage.RunningConfig.KeyerSoftware; safe to call again to switch keyer kinds.
        /// </summary>
        public static void InitializeKeyer()
        {

            try
            {
                if (_Keyer != null)
                {

                    // The old keyer is closed only while KeyerEngineRunning is true, a flag that
                    // only _Keyer_ConnectionStatusEvent sets from the keyer's own reports.
                    if (ProgramStorage.KeyerEngineRunning)
                    {
                        CloseKeyer();
                    }

                    // Unhooking before dropping the reference stops the old instance from still
                    // reaching subscribers through the hub; finally hooks the new instance, so
                    // without this step handlers would pile up on a reused object.
                    _Keyer.SpeedPotUpdatedEvent -= _Keyer_SpeedPotUpdatedEvent;
                    _Keyer.EchoBufferEvent -= _Keyer_EchoBufferEvent;
                    _Keyer.StatusChangeEvent -= _Keyer_StatusChangeEvent;
                    _Keyer.ConnectionStatusEvent -= _Keyer_ConnectionStatusEvent;

                    _Keyer = null;
                    KeyerInitializedEvent?.Invoke(null, NORDABEX.Common.KeyerSoftwareEnum.None);
                }

                // Reset first so that a configured kind matching no case leaves _Keyer null and
                // reports None.
                KeyerSoftware = NORDABEX.Common.KeyerSoftwareEnum.None;
                if (!ProgramStorage.UserInitialized)
                    LogWriter.Write("Starting Keyer Initialization for a System", false, string.Empty, LogWriter.LogTarget.FILE);

                // No default branch: any value other than the three listed, such as None, creates
                // no keyer.
                switch (ProgramStorage.RunningConfig.KeyerSoftware)
                {
                    case NORDABEX.Common.KeyerSoftwareEnum.HARDWARE:
                        _Keyer = new WinKeyerHardware();
                        KeyerSoftware = NORDABEX.Common.KeyerSoftwareEnum.HARDWARE;
                        break;
                    case NORDABEX.Common.KeyerSoftwareEnum.TCIENGINE:
                        _Keyer = new TCIEngineKeyer();
                        KeyerSoftware = NORDABEX.Common.KeyerSoftwareEnum.TCIENGINE;
                        break;
                    case NORDABEX.Common.KeyerSoftwareEnum.SERIAL:
                        _Keyer = new SerialPortKeyer();
                        KeyerSoftware = NORDABEX.Common.KeyerSoftwareEnum.SERIAL;
                        break;
                }
                // Returning here still runs the finally block below.
                return;
            }
            catch (Exception x)
            {
                // The error is logged and swallowed; finally still subscribes and announces
                // whatever keyer is held at that point.
                LogWriter.Write(x, LogWriter.LogTarget.FILE);
                return;
            }
            finally
            {

                // Runs on success and failure alike, so listeners to KeyerInitializedEvent always
                // get a final notice, e.g. None when no keyer was created.
                if (_Keyer != null)
                {

                    _Keyer.SpeedPotUpdatedEvent += _Keyer_SpeedPotUpdatedEvent;
                    _Keyer.EchoBufferEvent += _Keyer_EchoBufferEvent;
                    _Keyer.StatusChangeEvent += _Keyer_StatusChangeEvent;
                    _Keyer.ConnectionStatusEvent += _Keyer_ConnectionStatusEvent;
                }

                KeyerInitializedEvent?.Invoke(null, KeyerSoftware);

            }





        }


        /// <summary>
        /// Subscribers are notified before the flag is stored; if one of them throws, the exception
        /// is logged and KeyerEngineRunning keeps its previous value.
        /// </summary>
        private static void _Keyer_ConnectionStatusEvent(object sender, bool isConnected)
        {
            try
            {
                ConnectionStatusEvent?.Invoke(sender, isConnected);
                ProgramStorage.KeyerEngineRunning = isConnected;
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);
            }
        }

        /// <summary>
        /// Passes the keyer's status change on with the keyer as sender; subscriber exceptions are
        /// logged, not rethrown.
        /// </summary>
        private static void _Keyer_StatusChangeEvent(object sender, NORDABEX.Common.KeyerStatusEnum keyerstatus)
        {

            try
            {
                StatusChangeEvent?.Invoke(sender, keyerstatus);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);
            }
        }

        /// <summary>
        /// Relays the keyer's echo notice; subscribers are expected to fetch the data through
        /// GetEcho.
        /// </summary>
        private static void _Keyer_EchoBufferEvent(object sender, EventArgs e)
        {
            try
            {
                EchoBufferEvent?.Invoke(sender, e);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);
            }
        }

        /// <summary>
        /// Relays the speed pot value exactly as the keyer reported it.
        /// </summary>
        private static void _Keyer_SpeedPotUpdatedEvent(object sender, int speedpotvalue)
        {

            try
            {
                SpeedPotUpdatedEvent?.Invoke(sender, speedpotvalue);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);
            }

        }

        /// <summary>
        /// Returns the keyer's own result string; "NOT_INITIALIZED" both when no keyer exists and
        /// when the keyer's OpenKeyer throws.
        /// </summary>
        public static string OpenKeyer(WinKeyerConfiguration configuration)
        {
            try
            {
                if (_Keyer != null)
                {
                   return _Keyer.OpenKeyer(configuration);
                }

            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
            return "NOT_INITIALIZED";
        }

      
        /// <summary>
        /// Also called from InitializeKeyer during teardown; does nothing when no keyer is held.
        /// </summary>
        public static void CloseKeyer()
        {
            try
            {
                _Keyer?.CloseKeyer();              
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }

        /// <summary>
        /// Asks the keyer to re-read its settings; what is re-read is decided by the
        /// implementation.
        /// </summary>
        public static void RefreshKeyerSettings()
        {
            try
            {
                _Keyer?.RefreshKeyerSettings();                
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }

        public static void StopSending()
        {
            try
            {
                _Keyer?.StopSending();
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }

        }

        /// <summary>
        /// Like the other forwarding methods, the call is skipped silently without a keyer.
        /// </summary>
        public static void ResetKeyer()
        {

            try
            {
                _Keyer?.ResetKeyer();
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }

        }

        /// <summary>
        /// The speed value is passed through unchecked; range handling belongs to the
        /// implementation.
        /// </summary>
        public static void SetSpeed(int speed)
        {
            try
            {
                _Keyer?.SetSpeed(speed);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }

        /// <summary>
        /// True and false are forwarded unchanged to the keyer's KeyDown.
        /// </summary>
        public static void KeyDown(bool keydown)
        {
            try
            {
                _Keyer?.KeyDown(keydown);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }

        public static void SetDefaults()
        {
            try
            {
                _Keyer?.SetDefaults();
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }

        public static void SetUserSettings(WinKeyerConfiguration keyercfg)
        {
            try
            {
                _Keyer?.SetUserSettings(keyercfg);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);
            }

        }


        /// <summary>
        /// Returns 0 both without a keyer and on an exception, so callers cannot tell a real zero
        /// byte from a failure.
        /// </summary>
        public static byte GetEcho()
        {
            try
            {
                if (_Keyer != null)
                {
                    return _Keyer.GetEcho();
                }

            }
            catch (Exception x)
            {

                LogWriter.Write(x, LogWriter.LogTarget.FILE);
            }
            return 0;
        }
        public static void SetMode(byte mode)
        {
            try
            {
                _Keyer?.SetMode(mode);
            }
            catch (Exception x)
            {

                LogWriter.Write(x, LogWriter.LogTarget.FILE);
            }
        }
        /// <summary>
        /// Forwards to the keyer's SetPinCfg.
        /// </summary>
        public static void PinCfg(byte pincfg)
        {
            try
            {
                _Keyer?.SetPinCfg(pincfg);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }
        /// <summary>
        /// The parameter is named speedpotmin but is forwarded as the argument of SetFarns.
        /// </summary>
        public static void SetFarns(byte speedpotmin)
        {
            try
            {
                _Keyer?.SetFarns(speedpotmin);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }

        /// <summary>
        /// Forwards to the keyer's SetWeight.
        /// </summary>
        public static void Weight(byte weight)
        {
            try
            {
                _Keyer?.SetWeight(weight);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }
        public static void SampAdj(byte samplingadjust)
        {
            try
            {
                _Keyer?.SampAdj(samplingadjust);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }
        public static void SideTone(byte sidetone)
        {
            try
            {
                _Keyer?.SideTone(sidetone);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }

        }

        public static void DitDahRatio(byte ditdahratio)
        {
            try
            {
                _Keyer?.DitDahRatio(ditdahratio);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }

        /// <summary>
        /// Both values go to the keyer in a single call.
        /// </summary>
        public static void PttLeadTail(byte pttlead, byte ptttail)
        {
            try
            {
                _Keyer?.PttLeadTail(pttlead, ptttail);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }



        }
        public static void KComp(byte kcomp)
        {
            try
            {
                _Keyer?.KComp(kcomp);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }

        /// <summary>
        /// Minimum and maximum are forwarded in that order, without checking that min is below max.
        /// </summary>
        public static void WpmRange(byte wpmrangemin, byte wpmrangemax)
        {
            try
            {
                _Keyer?.WpmRange(wpmrangemin, wpmrangemax);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }
        }

        /// <summary>
        /// The text is handed over unchanged; when no keyer is held it is dropped without notice.
        /// </summary>
        public static void SendBuffer(string buffer)
        {
            try
            {

                _Keyer?.SendBuffer(buffer);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.FILE);

            }


        }



    }
}
