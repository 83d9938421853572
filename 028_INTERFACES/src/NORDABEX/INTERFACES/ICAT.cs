/*
 * Declares how callers drive a rig through CAT: start the link asynchronously, stop it, key PTT,
 * tune, set frequency, mode and power, switch among the available rigs, and show or remove cluster
 * spots. Connection and rig-information changes come back through the three CatEventArgs events.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.Common;

namespace NORDABEX.INTERFACES
{
    public interface iCAT
    {
        event EventHandler<CatEventArgs> CommConnectedEvent;
        event EventHandler<CatEventArgs> CatInformationUpdatedEvent;
        event EventHandler<CatEventArgs> CatInformationRigChangedEvent;
        Task StartCATAsync();

        void StopCAT(bool everything);

        bool Installed();

        void SetPTT(bool bPtt);

        void ShowCAT();

        int AvailableRigs();

        void ChangeRig(int Rig);

        void ShowSpot(ClusterItems item);

        void ClearSpots();

        void RemoveSpot(string callsign);

        void SetPower(decimal dPower);

        void Tune(bool control);

        void SendAudioStream(string audioFileName);

        /// <summary>
        /// Frequencies are keyed by VFOEnum, so one call can set several VFOs, while GetFrequency
        /// reads one by int.
        /// </summary>
        void SetFrequency(Dictionary<VFOEnum, decimal> freqList);

        void SetMode(ModulationTypeEnum modType, EmissionTypeEnum emType);

        void SetRadio(Dictionary<VFOEnum, decimal> freqList, ModulationTypeEnum modType, EmissionTypeEnum emType,
            bool updatePower);

        CatStatus GetFrequency(int vfo);

        void SendExternalMessage(string buffer);
    }
}
