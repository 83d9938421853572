using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.INTERFACES;
using OmniRig;

namespace NORDABEX.BL.CAT
{
    /// <summary>
    /// Drives the rigs that OmniRig serves. OmniRig works in Hz, this engine in kHz; each change
    /// that OmniRig reports for the selected rig goes out through CatInformationUpdatedEvent.
    /// </summary>
    public class OmniRigEngine : iCAT
    {
        /// <summary>Each modulation and the OmniRig mode that stands for it.</summary>
        private static readonly KeyValuePair<ModulationTypeEnum, RigParamX>[] Modes =
        {
            new KeyValuePair<ModulationTypeEnum, RigParamX>(ModulationTypeEnum.USB, RigParamX.PM_SSB_U),
            new KeyValuePair<ModulationTypeEnum, RigParamX>(ModulationTypeEnum.LSB, RigParamX.PM_SSB_L),
            new KeyValuePair<ModulationTypeEnum, RigParamX>(ModulationTypeEnum.CW, RigParamX.PM_CW_U),
            new KeyValuePair<ModulationTypeEnum, RigParamX>(ModulationTypeEnum.CWR, RigParamX.PM_CW_L),
            new KeyValuePair<ModulationTypeEnum, RigParamX>(ModulationTypeEnum.DIGU, RigParamX.PM_DIG_U),
            new KeyValuePair<ModulationTypeEnum, RigParamX>(ModulationTypeEnum.DIGL, RigParamX.PM_DIG_L),
            new KeyValuePair<ModulationTypeEnum, RigParamX>(ModulationTypeEnum.AM, RigParamX.PM_AM),
            new KeyValuePair<ModulationTypeEnum, RigParamX>(ModulationTypeEnum.FM, RigParamX.PM_FM),
        };

        private OmniRigX omniRig;
        private OmniRigEventSink sink;
        private int selectedRig;

        public event EventHandler<CatEventArgs> CommConnectedEvent;
        public event EventHandler<CatEventArgs> CatInformationUpdatedEvent;
        public event EventHandler<CatEventArgs> CatInformationRigChangedEvent;

        public OmniRigEngine(int rig)
        {
            selectedRig = rig == 2 ? 2 : 1;
        }

        private RigX Rig => omniRig == null ? null : selectedRig == 2 ? omniRig.Rig2 : omniRig.Rig1;

        public Task StartCATAsync()
        {
            omniRig = new OmniRigX();
            sink = new OmniRigEventSink();
            sink.AddParamsChangeHandler((rig, p) => { if (rig == selectedRig) Report(); });
            sink.AddStatusChangeHandler(rig => CommConnectedEvent?.Invoke(this, new CatEventArgs(Rig?.Status == RigStatusX.ST_ONLINE, false, rig, null)));
            sink.AddRigTypeChangeHandler(rig => CatInformationRigChangedEvent?.Invoke(this, new CatEventArgs(true, false, rig, GetFrequency(rig))));
            omniRig.Advise(sink);
            CommConnectedEvent?.Invoke(this, new CatEventArgs(Rig.Status == RigStatusX.ST_ONLINE, false, selectedRig, null));
            return Task.CompletedTask;
        }

        public void StopCAT(bool everything)
        {
            if (omniRig != null && sink != null) omniRig.Unadvise(sink);
            omniRig = null;
            sink = null;
        }

        public bool Installed() => true;

        public int AvailableRigs() => 2;

        public void ChangeRig(int Rig)
        {
            selectedRig = Rig == 2 ? 2 : 1;
            CatInformationRigChangedEvent?.Invoke(this, new CatEventArgs(true, false, selectedRig, GetFrequency(selectedRig)));
        }

        public void ShowCAT()
        {
            if (omniRig != null) omniRig.DialogVisible = true;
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
        }

        public void Tune(bool control)
        {
        }

        public void SendAudioStream(string audioFileName)
        {
        }

        public void SetPTT(bool bPtt)
        {
            if (Rig != null) Rig.Tx = bPtt ? RigParamX.PM_TX : RigParamX.PM_RX;
        }

        public void SetFrequency(Dictionary<VFOEnum, decimal> freqList)
        {
            if (Rig == null) return;
            foreach (var f in freqList)
            {
                int hz = (int)Math.Round(f.Value * 1000m);
                if (f.Key == VFOEnum.B) Rig.FreqB = hz; else Rig.FreqA = hz;
            }
        }

        public void SetMode(ModulationTypeEnum modType, EmissionTypeEnum emType)
        {
            if (Rig == null) return;
            if (modType == ModulationTypeEnum.NFM) modType = ModulationTypeEnum.FM;
            foreach (var m in Modes)
                if (m.Key == modType) Rig.Mode = m.Value;
        }

        public void SetRadio(Dictionary<VFOEnum, decimal> freqList, ModulationTypeEnum modType, EmissionTypeEnum emType, bool updatePower)
        {
            SetMode(modType, emType);
            SetFrequency(freqList);
        }

        public CatStatus GetFrequency(int vfo)
        {
            var status = new CatStatus { CATSoftware = CATSoftwareEnum.Omnirig, SelectedRig = selectedRig };
            var rig = Rig;
            if (rig == null) return status;
            var a = status.VfoList[VFOEnum.A];
            a.Frequency = rig.FreqA / 1000m;
            a.RX = true;
            a.TX = true;
            if (rig.FreqB > 0) status.VfoList[VFOEnum.B].Frequency = rig.FreqB / 1000m;
            foreach (var m in Modes)
                if (m.Value == rig.Mode) status.ModulationType = m.Key;
            status.EmissionType = HamlibEngine.Emission(status.ModulationType);
            status.OnAir = rig.Tx == RigParamX.PM_TX;
            status.Alive = rig.Status == RigStatusX.ST_ONLINE;
            return status;
        }

        public void SendExternalMessage(string buffer)
        {
        }

        private void Report()
        {
            var status = GetFrequency(selectedRig);
            status.Updated = true;
            CatInformationUpdatedEvent?.Invoke(this, new CatEventArgs(true, false, selectedRig, status));
        }
    }
}
