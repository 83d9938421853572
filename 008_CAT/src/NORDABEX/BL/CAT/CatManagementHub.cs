using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Configuration.CAT;
using NORDABEX.Common;
using NORDABEX.INTERFACES;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL.CAT
{
    /// <summary>
    /// The one door to the radio: InitializeCAT builds the engine that the configuration's
    /// CatEngine selects (Hamlib's rigctld, OmniRig or TCI), every command goes to that engine,
    /// and its reports come back to the program as the hub's events. Frequencies are in kHz.
    /// </summary>
    public static class CatManagementHub
    {
        public delegate void CATInformationUpdatedHandler(CatStatus catStatus);
        public delegate void CATInformationRigChangedHandler(int rigNumber);
        public delegate void CATEngineChangedHandler(bool alive);
        public delegate void BandChangedHandler(string band);
        public delegate void EmissionTypeChangedHandler(EmissionTypeEnum emissionType);
        public delegate void RotatorFrequencyChangeHandler(decimal frequency);

        public static event CATInformationUpdatedHandler CatInformationUpdatedEvent;
        public static event CATInformationRigChangedHandler CATInformationRigChangedEvent;
        public static event CATEngineChangedHandler CATEngineChangedEvent;
        public static event BandChangedHandler BandChangedEvent;
        public static event EmissionTypeChangedHandler EmissionTypeChangedEvent;
        public static event RotatorFrequencyChangeHandler RotatorFrequencyChangeEvent;

        private static readonly object engineLock = new object();
        private static iCAT engine;
        private static CatStatus lastStatus = new CatStatus();

        /// <summary>The engine now built; None until InitializeCAT runs.</summary>
        public static CATSoftwareEnum CatSoftware { get; private set; } = CATSoftwareEnum.None;

        public static int AvailableRigs => engine?.AvailableRigs() ?? 0;

        public static CatStatus LastStatus => lastStatus;

        /// <summary>Builds the configured engine, dropping the one there was.</summary>
        public static void InitializeCAT()
        {
            var config = ProgramStorage.RunningConfig.CATConfiguration;
            InitializeCAT(CreateEngine(config.CatEngine, config), config.CatEngine);
        }

        /// <summary>Puts the given engine in place for the given software.</summary>
        public static void InitializeCAT(iCAT newEngine, CATSoftwareEnum software)
        {
            lock (engineLock)
            {
                DisposeRadios();
                engine = newEngine;
                CatSoftware = newEngine == null ? CATSoftwareEnum.None : software;
                if (engine == null) return;
                engine.CatInformationUpdatedEvent += Engine_CatInformationUpdated;
                engine.CatInformationRigChangedEvent += Engine_CatInformationRigChanged;
                engine.CommConnectedEvent += Engine_CommConnected;
            }
            LogWriter.Write("CAT engine " + software, LogWriter.Level.Info, LogWriter.LogTarget.CAT);
        }

        private static iCAT CreateEngine(CATSoftwareEnum software, CATEngineConfiguration config)
        {
            var driver = config.CATDrivers.FirstOrDefault(d => d.CATSoftware == software) ?? new CATDriverConfiguration(software);
            switch (software)
            {
                case CATSoftwareEnum.Hamlib: return new HamlibEngine(driver.Address, driver.TcpPort, config.CatDelay);
                case CATSoftwareEnum.Omnirig: return new OmniRigEngine(config.SelectedRig);
                case CATSoftwareEnum.TCIProtocol: return new TciEngine(driver.RadioNetworkAddress, driver.RadioNetworkPort);
                default: return null;
            }
        }

        public static async Task StartCATAsync(string caller = "")
        {
            var e = engine;
            if (e == null) return;
            try
            {
                LogWriter.Write("CAT start (" + caller + ")", LogWriter.Level.Info, LogWriter.LogTarget.CAT);
                await e.StartCATAsync().ConfigureAwait(false);
                ProgramStorage.CATRunning = true;
                CATEngineChangedEvent?.Invoke(true);
            }
            catch (Exception ex)
            {
                ProgramStorage.CATRunning = false;
                LogWriter.Write("CAT start failed", ex, LogWriter.LogTarget.CAT);
            }
        }

        public static void StopCAT(string caller = "")
        {
            var e = engine;
            if (e == null) return;
            try
            {
                LogWriter.Write("CAT stop (" + caller + ")", LogWriter.Level.Info, LogWriter.LogTarget.CAT);
                e.StopCAT(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.CAT);
            }
            ProgramStorage.CATRunning = false;
            CATEngineChangedEvent?.Invoke(false);
        }

        /// <summary>Stops the engine and lets it go; the hub has none until InitializeCAT.</summary>
        public static void DisposeRadios()
        {
            lock (engineLock)
            {
                if (engine == null) return;
                StopCAT("DisposeRadios");
                engine.CatInformationUpdatedEvent -= Engine_CatInformationUpdated;
                engine.CatInformationRigChangedEvent -= Engine_CatInformationRigChanged;
                engine.CommConnectedEvent -= Engine_CommConnected;
                engine = null;
                CatSoftware = CATSoftwareEnum.None;
                lastStatus = new CatStatus();
            }
        }

        public static void ShowCAT() => Run(e => e.ShowCAT());

        public static void PTT(bool active) => Run(e => e.SetPTT(active));

        public static void ChangeRig(int rig) => Run(e => e.ChangeRig(rig));

        public static CatStatus GetFrequency(int rig)
        {
            try
            {
                return engine?.GetFrequency(rig) ?? new CatStatus();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.CAT);
                return new CatStatus { Alive = false };
            }
        }

        public static void SetFrequency(Dictionary<VFOEnum, decimal> frequencies) => Run(e => e.SetFrequency(frequencies));

        public static void SetMode(ModulationTypeEnum modulation, EmissionTypeEnum emission) => Run(e => e.SetMode(modulation, emission));

        public static void SetRadio(Dictionary<VFOEnum, decimal> frequencies, ModulationTypeEnum modulation, EmissionTypeEnum emission, bool updateFrequency)
            => Run(e => e.SetRadio(frequencies, modulation, emission, updateFrequency));

        /// <summary>Tunes the transmitting VFO and sets its mode.</summary>
        public static void SetRadioTx(decimal frequency, ModulationTypeEnum modulation, EmissionTypeEnum emission)
            => Run(e => e.SetRadio(new Dictionary<VFOEnum, decimal> { { lastStatus.VfoList.TX, frequency } }, modulation, emission, true));

        public static void SetRxFrequency(decimal frequency) => SetFrequency(new Dictionary<VFOEnum, decimal> { { lastStatus.VfoList.RX, frequency } });

        public static void SetTxFrequency(decimal frequency) => SetFrequency(new Dictionary<VFOEnum, decimal> { { lastStatus.VfoList.TX, frequency } });

        public static void SendExternalMessage(string message) => Run(e => e.SendExternalMessage(message));

        private static void Run(Action<iCAT> action)
        {
            var e = engine;
            if (e == null) return;
            try
            {
                action(e);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.CAT);
            }
        }

        private static void Engine_CatInformationUpdated(object sender, CatEventArgs e)
        {
            var status = e.Message;
            if (status == null) return;
            var previous = lastStatus;
            lastStatus = status;
            CatInformationUpdatedEvent?.Invoke(status);

            decimal rx = status.VfoList.GetRxFreq();
            if (rx != previous.VfoList.GetRxFreq())
            {
                RotatorFrequencyChangeEvent?.Invoke(rx);
                string band = ProgramStorage.RunningConfig?.UserBandPlan?.GetBand(rx, out _) ?? string.Empty;
                string previousBand = previous.VfoList.GetRxFreq() == 0 ? null : ProgramStorage.RunningConfig?.UserBandPlan?.GetBand(previous.VfoList.GetRxFreq(), out _);
                if (band != previousBand) BandChangedEvent?.Invoke(band);
            }
            if (status.EmissionType != previous.EmissionType) EmissionTypeChangedEvent?.Invoke(status.EmissionType);
        }

        private static void Engine_CatInformationRigChanged(object sender, CatEventArgs e)
        {
            CATInformationRigChangedEvent?.Invoke(e.RigNumber);
        }

        private static void Engine_CommConnected(object sender, CatEventArgs e)
        {
            if (!e.Connected) ProgramStorage.CATRunning = false;
            CATEngineChangedEvent?.Invoke(e.Connected);
        }
    }
}
