/*
 * Drives CW keying through a TCI engine by turning each iKeyer call into a short text command that
 * CatManagementHub.SendExternalMessage passes on. Commands are sent only while ProgramStorage
 * reports CAT running and the selected CAT software is TCIENGINE; otherwise calls do nothing.
 * OpenKeyer reports the connection and subscribes to CAT state changes, so the keyer closes itself
 * when CAT becomes unavailable. CloseKeyer reports the disconnect and removes that subscription.
 * Errors are logged rather than rethrown.
 */
using System;
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.INTERFACES;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL.KeyerEngine
{
    public class TCIEngineKeyer : iKeyer
    {
        public event EventHandler<int> SpeedPotUpdatedEvent;
        public event EventHandler EchoBufferEvent;
        public event EventHandler<KeyerStatusEnum> StatusChangeEvent;
        public event EventHandler<bool> ConnectionStatusEvent;

        public TCIEngineKeyer() { }

        public String OpenKeyer(WinKeyerConfiguration pobjConfiguration)
        {
            try
            {
                // Opening succeeds only when both CAT checks hold. In every other case the keyer
                // is closed, which raises ConnectionStatusEvent with false, and the settings
                // message is returned.
                if (ProgramStorage.CATRunning &&
                    (CatManagementHub.CatSoftware == CATSoftwareEnum.TCIENGINE))
                {
                    ConnectionStatusEvent?.Invoke(this, true);
                    // Without this subscription, the keyer would go on reporting itself as
                    // connected after CAT stops.
                    ProgramStorage.CatRunningEvent += _CATStateChanged;
                    return Properties.Resources.TxDataOfflineKeyingCompleted;
                }
                else
                {
                    CloseKeyer();
                    return Properties.Resources.OpenWinKeyerOffLineSettingsAlter;
                }
            }
            catch (Exception objException)
            {
                LogWriter.Write(objException, LogWriter.LogTarget.ERROR_LOG,
                                Properties.Resources.OpenError,
                                ProgramStorage.UserCallSign,
                                44);
                // Closing here makes listeners see a disconnected state after a failed open. The
                // exception text becomes the returned status.
                CloseKeyer();
                return objException.Message;
            }
        }

        /// <summary>
        /// Closes only on a drop in availability while TCIENGINE is still selected. A change to
        /// "available" is ignored here.
        /// </summary>
        private void _CATStateChanged(bool pblnAvailability)
        {
            try
            {
                if (!pblnAvailability && (CatManagementHub.CatSoftware == CATSoftwareEnum.TCIENGINE))
                    CloseKeyer();
            }
            catch (Exception objException)
            {
                LogWriter.Write(objException, LogWriter.LogTarget.ERROR_LOG,
                                Properties.Resources.KeyerConfClose,
                                ProgramStorage.UserCallSign,
                                65);
            }
        }

        public void CloseKeyer()
        {
            try
            {
                // Raised before the unsubscribe and without any state check, so listeners get
                // false even if the keyer was never opened.
                ConnectionStatusEvent?.Invoke(this, false);
                ProgramStorage.CatRunningEvent -= _CATStateChanged;
            }
            catch (Exception objException)
            {
                LogWriter.Write(objException, LogWriter.LogTarget.ERROR_LOG,
                                Properties.Resources.CloseError,
                                ProgramStorage.UserCallSign,
                                81);
            }
        }

        /// <summary>
        /// SetUserSettings, ResetKeyer and RefreshKeyerSettings have empty bodies, so the
        /// configuration is not read or stored here.
        /// </summary>
        public void SetUserSettings(WinKeyerConfiguration pobjConfiguration)
        {

        }

        public void ResetKeyer()
        {

        }

        public void RefreshKeyerSettings()
        {

        }

        public void StopSending()
        {
            try
            {
                if (ProgramStorage.CATRunning && (CatManagementHub.CatSoftware == CATSoftwareEnum.TCIENGINE))
                {
                    // No echo or status comes back from this call. SendExternalMessage's result is
                    // not checked.
                    CatManagementHub.SendExternalMessage("StopCW");
                }
            }
            catch (Exception objException)
            {
                LogWriter.Write(objException, LogWriter.LogTarget.ERROR_LOG,
                                Properties.Resources.StopSendingError,
                                ProgramStorage.UserCallSign,
                                124);
            }
        }

        public void SetSpeed(int pintSpeedWpm)
        {
            try
            {
                if (ProgramStorage.CATRunning && (CatManagementHub.CatSoftware == CATSoftwareEnum.TCIENGINE))
                {
                    // The speed is sent as a plain decimal, for example 25 wpm gives
                    // "SetCWMacrosSpeed:25;".
                    CatManagementHub.SendExternalMessage("SetCWMacrosSpeed:" + pintSpeedWpm.ToString() + ";");
                }
            }
            catch (Exception objException)
            {
                LogWriter.Write(objException, LogWriter.LogTarget.ERROR_LOG,
                                Properties.Resources.SetSpeed,
                                ProgramStorage.UserCallSign,
                                143);
            }
        }

        public void KeyDown(bool pblnIsDown)
        {
            try
            {
                if (ProgramStorage.CATRunning && (CatManagementHub.CatSoftware == CATSoftwareEnum.TCIENGINE))
                {
                    // bool.ToString yields "True" or "False", and lowering it gives the message
                    // "KeyDown:true;" or "KeyDown:false;".
                    CatManagementHub.SendExternalMessage("KeyDown:" + pblnIsDown.ToString().ToLower() + ";");
                }
            }
            catch (Exception objException)
            {
                LogWriter.Write(objException, LogWriter.LogTarget.ERROR_LOG,
                                Properties.Resources.KeyerDown,
                                ProgramStorage.UserCallSign,
                                162);
            }
        }

        public void SendBuffer(string pStrBuffer)
        {
            try
            {
                if (ProgramStorage.CATRunning && (CatManagementHub.CatSoftware == CATSoftwareEnum.TCIENGINE))
                {
                    // ':' and ';' delimit the command, so they and ',' in the text are swapped for
                    // '^', '*' and '~'. For example "CQ;DE:A,B" is sent as
                    // "SendCWMacros:CQ*DE^A~B;". A null buffer throws inside the try and is only
                    // logged.
                    CatManagementHub.SendExternalMessage("SendCWMacros:" + pStrBuffer.Replace(':','^').Replace(',','~').Replace(';','*') + ";");
                }
            }
            catch (Exception objException)
            {
                LogWriter.Write(objException, LogWriter.LogTarget.ERROR_LOG,
                                Properties.Resources.SendBuffer,
                                ProgramStorage.UserCallSign,
                                181);
            }
        }

        public void SetDefaults()
        {

        }

        /// <summary>
        /// Always returns 0, and EchoBufferEvent is not raised here.
        /// </summary>
        public byte GetEcho()
        {
            return 0;
        }

        /// <summary>
        /// These timing and tone members have empty bodies, so they send nothing and change
        /// nothing.
        /// </summary>
        public void SetMode(byte cmd) { }
        public void SetPinCfg(byte cmd) { }
        public void SetFarns(byte cmd) { }
        public void SetWeight(byte cmd) { }
        public void SampAdj(byte cmd) { }
        public void SideTone(byte cmd) { }
        public void PttLeadTail(byte cmd, byte cmd1) { }
        public void DitDahRatio(byte cmd) { }
        public void KComp(byte cmd) { }
        public void WpmRange(byte lowByte, byte highByte) { }
    }
}
