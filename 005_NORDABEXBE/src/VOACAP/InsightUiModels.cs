/*
 * Holds UI-facing results of propagation insight runs: per-frequency band summaries, batch errors,
 * geographic points, a ranked list of top circuits and metadata about the run. Classes with list
 * members copy through CloneDeep, which gives each list a new instance so edits to a copy never
 * reach the source. Classes holding only strings, numbers and dates use MemberwiseClone, which
 * already yields an independent copy.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORDABEX.BE.VOACAP
{
    /// <summary>
    /// Nullable doubles let a median or best value be absent rather than reported as zero.
    /// </summary>
    public sealed class BandInsightUi
    {
        public double Frequency_MHz { get; set; }
        public double? MedianSnr_dB { get; set; }
        public double? BestSnr_dB { get; set; }
        public double? MedianTxGain_dB { get; set; }
        public double? MedianRxGain_dB { get; set; }
        public double? MedianTakeoff_Deg { get; set; }
        public double? MedianArrival_Deg { get; set; }
        public double? Muf_MHz_Median { get; set; }
        public double? Fot_MHz_Median { get; set; }
        public double? Hpf_MHz_Median { get; set; }
        /// <summary>
        /// Lists start empty so readers can enumerate them without null checks, though a setter can
        /// still assign null, which CloneDeep handles.
        /// </summary>
        public List<string> ModeTimeline { get; set; } = new();
        public List<string> ModeRuns { get; set; } = new();
        public string DominantMode { get; set; }
        public int? DominantHopCount { get; set; }
        public List<string> OkWindowsUtc { get; set; } = new();
        public List<string> BorderlineWindowsUtc { get; set; } = new();
        public List<int> NoModeHours { get; set; } = new();
        public bool SkipLikely { get; set; }
        public bool ManyHardCutoffs { get; set; }
        public List<string> Advice { get; set; } = new();

        /// <summary>
        /// Each list becomes a new list of the same elements, and a null list becomes an empty one.
        /// The elements are immutable strings or ints, so the copy shares no mutable state with the
        /// source.
        /// </summary>
        public BandInsightUi CloneDeep() => new()
        {
            Frequency_MHz = Frequency_MHz,
            MedianSnr_dB = MedianSnr_dB,
            BestSnr_dB = BestSnr_dB,
            MedianTxGain_dB = MedianTxGain_dB,
            MedianRxGain_dB = MedianRxGain_dB,
            MedianTakeoff_Deg = MedianTakeoff_Deg,
            MedianArrival_Deg = MedianArrival_Deg,
            Muf_MHz_Median = Muf_MHz_Median,
            Fot_MHz_Median = Fot_MHz_Median,
            Hpf_MHz_Median = Hpf_MHz_Median,
            ModeTimeline = (ModeTimeline != null) ? new List<string>(ModeTimeline) : new List<string>(),
            ModeRuns = (ModeRuns != null) ? new List<string>(ModeRuns) : new List<string>(),
            DominantMode = DominantMode,
            DominantHopCount = DominantHopCount,
            OkWindowsUtc = (OkWindowsUtc != null) ? new List<string>(OkWindowsUtc) : new List<string>(),
            BorderlineWindowsUtc = (BorderlineWindowsUtc != null) ? new List<string>(BorderlineWindowsUtc) : new List<string>(),
            NoModeHours = (NoModeHours != null) ? new List<int>(NoModeHours) : new List<int>(),
            SkipLikely = SkipLikely,
            ManyHardCutoffs = ManyHardCutoffs,
            Advice = (Advice != null) ? new List<string>(Advice) : new List<string>()
        };
    }

    public sealed class BatchError : ICloneable
    {
        /// <summary>
        /// JsonProperty fixes the serialized names independently of the C# property names. The
        /// empty defaults keep these strings non-null when the JSON omits a field.
        /// </summary>
        [JsonProperty("tag")] public string Tag { get; set; } = string.Empty;
        [JsonProperty("message")] public string Message { get; set; } = string.Empty;
        [JsonProperty("stackTrace")] public string StackTrace { get; set; } = string.Empty;

        public object Clone() => MemberwiseClone();
    }

    public readonly struct GeoPoint
    {
        public double LatDeg { get; }
        public double LonDeg { get; }

        /// <summary>
        /// Newtonsoft passes JSON fields to latDeg and lonDeg by name, because the get-only
        /// properties cannot be set after construction.
        /// </summary>
        [JsonConstructor]
        public GeoPoint(double latDeg, double lonDeg) { LatDeg = latDeg; LonDeg = lonDeg; }
        public override string ToString() => $"lat={LatDeg}, lon={LonDeg}";
        /// <summary>
        /// Enables var (lat, lon) = point.
        /// </summary>
        public void Deconstruct(out double latDeg, out double lonDeg) { latDeg = LatDeg; lonDeg = LonDeg; }
    }

    public sealed class MultiInsightsBestUi
    {
        [JsonProperty("TopCircuits")]
        public List<MultiInsightsPrimaryCircuitUi> TopCircuits { get; set; } = new();

        public MultiInsightsBestUi CloneDeep()
        {
            // A null TopCircuits gives an empty list in the copy instead of null.
            var copy = new MultiInsightsBestUi
            {
                // deep-clone each circuit
                TopCircuits = (TopCircuits ?? new List<MultiInsightsPrimaryCircuitUi>())
                    .Select(c => c.CloneDeep())
                    .ToList()
            };
            return copy;
        }
    }

    public sealed class MultiInsightsMetaUi
    {
        public double? Reliability_pct_Used { get; set; }
        public int? TopN_Used { get; set; }
        public string ScoringMethod { get; set; }
        public string SelectionPolicy { get; set; }
        public DateTime UtcGenerated { get; set; }
        public string Generator { get; set; }

        /// <summary>
        /// A shallow copy suffices because the members are values or immutable strings.
        /// </summary>
        public MultiInsightsMetaUi CloneDeep() => (MultiInsightsMetaUi)MemberwiseClone();
    }
}
