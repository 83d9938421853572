// Plain stand-in for OmniRig, a Windows COM program that controls radios and cannot run here. It
// holds the two rigs' settings in memory, with no radio behind them: a write is kept and reported
// to the advised event sinks, as the COM program reports a rig's changes. Only the members that
// 008's engine and event sinks use.
using System.Collections.Generic;

namespace OmniRig
{
    public interface IOmniRigXEvents
    {
        void VisibleChange();
        void RigTypeChange(int RigNumber);
        void StatusChange(int RigNumber);
        void ParamsChange(int RigNumber, int Params);
        void CustomReply(int RigNumber, object Command, object Reply);
    }

    public enum RigParamX
    {
        PM_UNKNOWN = 0x1,
        PM_FREQ = 0x2,
        PM_FREQA = 0x4,
        PM_FREQB = 0x8,
        PM_RX = 0x200000,
        PM_TX = 0x400000,
        PM_CW_U = 0x800000,
        PM_CW_L = 0x1000000,
        PM_SSB_U = 0x2000000,
        PM_SSB_L = 0x4000000,
        PM_DIG_U = 0x8000000,
        PM_DIG_L = 0x10000000,
        PM_AM = 0x20000000,
        PM_FM = 0x40000000
    }

    public enum RigStatusX
    {
        ST_NOTCONFIGURED = 0,
        ST_DISABLED = 1,
        ST_PORTBUSY = 2,
        ST_NOTRESPONDING = 3,
        ST_ONLINE = 4
    }

    public class OmniRigX
    {
        private readonly List<IOmniRigXEvents> sinks = new List<IOmniRigXEvents>();

        public OmniRigX()
        {
            Rig1 = new RigX(this, 1);
            Rig2 = new RigX(this, 2);
        }

        public RigX Rig1 { get; }
        public RigX Rig2 { get; }
        public bool DialogVisible { get; set; }

        /// <summary>Stands for the COM connection point: the sink gets every later event.</summary>
        public void Advise(IOmniRigXEvents sink) { lock (sinks) sinks.Add(sink); }

        public void Unadvise(IOmniRigXEvents sink) { lock (sinks) sinks.Remove(sink); }

        internal void RaiseParamsChange(int rig, int param)
        {
            IOmniRigXEvents[] list;
            lock (sinks) list = sinks.ToArray();
            foreach (var s in list) s.ParamsChange(rig, param);
        }
    }

    public class RigX
    {
        private readonly OmniRigX owner;
        private readonly int number;
        private int freqA, freqB;
        private RigParamX mode = RigParamX.PM_SSB_U, tx = RigParamX.PM_RX;

        internal RigX(OmniRigX owner, int number)
        {
            this.owner = owner;
            this.number = number;
        }

        public string RigType => "None";
        public RigStatusX Status => RigStatusX.ST_NOTCONFIGURED;
        public string StatusStr => "Rig is not configured";

        public int Freq { get => freqA; set { freqA = value; owner.RaiseParamsChange(number, (int)RigParamX.PM_FREQ); } }
        public int FreqA { get => freqA; set { freqA = value; owner.RaiseParamsChange(number, (int)RigParamX.PM_FREQA); } }
        public int FreqB { get => freqB; set { freqB = value; owner.RaiseParamsChange(number, (int)RigParamX.PM_FREQB); } }
        public RigParamX Mode { get => mode; set { mode = value; owner.RaiseParamsChange(number, (int)value); } }
        public RigParamX Tx { get => tx; set { tx = value; owner.RaiseParamsChange(number, (int)value); } }
    }
}
