using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using NORDABEX.BE.AW;
using NORDABEX.Common;

namespace NORDABEX.BE
{
    /// <summary>
    /// One cluster spot (ProgramStorage.TheCluster and TheSuperCluster hold them): the station
    /// spotted, where and how, who spotted it, and what the program worked out about it (country,
    /// bearings, propagation, worked-before state, grid colours).
    /// </summary>
    [Serializable]
    public class ClusterItem : ICloneable
    {
        // The spot
        public string Callsign { get; set; } = string.Empty;
        public string PureCallsign { get; set; } = string.Empty;
        public decimal Frequency { get; set; }
        public string Band { get; set; } = string.Empty;
        public Mode SpotMode { get; set; } = new Mode();
        public EmissionTypeEnum EmissionType { get; set; }
        public ModulationTypeEnum ModulationType { get; set; }
        public string Note { get; set; } = string.Empty;
        public List<string> NoteList { get; set; } = new List<string>();
        public string ExtendedNote { get; set; } = string.Empty;
        public string ClusterOriginalMessage { get; set; } = string.Empty;
        public string EventFilter { get; set; } = string.Empty;
        public QsoReferences References { get; set; } = new QsoReferences();
        public ClusterSourceEnum SpotSource { get; set; }
        public DataQualityEnum DataQuality { get; set; }

        // When: Date "dd-MM-yyyy" and Time "HH:mm:ss" as the feed gives them, ReceivedDateTime as
        // yyyyMMddHHmmssfff.
        public string Date { get; set; } = string.Empty;
        public string Time { get; set; } = string.Empty;
        public DateTime SpotTime { get; set; }
        public DateTime Received { get; set; } = DateTime.UtcNow;
        public long ReceivedDateTime { get; set; }
        public DateTime DATARECEIVED { get; set; }

        // The station spotted
        public Country Country { get; set; } = new Country();
        public string Pfx { get; set; } = string.Empty;
        public string State { get; set; } = string.Empty;
        public string Continent { get; set; } = string.Empty;
        public int CQZone { get; set; }
        public int ITUZone { get; set; }
        public string CallsignLocator { get; set; } = string.Empty;
        public Image Flag { get; set; }
        public bool LotwUser { get; set; }
        public WorkedBeforeEnum WorkedBefore { get; set; } = WorkedBeforeEnum.NotVerified;

        // The spotter
        public string Reporter { get; set; } = string.Empty;
        public string ReporterContinent { get; set; } = string.Empty;
        public Country SpotCountry { get; set; }
        /// <summary>
        /// True when the spot is the user's own.
        /// </summary>
        public bool Spotter { get; set; }

        // Path and propagation (-9999 / -1: not calculated)
        public double Distance { get; set; }
        public int Azimuth { get; set; }
        public int BearingShortPath { get; set; }
        public int BearingLongPath { get; set; }
        public bool LongPath { get; set; }
        public double SignalToNoiseRatio { get; set; } = -9999;
        public double SdBW { get; set; } = -9999;
        public int Reliability { get; set; } = -1;
        public double MufDay { get; set; } = -1;
        public string VoacapLastCheck { get; set; } = string.Empty;
        public double SFI { get; set; }
        public decimal AIndex { get; set; }
        public decimal KIndex { get; set; }
        public decimal Sunspots { get; set; }
        public int Ranking { get; set; }
        public bool ProcessedWithThrottling { get; set; }

        // Map marker
        public double LAT { get; set; }
        public double LNG { get; set; }
        public double ALT { get; set; }
        public double Speed { get; set; }
        public int CAT_SINHRO_ID { get; set; }

        // Display
        public DataGridCellColors RowCellColor { get; set; } = new DataGridCellColors();
        public ClusterItem StatisticItem { get; set; }

        public override string ToString() => Callsign + " " + Frequency.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + Note;

        public object Clone()
        {
            ClusterItem ret = (ClusterItem)MemberwiseClone();
            ret.NoteList = NoteList == null ? new List<string>() : new List<string>(NoteList);
            ret.References = References == null ? new QsoReferences() : (QsoReferences)References.Clone();
            ret.RowCellColor = RowCellColor == null ? new DataGridCellColors() : (DataGridCellColors)RowCellColor.Clone();
            return ret;
        }
    }

    /// <summary>
    /// A list of cluster spots, with the look-ups the cluster and its managers use.
    /// </summary>
    [Serializable]
    public class ClusterItems : List<ClusterItem>, ICloneable
    {
        public ClusterItems()
        {
        }

        public ClusterItems(IEnumerable<ClusterItem> items) : base(items)
        {
        }

        private static bool SameCall(ClusterItem item, string callsign) =>
            item != null && string.Equals(item.Callsign?.Trim(), callsign?.Trim(), StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// The latest spot of the callsign on the band, or null.
        /// </summary>
        public ClusterItem GetByCallsign(string callsign, string band)
        {
            return this.LastOrDefault(i => SameCall(i, callsign) && string.Equals(i.Band, band, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The latest spot of the callsign on the band and emission type from the source, or null.
        /// </summary>
        public ClusterItem GetByCallsign(string callsign, string band, EmissionTypeEnum emissionType, ClusterSourceEnum source)
        {
            return this.LastOrDefault(i => SameCall(i, callsign) && string.Equals(i.Band, band, StringComparison.OrdinalIgnoreCase)
                && i.EmissionType == emissionType && i.SpotSource == source);
        }

        /// <summary>
        /// Another spot of the same station already in the list (the latest), or null.
        /// </summary>
        public ClusterItem GetExisting(ClusterItem item)
        {
            return item == null ? null : this.LastOrDefault(i => !ReferenceEquals(i, item) && SameCall(i, item.Callsign));
        }

        /// <summary>
        /// Makes the worked-before state of the callsign's spots to be checked again (after a QSO
        /// with it); returns how many spots were marked.
        /// </summary>
        public int MarkUnchecked(string callsign)
        {
            int count = 0;
            foreach (ClusterItem item in this)
            {
                if (SameCall(item, callsign) || (item != null && string.Equals(item.PureCallsign?.Trim(), callsign?.Trim(), StringComparison.OrdinalIgnoreCase)))
                {
                    item.WorkedBefore = WorkedBeforeEnum.NotVerified;
                    count++;
                }
            }
            return count;
        }

        public object Clone()
        {
            return new ClusterItems(this.Select(i => i == null ? null : (ClusterItem)i.Clone()));
        }
    }
}
