/*
 * Holds one propagation prediction row that Newtonsoft.Json fills by matching the JSON keys in the
 * attributes, so the C# property names can differ from the keys. The nullable values stay null
 * when their key is missing. The derived properties marked JsonIgnore are computed from the stored
 * values on each read and are never written back to JSON.
 */
using Newtonsoft.Json;
using System;

namespace NORDABEX.BE.VOACAP
{
    public class Prediction : ICloneable
    {
        public Prediction() { }

        [JsonProperty("Lat")] public double Lat { get; set; }
        [JsonProperty("Lon")] public double Lon { get; set; }
        [JsonProperty("Label")] public string Label { get; set; } = string.Empty;
        [JsonProperty("Hour")] public long Hour { get; set; }
        [JsonProperty("Freq")] public double Freq { get; set; }
        /// <summary>
        /// Kept as text, not a bool, and defaults to "NO" until JSON supplies a value.
        /// </summary>
        [JsonProperty("IsMuf")] public string IsMuf { get; set; } = "NO";
        [JsonProperty("MODE")] public string Mode { get; set; } = string.Empty;
        [JsonProperty("TANGLE")] public double Tangle { get; set; }
        [JsonProperty("RANGLE")] public double Rangle { get; set; }
        [JsonProperty("MUFDAY")] public double Mufday { get; set; }

        [JsonProperty("FOT")] public double? Fot { get; set; }
        [JsonProperty("HPF")] public double? Hpf { get; set; }
        [JsonProperty("DELAY")] public double? Delay { get; set; }
        [JsonProperty("V_HITE")] public double? VHite { get; set; }
        [JsonProperty("LOSS")] public double? Loss { get; set; }
        [JsonProperty("DBU")] public double? Dbu { get; set; }
        [JsonProperty("S_DBW")] public double? SDbw { get; set; }
        [JsonProperty("N_DBW")] public double? NDbw { get; set; }
        [JsonProperty("S_DBM")] public double? SDbm { get; set; }
        [JsonProperty("N_DBM")] public double? NDbm { get; set; }
        [JsonProperty("SNR")] public double? Snr { get; set; }
        [JsonProperty("REL")] public double? Rel { get; set; }
        [JsonProperty("SIG_LW")] public double? SigLw { get; set; }
        [JsonProperty("SIG_UP")] public double? SigUp { get; set; }
        [JsonProperty("SNR_LW")] public double? SnrLw { get; set; }
        [JsonProperty("SNR_UP")] public double? SnrUp { get; set; }
        [JsonProperty("TGAIN")] public double? Tgain { get; set; }
        [JsonProperty("RGAIN")] public double? Rgain { get; set; }
        [JsonProperty("RPWRG")] public double? Rpwrg { get; set; }
        [JsonProperty("MPROB")] public double? Mprob { get; set; }
        [JsonProperty("SPRB")] public double? Sprb { get; set; }

        [JsonProperty("SNRXX")] public double? Snrxx { get; set; }

        /// <summary>
        /// Uses SDbm when present, otherwise converts dBW to dBm by adding 30, so -120 dBW gives
        /// -90 dBm; null if neither is set.
        /// </summary>
        [JsonIgnore]
        public double? Signal_dBm_Calc => SDbm ?? (SDbw.HasValue ? SDbw.Value + 30.0 : (double?)null);

        [JsonIgnore]
        public double? Noise_dBm_Calc => NDbm ?? (NDbw.HasValue ? NDbw.Value + 30.0 : (double?)null);

        /// <summary>
        /// Returns SnrLw unchanged, so it is null whenever SnrLw is null.
        /// </summary>
        [JsonIgnore]
        public double? Snr90_dB_Calc => SnrLw;

        [JsonIgnore]
        public double? Snr10_dB_Calc => SnrUp;


        /// <summary>
        /// MemberwiseClone makes a shallow copy, but every member is a number, nullable number or
        /// immutable string, so the copy can be changed without affecting the original.
        /// </summary>
        public object Clone() { return this.MemberwiseClone(); }
    }
}
