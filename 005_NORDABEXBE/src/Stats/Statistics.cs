/*
 * Holds award statistics per country, per grid square and per band and mode as serializable data
 * contracts. CountryStatistic and GridSquareStatistic each wrap a Statistics object and hand it to
 * Statistics.GetShortStatistics. They pass a description made of the DXCC number followed by the
 * name or grid. GridSquareStatistics keeps grid entries cut to a fixed length and answers lookups
 * by exact key or by merging every entry that shares a prefix; GetStatistic hands back new or
 * cloned objects, not the stored ones. StatCounter holds five counters for one band and mode or
 * emission type, and StatCounters finds them, creates missing ones or sums them on the fly.
 */
#region Imports

using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.Framework;

#endregion

namespace NORDABEX.BE.Stats
{
    [Serializable, DataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class CountryStatistic : ICloneable
    {
        #region Constructors / Destructors

        public CountryStatistic()
        {
        }

        /// <summary>
        /// Copies only the identifying fields from the country; CountryStat keeps its fresh empty
        /// Statistics from the property initializer.
        /// </summary>
        public CountryStatistic(Country pCountry)
        {
            Dxcc = pCountry.Dxcc;
            CountryName = pCountry.CountryName;
            Valid = pCountry.Valid;
            Active = pCountry.Active;
        }

        #endregion

        #region Properties

        [DataMember]
        public int Dxcc { get; set; }

        [DataMember]
        public string CountryName { get; set; } = string.Empty;

        [DataMember]
        public Statistics CountryStat { get; set; } = new Statistics();

        [DataMember]
        public bool Valid { get; set; }

        [DataMember]
        public bool Active { get; set; }

        #endregion

        #region Public methods

        public ShortStatistics GetShortStatistics(List<string> pBandList, ConfirmationTypeEnum pConfirmationType)
        {
            // The int and string concatenate with no separator, so DXCC 291 with name "Italy"
            // gives the description "291Italy"; ShortStatistics then trims it.
            return CountryStat.GetShortStatistics(Dxcc + CountryName, Dxcc, pBandList, pConfirmationType);
        }

        public ShortStatistics GetShortStatistics(List<string> pBandList, List<ConfirmationTypeEnum> pConfirmationTypeList)
        {
            return CountryStat.GetShortStatistics(Dxcc + CountryName, Dxcc, pBandList, pConfirmationTypeList);
        }

        public virtual object Clone()
        {
            // MemberwiseClone is shallow, so the clone and the original share the same CountryStat
            // object.
            return MemberwiseClone() as CountryStatistic;
        }

        #endregion
    }

    [Serializable, CollectionDataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class CountryStatistics : List<CountryStatistic>, ICloneable
    {
        #region Constructors / Destructors

        public CountryStatistics()
        {
        }

        /// <summary>
        /// Builds one empty statistic per country in the list, copying DXCC, name and the two
        /// flags. If enumeration throws, the error is logged and the list keeps whatever entries
        /// were added so far.
        /// </summary>
        public CountryStatistics(Countries countries)
        {
            try
            {
                Clear();
                foreach (Country country in countries.CountryList)
                {
                    var cs = new CountryStatistic
                    {
                        Dxcc = country.Dxcc,
                        CountryName = country.CountryName,
                        Valid = country.Valid,
                        Active = country.Active
                    };
                    Add(cs);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LocalFile);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// This indexer hides List's positional indexer: the int is matched against Dxcc, not used
        /// as a position. It returns the first entry with that DXCC, or null when none exists,
        /// after a linear scan.
        /// </summary>
        public CountryStatistic this[int index]
        {
            get
            {
                foreach (var country in this)
                {
                    if (country.Dxcc == index)
                        return country;
                }
                return null;
            }
        }

        public virtual object Clone()
        {
            // Each element goes through CountryStatistic.Clone, so the new list holds new entries
            // that still share their Statistics objects with the originals.
            var cs = new CountryStatistics();
            foreach (var s in this)
                cs.Add((CountryStatistic)s.Clone());
            return cs;
        }

        #endregion
    }

    [Serializable, DataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class GridSquareStatistic : ICloneable
    {
        #region Constructors / Destructors

        public GridSquareStatistic()
        {
        }

        #endregion

        #region Properties

        [DataMember]
        public string GridSquare { get; set; } = string.Empty;

        [DataMember]
        public Country GridCountry { get; set; } = new Country();

        [DataMember]
        public Statistics GridSquareStat { get; set; } = new Statistics();

        #endregion

        #region Public methods

        public ShortStatistics GetShortStatistics(List<string> pBandList, ConfirmationTypeEnum pConfirmationType)
        {
            // Same description scheme as the country version, using the grid's country DXCC, so
            // DXCC 248 with grid "JN45" gives "248JN45".
            return GridSquareStat.GetShortStatistics(GridCountry.Dxcc + GridSquare, GridCountry.Dxcc, pBandList, pConfirmationType);
        }

        public ShortStatistics GetShortStatistics(List<string> pBandList, List<ConfirmationTypeEnum> pConfirmationTypeList)
        {
            return GridSquareStat.GetShortStatistics(GridCountry.Dxcc + GridSquare, GridCountry.Dxcc, pBandList, pConfirmationTypeList);
        }

        public virtual object Clone()
        {
            // Unlike CountryStatistic.Clone, this clones the country and the statistics too, so
            // editing the copy leaves the stored entry unchanged.
            return new GridSquareStatistic
            {
                GridSquare = this.GridSquare,
                GridCountry = (Country)GridCountry.Clone(),
                GridSquareStat = (Statistics)GridSquareStat.Clone()
            };
        }

        #endregion
    }

    [Serializable, CollectionDataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class GridSquareStatistics : List<GridSquareStatistic>, ICloneable
    {
        #region Constructors / Destructors

        /// <summary>
        /// Number of characters a grid square is cut to before it is stored or compared. The
        /// constructor always overwrites this default.
        /// </summary>
        private int gridSquareLength = 4;

        public GridSquareStatistics(int parLength)
        {
            setGridSquareLength(parLength);
        }

        private int getGridSquareLength()
        {
            return this.gridSquareLength;
        }

        private void setGridSquareLength(int parLength)
        {
            this.gridSquareLength = parLength;
        }

        #endregion


        #region Public methods

        /// <summary>
        /// The getter changes the list: when no entry matches the truncated grid and DXCC, it adds
        /// a new empty entry and returns it. A found entry is the stored object itself, not a copy.
        /// The scan runs from the end, so the most recently added match wins. Inside this class
        /// this[i] is List's positional indexer, because no int indexer is declared here.
        /// </summary>
        public GridSquareStatistic this[string gs, int dxcc]
        {
            get
            {
                for (var i = Count - 1; i >= 0; i--)
                {
                    if (this[i].GridSquare == FwStrings.TruncateString(gs, this.getGridSquareLength()) && this[i].GridCountry.Dxcc == dxcc)
                        return this[i];
                }
                var item = new GridSquareStatistic
                {
                    GridSquare = FwStrings.TruncateString(gs, this.getGridSquareLength()),
                    GridCountry = new Country { Dxcc = dxcc }
                };
                Add(item);
                return item;
            }
        }

        /// <summary>
        /// Blank input returns a new empty-grid statistic with the given DXCC, or 0 when none is
        /// given. Otherwise the grid is trimmed and upper-cased. With length 4, "jn45ab " becomes
        /// "JN45" and goes to an exact lookup. "jn" is shorter than 4, so it is treated as a prefix
        /// and merged. Any exception is logged, and a new empty statistic keyed by the raw input
        /// comes back.
        /// </summary>
        public GridSquareStatistic GetStatistic(string gs, int? dxcc = null)
        {
            // Check for null or empty gridsquare
            if (string.IsNullOrWhiteSpace(gs))
            {
                return CreateGridSquareStatistic(string.Empty, dxcc ?? 0);
            }

            try
            {
                string cleanGs = gs.Trim().ToUpper();

                if (cleanGs.Length >= getGridSquareLength())
                {
                    string lookupKey = FwStrings.TruncateString(cleanGs, getGridSquareLength());
                    return findSingleGridSquare(lookupKey, dxcc);
                }
                else
                {
                    return MergeMatchingGrids(cleanGs, dxcc);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LocalFile);
                return CreateGridSquareStatistic(gs, dxcc ?? 0);
            }
        }

        /// <summary>
        /// With a non-negative DXCC, only the entry for that exact grid and country counts. A clone
        /// is returned, or a new empty statistic when there is none. The key comparison here uses
        /// ordinal, case-sensitive string equality.
        /// </summary>
        private GridSquareStatistic findSingleGridSquare(string gridSquareKey, int? dxcc)
        {
            if (dxcc != null && dxcc >= 0)
            {
                for (var i = Count - 1; i >= 0; i--)
                {
                    if (this[i].GridSquare == gridSquareKey && this[i].GridCountry.Dxcc == dxcc.Value)
                        return (GridSquareStatistic)this[i].Clone();
                }

                return CreateGridSquareStatistic(gridSquareKey, dxcc.Value);
            }

            // With no usable DXCC, every country that shares this grid is gathered. The first hit
            // of the reverse scan, the most recently added entry, supplies the country used for
            // the result.
            var statsList = new List<Statistics>();
            Country primaryCountry = null;

            for (var i = Count - 1; i >= 0; i--)
            {
                if (this[i].GridSquare == gridSquareKey)
                {
                    statsList.Add(this[i].GridSquareStat);
                    if (primaryCountry == null)
                        primaryCountry = this[i].GridCountry;
                }
            }

            if (statsList.Count == 0)
                return CreateGridSquareStatistic(gridSquareKey, 0);

            // A single match needs no merging. This second reverse scan finds that same lone entry
            // and returns its clone.
            if (statsList.Count == 1)
                for (var i = Count - 1; i >= 0; i--)
                    if (this[i].GridSquare == gridSquareKey)
                        return (GridSquareStatistic)this[i].Clone();

            // Two or more matches are combined by Statistics.MergeMultiple into a new result
            // carrying the chosen country, with its DXCC or 0.
            var merged = Statistics.MergeMultiple(statsList);
            return CreateGridSquareStatistic(gridSquareKey, primaryCountry?.Dxcc ?? 0, primaryCountry, merged);
        }

        /// <summary>
        /// Collects every entry whose stored grid starts with the partial key, ignoring case,
        /// within one country when dxcc is zero or more, or across all countries otherwise. All
        /// matches are merged, even a single one. Example: with "JN45" and "JN61" both under DXCC
        /// 248, "JN" with no DXCC merges both. The result is keyed "JN" and takes its DXCC from the
        /// later-added entry. Blank input or an exception returns null rather than an empty
        /// statistic.
        /// </summary>
        public GridSquareStatistic MergeMatchingGrids(string partialKey, int? dxcc = null)
        {
            if (string.IsNullOrWhiteSpace(partialKey)) return null;

            try
            {
                var statsList = new List<Statistics>();
                Country primaryCountry = null;

                for (var i = Count - 1; i >= 0; i--)
                {
                    bool matchesGs = this[i].GridSquare.StartsWith(partialKey, StringComparison.OrdinalIgnoreCase);
                    // Ignore the country when dxcc is null or negative
                    bool matchesDxcc = dxcc == null || dxcc < 0 || this[i].GridCountry.Dxcc == dxcc.Value;

                    if (matchesGs && matchesDxcc)
                    {
                        statsList.Add(this[i].GridSquareStat);
                        if (primaryCountry == null)
                            primaryCountry = this[i].GridCountry;
                    }
                }

                if (statsList.Count == 0)
                    return CreateGridSquareStatistic(partialKey, dxcc ?? 0);

                var merged = Statistics.MergeMultiple(statsList);

                // A requested non-negative DXCC is kept as given; otherwise the DXCC of the first
                // matched entry is used, or 0 when it has none.
                int outputDxcc = (dxcc != null && dxcc >= 0) ? dxcc.Value : (primaryCountry?.Dxcc ?? 0);

                return CreateGridSquareStatistic(partialKey, outputDxcc, primaryCountry, merged);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LocalFile);
                return null;
            }
        }

        /// <summary>
        /// Builds a detached result. A passed country is cloned and then given the requested DXCC,
        /// so the stored entry's country is never changed. A passed Statistics object is used as
        /// is, not cloned.
        /// </summary>
        private GridSquareStatistic CreateGridSquareStatistic(string gs, int dxcc, Country country = null, Statistics stats = null)
        {
            var result = new GridSquareStatistic
            {
                GridSquare = gs,
            };

            if (country != null)
            {
                result.GridCountry = (Country)country.Clone();
                result.GridCountry.Dxcc = dxcc;
            }
            else
            {
                result.GridCountry = new Country { Dxcc = dxcc };
            }

            result.GridSquareStat = stats ?? new Statistics();
            return result;
        }

        public virtual object Clone()
        {
            // Carries the truncation length over so the copy stores and compares grids the same
            // way.
            var gs = new GridSquareStatistics(this.getGridSquareLength());
            foreach (var s in this)
                gs.Add((GridSquareStatistic)s.Clone());

            return gs;
        }


        #endregion
    }

    [Serializable, DataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class ShortStatistic : ICloneable
    {
        #region Properties

        [DataMember]
        public string Band { get; set; } = string.Empty;

        public ShortStatistic()
        {
        }



        [DataMember]
        public ShortStatusEnum Phone { get; set; }

        [DataMember]
        public ShortStatusEnum CW { get; set; }

        [DataMember]
        public ShortStatusEnum DIGITAL { get; set; }


        #endregion

        #region Public methods

        public object Clone()
        {
            // All members are a string and enum values, so a memberwise copy is fully independent
            // of the original.
            return MemberwiseClone() as ShortStatistic;
        }
        #endregion
    }

    [Serializable, CollectionDataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class ShortStatistics : List<ShortStatistic>, ICloneable
    {
        #region Constructors / Destructors

        public ShortStatistics(string pDescription, int pDxcc)
        {
            // Trim is called directly on the argument, so the description must not be null.
            Description = pDescription.Trim();
            Dxcc = pDxcc;
        }

        #endregion

        #region Properties

        [DataMember]
        public string Description { get; set; } = string.Empty;

        [DataMember]
        public int Dxcc { get; set; }

        [DataMember]
        public List<ConfirmationTypeEnum> ConfirmationTypeList { get; set; } = new List<ConfirmationTypeEnum>();

        #endregion

        #region Public methods

        /// <summary>
        /// Matches the band after trimming and upper-casing both sides, so " 20m" finds "20M". It
        /// returns a clone, so changes to the result do not reach the list, or null when no band
        /// matches.
        /// </summary>
        public ShortStatistic this[string band]
        {
            get
            {
                foreach (var b in this)
                {
                    if (b.Band.Trim().ToUpper() == band.Trim().ToUpper())
                        return (ShortStatistic)b.Clone();
                }
                return null;
            }
        }

        public object Clone()
        {
            // Only Description, Dxcc and the items are copied; the clone starts with its own empty
            // ConfirmationTypeList.
            var ss = new ShortStatistics(Description, Dxcc);
            foreach (var s in this)
                ss.Add((ShortStatistic)s.Clone());

            return ss;
        }

        #endregion
    }

    [Serializable, DataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class StatCounter : ICloneable
    {
        #region Constructors / Destructors

        /// <summary>
        /// When a mode is given, its EmissionType overrides the emissionType argument, so the two
        /// can never disagree on a counter built with a mode.
        /// </summary>
        public StatCounter(string band = "", Mode mode = null, EmissionTypeEnum emissionType = 0)
        {
            Band = band;
            Mode = mode;

            if (mode != null)
            {
                EmissionType = mode.EmissionType;
            }
            else
            {
                EmissionType = emissionType;
            }
        }

        #endregion

        #region Properties

        [DataMember]
        public string Band { get; set; } = string.Empty;

        [DataMember]
        public Mode Mode { get; set; }

        [DataMember]
        public EmissionTypeEnum EmissionType { get; private set; }

        [DataMember]
        public int Worked { get; set; }

        [DataMember]
        public int Confirmed { get; set; }

        [DataMember]
        public int Validated { get; set; }

        [DataMember]
        public int Submitted { get; set; }

        [DataMember]
        public int Granted { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Adds the other counter's five totals to this one only when they are compatible. The
        /// other's band must be null or equal to this band. When both have modes, their emission
        /// types must match. When this counter has no mode, its EmissionType must be NONE or equal
        /// the other's. When this counter has a mode but the other has none, no emission check is
        /// made. Any rejection returns silently with nothing added.
        /// </summary>
        public void Merge(StatCounter pStatCounter)
        {
            try
            {
                if (pStatCounter == null) return;
                if (pStatCounter.Band != null && pStatCounter.Band != Band) return;
                if (Mode != null && pStatCounter.Mode != null)
                {
                    if (pStatCounter.Mode.EmissionType != Mode.EmissionType) return;
                }
                else if (Mode == null)
                {
                    if (EmissionType != EmissionTypeEnum.NONE && EmissionType != pStatCounter.EmissionType) return;
                }

                Worked += pStatCounter.Worked;
                Confirmed += pStatCounter.Confirmed;
                Validated += pStatCounter.Validated;
                Submitted += pStatCounter.Submitted;
                Granted += pStatCounter.Granted;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LocalFile);
            }
        }

        /// <summary>
        /// Applies exactly the same compatibility checks and sums as Merge, so the other counter's
        /// band must still be null or equal to this one's.
        /// </summary>
        public void MergeAllBands(StatCounter pStatCounter)
        {
            try
            {
                if (pStatCounter == null) return;
                if (pStatCounter.Band != null && pStatCounter.Band != Band) return;
                if (Mode != null && pStatCounter.Mode != null)
                {
                    if (pStatCounter.Mode.EmissionType != Mode.EmissionType) return;
                }
                else if (Mode == null)
                {
                    if (EmissionType != EmissionTypeEnum.NONE && EmissionType != pStatCounter.EmissionType) return;
                }

                Worked += pStatCounter.Worked;
                Confirmed += pStatCounter.Confirmed;
                Validated += pStatCounter.Validated;
                Submitted += pStatCounter.Submitted;
                Granted += pStatCounter.Granted;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LocalFile);
            }
        }

        public object Clone()
        {
            // A shallow copy: the counts are copied, but the clone shares the same Mode object.
            return MemberwiseClone() as StatCounter;
        }

        #endregion
    }

    [Serializable, CollectionDataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class StatCounters : List<StatCounter>, ICloneable
    {
        #region Constructors / Destructors

        public StatCounters()
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns the first StatCounter with the requested band and Mode data, adding a new one when none exists.
        /// </summary>
        /// <param name="band">The requested band</param>
        /// <param name="mode">The requested mode</param>
        public StatCounter this[string band, Mode mode]
        {
            // The getter adds to the list when nothing matches. Counters with a null Mode are
            // never matched, so a call with a null mode adds a fresh counter every time. A new
            // counter takes its EmissionType from the mode through the constructor, not NONE.
            get
            {
                foreach (StatCounter s in this)
                {
                    if (s.Band == band && s.Mode != null && s.Mode.Equals(mode))
                        return s;
                }
                var sc = new StatCounter(band, mode, EmissionTypeEnum.NONE);
                Add(sc);
                return sc;
            }
        }

        public StatCounter this[string band, EmissionTypeEnum emissionType]
        {
            // Builds a new aggregate that is never added to the list. NONE sums every counter on
            // the band; any other type sums only counters of that type. Example: two "20m"
            // counters with Worked 2 and 5 of different types give 7 for NONE and 2 or 5 for a
            // single type. Merge accepts each one, because the result has no Mode and its type was
            // already checked here.
            get
            {
                var result = new StatCounter(band, null, emissionType);

                foreach (StatCounter s in this)
                {
                    if (s.Band == band)
                    {
                        if (s.EmissionType == emissionType || emissionType == EmissionTypeEnum.NONE)
                        {
                            result.Merge(s);
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// A helper function to get the band statstics regardless of mode.
        /// </summary>
        /// <param name="band">The requested band</param>
        public StatCounter GetBand(string band)
        {
            // Returns the stored counter itself when one on this band has EmissionType NONE, so
            // changes to it persist. Otherwise it returns a new zeroed counter that is not added
            // to the list. Counters created through the band-and-mode indexer carry their mode's
            // type and are not found here.
            try
            {
                foreach (StatCounter s in this)
                {
                    if (s.Band == band && s.EmissionType == EmissionTypeEnum.NONE)
                        return s;
                }

                return new StatCounter(band, null, EmissionTypeEnum.NONE);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LocalFile);
                return new StatCounter(band, null, EmissionTypeEnum.NONE);
            }
        }

        public object Clone()
        {
            // Each counter is cloned shallowly, so the copies still share Mode objects with the
            // originals.
            var sc = new StatCounters();
            foreach (var s in this)
                sc.Add((StatCounter)s.Clone());
            return sc;
        }

        #endregion
    }

    [Serializable, DataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class Statistic : ICloneable
    {
        #region Constructors / Destructors

        public Statistic(ConfirmationTypeEnum pConfirmationType)
        {
            // Overrides the -1 default from the property initializer, so a constructed instance
            // always holds the given type.
            ConfirmationType = pConfirmationType;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The Confirmation Type
        /// </summary>
        [DataMember]
        public ConfirmationTypeEnum ConfirmationType { get; set; } = (ConfirmationTypeEnum)(-1);

        [DataMember]
        public BandModeConfirmationStatusList BMConfStatus { get; set; } = new BandModeConfirmationStatusList();

        [DataMember]
        public BandModeAwardStatusList BMAwardStatus { get; set; } = new BandModeAwardStatusList();

        /// <summary>
        /// Checks if they were any QSOs
        /// </summary>

        public Boolean Worked
        {
            // True as soon as any band and mode entry reports Worked; an empty list gives false.
            get
            {
                foreach (BandModeConfirmationStatus bm in BMConfStatus)
                {
                    if (bm.Worked) return true;
                }

                return false;
            }
        }

        #endregion

        #region Public methods

        public virtual object Clone()
        {
            // Deep copy: both status lists are rebuilt from clones of their entries, so the copy
            // and the original share no list items.
            var s = new Statistic(ConfirmationType);
            foreach (var b in BMConfStatus)
                s.BMConfStatus.Add((BandModeConfirmationStatus)b.Clone());
            foreach (var b in BMAwardStatus)
                s.BMAwardStatus.Add((BandModeAwardStatus)b.Clone());
            return s;
        }

        #endregion
    }
}
