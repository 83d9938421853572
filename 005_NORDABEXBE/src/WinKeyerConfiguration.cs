/*
 * Holds keyer settings serialized under a data contract: the serial port name, byte-valued WK_
 * fields with fixed defaults, the serial keyer configuration, macro entries and window options.
 * Clone returns a copy whose SerialConfiguration is a separate object.
 */
using System.Collections.Generic;
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class WinKeyerConfiguration : ICloneable
    {
        [DataMember]
        public string ComPort { get; set; } = string.Empty;
        [DataMember]
        public byte WK_ModeReg { get; set; } = 0x46;
        [DataMember]
        public byte WK_Speed { get; set; } = 10;
        [DataMember]
        public byte WK_Sidetone { get; set; } = 5;
        [DataMember]
        public byte WK_Weight { get; set; } = 50;
        [DataMember]
        public byte WK_LeadIn { get; set; }
        [DataMember]
        public byte WK_Tail { get; set; }
        [DataMember]
        public byte WK_WpmMin { get; set; } = 5;
        [DataMember]
        public byte WK_WpmMax { get; set; } = 20;
        [DataMember]
        public byte WK_SampAdj { get; set; } = 50;
        [DataMember]
        public byte WK_DitDahRatio { get; set; } = 50;
        [DataMember]
        public byte WK_PinCfg { get; set; } = 0x06;
        [DataMember]
        public byte WK_X1mode { get; set; } = 0xFF;
        [DataMember]
        public byte WK_X2mode { get; set; }
        [DataMember]
        public byte WK_Kcomp { get; set; }
        [DataMember]
        public byte WK_Farns { get; set; }
        [DataMember]
        public SerialKeyerConfiguration SerialConfiguration { get; set; } = new SerialKeyerConfiguration();
        [DataMember]
        public bool DisableSpeedPot { get; set; }
        /// <summary>
        /// The keyer window's macros: key (message text) and description, as the window fills them.
        /// </summary>
        [DataMember]
        public List<KeyValuePair<string, string>> WkMacros { get; set; } = new List<KeyValuePair<string, string>>();
        [DataMember]
        public string LastMacroFile { get; set; } = string.Empty;
        [DataMember]
        public bool KeepOnTop { get; set; }

        /// <summary>
        /// MemberwiseClone copies value fields and string references directly, which is enough for
        /// strings since they are immutable; other reference-type members need their own copy.
        /// </summary>
        public object Clone()
        {
            WinKeyerConfiguration config = this.MemberwiseClone() as WinKeyerConfiguration;
            // Cloned separately so that changing the copy's serial settings leaves this instance's
            // settings unchanged.
            config.SerialConfiguration = (SerialKeyerConfiguration)this.SerialConfiguration.Clone();
            return config;
        }
    }
}
