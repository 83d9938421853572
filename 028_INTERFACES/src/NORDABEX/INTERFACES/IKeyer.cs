using System;
using NORDABEX.BE;
using NORDABEX.Common;

namespace NORDABEX.INTERFACES
{
    public interface iKeyer
    {
        event EventHandler<int> SpeedPotUpdatedEvent;

        event EventHandler EchoBufferEvent;

        event EventHandler<KeyerStatusEnum> StatusChangeEvent;

        event EventHandler<bool> ConnectionStatusEvent;

        /// <summary>
        /// Configure and connect to keyer
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        string OpenKeyer(WinKeyerConfiguration config);

        void CloseKeyer();

        void SetDefaults();

        void SetUserSettings(WinKeyerConfiguration config);

        /// <summary>
        /// Clear buffer on keyer, if possible
        /// </summary>
        void StopSending();

        /// <summary>
        /// Set speed in WPM
        /// </summary>
        /// <param name="speedWpm"></param>
        void SetSpeed(int speedWpm);

        byte GetEcho();

        /// <summary>
        /// Send string
        /// </summary>
        /// <param name="buffer"></param>
        void SendBuffer(string buffer);

        /// <summary>
        /// Set Keyer to defaults
        /// </summary>
        void ResetKeyer();

        void RefreshKeyerSettings();

        /// <summary>
        /// Keyer settings are raw bytes, and this contract sets no range on them, so callers must
        /// supply values the keyer accepts.
        /// </summary>
        void SetMode(byte mode);

        void SetPinCfg(byte config);

        void SetFarns(byte config);

        void SetWeight(byte weight);

        void SampAdj(byte sample);

        void SideTone(byte sidetone);

        /// <summary>
        /// Lead and tail are always set together in one call.
        /// </summary>
        void PttLeadTail(byte lead, byte tail);

        void DitDahRatio(byte ratio);

        void KComp(byte comp);

        void KeyDown(bool psState);

        /// <summary>
        /// The range limits are bytes while SetSpeed takes an int, so speeds above 255 cannot be
        /// used as range limits.
        /// </summary>
        void WpmRange(byte low, byte high);
    }
}
