/*
 * Holds the data behind a multi-band insight view. One top object groups a summary, best, risks
 * and space-weather sections, notes, metadata and a per-band list, and Newtonsoft.Json writes it
 * under fixed key names. Each section type has a CloneDeep, and the top object's CloneDeep calls
 * them in turn so that a copy can be edited without changing the source. Sections and lists start
 * as empty instances rather than null.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace NORDABEX.BE.VOACAP
{
    public sealed class MultiInsightsPrimaryCircuitUi
    {
        public int HourUT { get; set; }
        public double Frequency_MHz { get; set; }
        public string Mode { get; set; }
        public int? Hops { get; set; }
        public double Snr_dB { get; set; }
        public double? SnrXx_dB { get; set; }
        public double? Reliability_pct { get; set; }
        public double? Availability_pct { get; set; }
        public double? Muf_MHz { get; set; }
        public double? Fot_MHz { get; set; }
        public double? Hpf_MHz { get; set; }
        public double? Takeoff_Deg { get; set; }
        public double? Arrival_Deg { get; set; }
        public double? TxGain_dB { get; set; }
        public double? RxGain_dB { get; set; }
        public string PathHint { get; set; }

        public MultiInsightsPrimaryCircuitUi CloneDeep()
        {
            // MemberwiseClone is enough here because every property is a value type, a nullable
            // value type or a string, so the copy shares no mutable object with the source.
            return (MultiInsightsPrimaryCircuitUi)MemberwiseClone();
        }
    }

    public sealed class MultiInsightsRisksUi
    {
        public bool? NearMuf { get; set; }
        public string HighNoiseEnvironment { get; set; }
        public bool? LowElevationAngles { get; set; }
        public bool? HighKp { get; set; }
        public string Detail { get; set; }

        public MultiInsightsRisksUi CloneDeep()
        {
            // The properties are only nullable bools and strings, so this shallow copy shares
            // nothing mutable.
            return (MultiInsightsRisksUi)MemberwiseClone();
        }
    }

    public sealed class MultiInsightsSpaceWeatherUi
    {
        public int? SSN { get; set; }
        public int? Kp { get; set; }
        public int? Ap { get; set; }

        public double? DaylightWeight_0to1 { get; set; }

        public MultiInsightsSpaceWeatherUi CloneDeep()
        {
            // The properties are all nullable numbers, so a memberwise copy is fully independent.
            return (MultiInsightsSpaceWeatherUi)MemberwiseClone();
        }
    }

    public sealed class MultiInsightsUi
    {
        [JsonProperty("summaryText")]
        public string SummaryText { get; set; }

        [JsonProperty("best")]
        public MultiInsightsBestUi Best { get; set; } = new MultiInsightsBestUi();

        [JsonProperty("risks")]
        public MultiInsightsRisksUi Risks { get; set; } = new MultiInsightsRisksUi();

        [JsonProperty("spaceWeather")]
        public MultiInsightsSpaceWeatherUi SpaceWeather { get; set; } = new MultiInsightsSpaceWeatherUi();

        [JsonProperty("notes")]
        public List<string> Notes { get; set; } = new List<string>();

        [JsonProperty("meta")]
        public MultiInsightsMetaUi Meta { get; set; } = new MultiInsightsMetaUi();

        /// <summary>
        /// Unlike the other keys, this JSON name starts with a capital letter, so the serialized
        /// key is exactly "Bands".
        /// </summary>
        [JsonProperty("Bands")]
        public List<BandInsightUi> Bands { get; set; } = new List<BandInsightUi>();

        public MultiInsightsUi CloneDeep()
        {
            // A null section or list becomes a new empty instance instead of a copied null. Notes
            // gets a new list holding the same strings, and each band is copied through its own
            // CloneDeep. Adding to or removing from the clone's lists therefore leaves this
            // object's lists unchanged.
            return new MultiInsightsUi
            {
                SummaryText = SummaryText,
                Best = Best?.CloneDeep() ?? new MultiInsightsBestUi(),
                Risks = Risks?.CloneDeep() ?? new MultiInsightsRisksUi(),
                SpaceWeather = SpaceWeather?.CloneDeep() ?? new MultiInsightsSpaceWeatherUi(),
                Notes = Notes != null ? new List<string>(Notes) : new List<string>(),
                Meta = Meta?.CloneDeep() ?? new MultiInsightsMetaUi(),
                Bands = Bands != null ? Bands.Select(x => x.CloneDeep()).ToList() : new List<BandInsightUi>()
            };
        }
    }
}
