using NORDABEX.BE.VOACAP;
using System;
using System.Collections.Generic;

namespace NORDABEX.BE.VOACAP
{
    /// <summary>
    /// Parameters of one propagation forecast: a TX point, one or more RX points and a frequency
    /// list, plus optional geophysical and hardware overrides left null when not set.
    /// </summary>
    public sealed class VoacapRequest
    {
        #region properties

        public VoacapRequest() { }

        public string Tag { get; set; } = string.Empty;
        /// <summary>
        /// Year, Month and Day are read from separate UtcNow calls, so an instance built across
        /// midnight UTC can mix two dates.
        /// </summary>
        public int Year { get; set; } = DateTime.UtcNow.Year;   // UTC
        public int Month { get; set; } = DateTime.UtcNow.Month; // UTC
        public int Day { get; set; } = DateTime.UtcNow.Day;   // UTC
        /// <summary>
        /// Kept as a two-digit string; CurrentDateTime writes it with "D2", so hour 7 becomes "07".
        /// </summary>
        public string Hour { get; set; } = "12";                // UTC 0..23, from 1 to 24 in Voacap is utc hour

        /// <summary>
        /// Leaves Hour unchanged, so a chosen forecast hour survives a date refresh.
        /// </summary>
        public void CurrentDate()
        {
            this.Year = DateTime.UtcNow.Year;
            this.Month = DateTime.UtcNow.Month;
            this.Day = DateTime.UtcNow.Day;
        }

        public void CurrentDateTime()
        {
            this.Year = DateTime.UtcNow.Year;
            this.Month = DateTime.UtcNow.Month;
            this.Day = DateTime.UtcNow.Day;
            // Each field reads the clock again, so a call at a day or hour boundary can combine
            // values from two instants.
            this.Hour = DateTime.UtcNow.Hour.ToString("D2");
        }

        public GeoPoint Tx { get; set; } // TX position (geographic)
        public List<RxLocation> Receivers { get; set; } = new List<RxLocation>(); // RX list (geographic points)
        public List<float> Frequencies_MHz { get; set; } = new List<float>(); // frequency in MHz

        // Geophysical (from Forecast)
        public float? Ssn { get; set; }      // Sunspot number
        public float? KpIndex { get; set; }  // Kp index

        public float? ApIndex { get; set; }  // Ap / A-index

        // Propagation
        public PathMethod Method { get; set; } = PathMethod.Method20; // basic path model

        // HW / EIRP
                     
        public float? Bandwidth_Hz { get; set; }                        // modulation bandwidth
        public float? NoiseFigure_dB { get; set; }                      // receiver NF [dB]
        public NoiseEnvironmentEnum? NoiseEnv { get; set; }             // ItuR15 category
        /// <summary>
        /// Either watts or dBm may be given; 10 W is 40 dBm.
        /// </summary>
        public double? TxPower_W { get; set; }                          // RF output in watts
        public float? TxPower_dBm { get; set; }                         // alternative: output in dBm
        public string TxAntennaId { get; set; }              // id profile from AntennaProfileStore
        public string RxAntennaId { get; set; }              // id profile from AntennaProfileStore
        public AntennaPoseDto TxPose { get; set; } = new AntennaPoseDto();
        public RxPointingPolicy RxPointing { get; set; }
        public double? RxAverageStepDeg { get; set; }
        /// <summary>
        /// Defaults to true, so TX heading follows each receiver unless switched off.
        /// </summary>
        public bool AutoPointTxToRx { get; set; } = true; // point TX to RX (commonly true)

        public float? TxSysLoss_dB { get; set; }    // cable/connector/duplexer loss TX
        public float? RxSysLoss_dB { get; set; }    // cable/connector loss RX

        public BestModePolicyEnum BestModePolicy { get; set; }
        public double BestModeHysteresis_dB { get; set; }

        public double? SnrSigma_dB { get; set; } // sigma of SNR

        // Aggregation options
        public AggregationOptions Aggregation { get; set; } = new AggregationOptions();

        /// <summary>
        /// Percentage scale, so 90 means 90 %, not 0.9.
        /// </summary>
        public double? RequiredReliability_pct { get; set; }  // Required path reliability, 0–100 (%)

        public double? RequiredSNR_dB { get; set; } = null;

        public AdditionalLossPresetEnum AdditionalLossPreset { get; set; }

        public bool? IncludeInsights { get; set; } = false;

        #endregion

    }
}
