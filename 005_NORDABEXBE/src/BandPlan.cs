/*
 * Maps frequencies to bands through an ordered list of ranges tagged with a Region and Dxcc
 * number, and answers lookups of band, modulation type, emission type and radio mode. A range with
 * BandUpperLimit set covers Start through End inclusive; otherwise it covers Start up to but not
 * including End. Lookups scan Range in list order, so overlapping ranges are resolved by position,
 * and radio modes come from the FreqMode table, matched exactly or within 0.500 depending on the
 * method. The bound helpers pick the lowest Start and highest End among ranges sharing a band
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using NORDABEX.Logger;

namespace NORDABEX.BE
{
    /// <summary>
    /// Band plan.
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/BE")]
    [Serializable()]
    public class BandPlan : System.ICloneable
    {
        public BandPlan()
        {
        }

        #region Public properties.
        /// <summary>
        /// Region.
        /// </summary>
        [DataMember]
        public int Region { get; set; }

        /// <summary>
        /// DXCC.
        /// </summary>
        [DataMember]
        public int Dxcc { get; set; }

        /// <summary>
        /// Bandplan range.
        /// </summary>
        [DataMember]
        public List<BandPlanRange> Range { get; set; } = new List<BandPlanRange>();

        /// <summary>
        /// Not serialized, so it holds false after deserialization.
        /// </summary>
        [IgnoreDataMember]
        public bool UserBandPlan { get; set; }

        [DataMember]
        public List<string> SpecialFrequencies { get; set; } = new List<string>();

        /// <summary>
        /// Frequency-to-mode table, not serialized; it starts empty, and the lookups below find a
        /// radio mode only for frequencies stored in it.
        /// </summary>
        [IgnoreDataMember]
        internal Dictionary<decimal, Mode> FreqMode = new Dictionary<decimal, Mode>();
        #endregion

        #region ICloneable Members
        public object Clone()
        {
            // MemberwiseClone copies references, so the clone shares FreqMode and
            // SpecialFrequencies with this instance; only Range is replaced below, with a clone of
            // each range.
            BandPlan clone = this.MemberwiseClone() as BandPlan;
            clone.Range = new List<BandPlanRange>();
            foreach (BandPlanRange bpr in this.Range)
            {
                clone.Range.Add((BandPlanRange)bpr.Clone());
            }

            return clone;
        }
        #endregion

        #region Public methods.
        /// <summary>
        /// Scans every range without stopping, so when ranges overlap the last match sets band,
        /// modulation and emission, and a later match with no FreqMode entry leaves an earlier
        /// match's mode in place. The mode needs an exact key match; outputs stay empty, None and
        /// null when nothing matches.
        /// </summary>
        public void GetBandFullInfo(decimal frequency, out string band, out NORDABEX.Common.ModulationTypeEnum modulationType, out NORDABEX.Common.EmissionTypeEnum emissionType, out Mode radioMode)
        {
            radioMode = null;
            band = string.Empty;
            modulationType = NORDABEX.Common.ModulationTypeEnum.None;
            emissionType = NORDABEX.Common.EmissionTypeEnum.None;

            foreach (BandPlanRange bpr in this.Range)
            {
                if (bpr.BandUpperLimit)
                {
                    // Inclusive upper bound: with Start 14000 and End 14350, a frequency of 14350
                    // matches here but would not match in the half-open branch below.
                    if ((bpr.Start <= frequency) && (frequency <= bpr.End))
                    {
                        band = bpr.Band;
                        modulationType = bpr.ModulationType;
                        emissionType = bpr.EmissionType;

                        Mode mode;
                        if (this.FreqMode.TryGetValue(frequency, out mode))
                        {
                            // Builds a new Mode from the stored name rather than handing out the
                            // table's own instance.
                            radioMode = new Mode(mode.RadioModeName);
                        }
                    }
                }
                else if ((bpr.Start <= frequency) && (frequency < bpr.End))
                {
                    band = bpr.Band;
                    modulationType = bpr.ModulationType;
                    emissionType = bpr.EmissionType;

                    Mode mode;
                    if (this.FreqMode.TryGetValue(frequency, out mode))
                    {
                        radioMode = new Mode(mode.RadioModeName);
                    }
                }
            }
        }

        /// <summary>
        /// Works like GetBandFullInfo but returns at the first matching range, so list order
        /// decides overlaps; gives an empty string, None types and a null mode when no range
        /// matches.
        /// </summary>
        public string GetBandInfo(decimal frequency, out NORDABEX.Common.ModulationTypeEnum modulationType, out NORDABEX.Common.EmissionTypeEnum emissionType, out Mode radioMode)
        {
            radioMode = null;
            modulationType = NORDABEX.Common.ModulationTypeEnum.None;
            emissionType = NORDABEX.Common.EmissionTypeEnum.None;

            foreach (BandPlanRange bpr in this.Range)
            {
                if (bpr.BandUpperLimit)
                {
                    if ((bpr.Start <= frequency) && (frequency <= bpr.End))
                    {
                        modulationType = bpr.ModulationType;
                        emissionType = bpr.EmissionType;
                        Mode mode;
                        if (this.FreqMode.TryGetValue(frequency, out mode))
                        {
                            radioMode = new Mode(mode.RadioModeName);
                        }

                        return bpr.Band;
                    }
                }
                else if ((bpr.Start <= frequency) && (frequency < bpr.End))
                {
                    modulationType = bpr.ModulationType;
                    emissionType = bpr.EmissionType;
                    Mode mode;
                    if (this.FreqMode.TryGetValue(frequency, out mode))
                    {
                        radioMode = new Mode(mode.RadioModeName);
                    }

                    return bpr.Band;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the midpoint of the lowest Start and highest End among ranges whose Band equals
        /// band (ordinal, case-sensitive). Ranges 14000–14070 and 14070–14350 give (14000 + 14350)
        /// / 2 = 14175; no matching range gives 0.
        /// </summary>
        public decimal GetBandMiddleFreq(string band)
        {
            decimal lowerBound, upperBound;

            try
            {
                // Get lower bound
                lowerBound = 0;
                foreach (BandPlanRange bpr in this.Range)
                {
                    if (bpr.Band == band)
                    {
                        // Zero means no bound found yet, so the first match is always taken; a
                        // range starting at 0 cannot stay the minimum because the next match
                        // replaces it.
                        if ((bpr.Start <= lowerBound) || (lowerBound == 0))
                        {
                            lowerBound = bpr.Start;
                        }
                    }
                }

                // Get upper bound
                upperBound = 0;
                foreach (BandPlanRange bpr in this.Range)
                {
                    if (bpr.Band == band)
                    {
                        if ((bpr.End >= upperBound) || (upperBound == 0))
                        {
                            upperBound = bpr.End;
                        }
                    }
                }
                // Both bounds must be positive, so a band whose lowest range starts at 0 yields 0
                // rather than a midpoint.
                if (lowerBound > 0 && upperBound > 0)
                    return (lowerBound + upperBound) / 2;
                else
                    return 0;
            }
            catch
			{
			}
            
            // Reached only when the scan throws, for example when Range is null.
            return 0;

        }
        /// <summary>
        /// Returns the lowest Start among ranges named band, or 0 when none match or the scan
        /// throws.
        /// </summary>
        public decimal GetBandLowerFreq(string band)
        {
            decimal lowerBound;

            try
            {
                // Get lower bound
                lowerBound = 0;
                foreach (BandPlanRange bpr in this.Range)
                {
                    if (bpr.Band == band)
                    {
                        if ((bpr.Start <= lowerBound) || (lowerBound == 0))
                        {
                            lowerBound = bpr.Start;
                        }
                    }
                }

                return lowerBound;
            }
            catch
            {
            }

            return 0;

        }
        /// <summary>
        /// Returns the highest End among ranges named band, or 0 when none match or the scan
        /// throws.
        /// </summary>
        public decimal GetBandUpperFreq(string band)
        {
            decimal upperBound;

            try
            {
                // Get upper bound
                upperBound = 0;
                foreach (BandPlanRange bpr in this.Range)
                {
                    if (bpr.Band == band)
                    {
                        if ((bpr.End >= upperBound) || (upperBound == 0))
                        {
                            upperBound = bpr.End;
                        }
                    }
                }

                return upperBound;
            }
            catch
            {
            }

            return 0;

        }

        /// <summary>
        /// Returns the band of the first matching range and takes a mode from FreqMode whose key
        /// lies within 0.500 of the frequency, inclusive at both ends: 14074.3 matches a key of
        /// 14074.0 but not 14073.7. The band is returned even when no mode is found.
        /// </summary>
        public string GetBand(decimal frequency, out Mode radioMode)
        {
            radioMode = null;

            foreach (BandPlanRange bpr in this.Range)
            {
                if (bpr.BandUpperLimit)
                {
                    if ((bpr.Start <= frequency) && (frequency <= bpr.End))
                    {
                        // When several keys fall in the window, dictionary enumeration order
                        // decides which one is used; the loop stops at the first.
                        foreach (var mode in FreqMode)
                        {
                            if (mode.Key >= frequency - 0.500m && mode.Key <= frequency + 0.500m)
                            {
                                radioMode = new Mode(mode.Value.RadioModeName);
                                LogWriter.Write("setting mode for " + frequency.ToString() + " with mode " + (radioMode?.RadioModeName ?? "null") + " in spot " + bpr.Band, LogWriter.Level.DEBUG);
                                break;
                            }
                        }
                        return bpr.Band;
                    }
                }
                else if ((bpr.Start <= frequency) && (frequency < bpr.End))
                {
                    foreach (var mode in FreqMode)
                    {
                        if (mode.Key >= frequency - 0.500m && mode.Key <= frequency + 0.500m)
                        {
                            radioMode = new Mode(mode.Value.RadioModeName);
                            LogWriter.Write("setting mode for " + frequency.ToString() + " with mode " + (radioMode?.RadioModeName ?? "null") + " in spot " + bpr.Band, LogWriter.Level.DEBUG);
                            break;
                        }
                    }
                    return bpr.Band;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// First matching range wins; None when the frequency lies in no range.
        /// </summary>
        public NORDABEX.Common.ModulationTypeEnum GetModulationType(decimal frequency)
        {
            foreach (BandPlanRange bpr in this.Range)
            {
                if (bpr.BandUpperLimit)
                {
                    if ((bpr.Start <= frequency) && (frequency <= bpr.End))
                    {
                        return bpr.ModulationType;
                    }
                }
                else if ((bpr.Start <= frequency) && (frequency < bpr.End))
                {
                    return bpr.ModulationType;
                }
            }

            return NORDABEX.Common.ModulationTypeEnum.None;
        }

        /// <summary>
        /// Same scan as GetModulationType, returning the emission type of the first matching range
        /// or None.
        /// </summary>
        public NORDABEX.Common.EmissionTypeEnum GetEmissionType(decimal frequency)
        {
            foreach (BandPlanRange bpr in this.Range)
            {
                if (bpr.BandUpperLimit)
                {
                    if ((bpr.Start <= frequency) && (frequency <= bpr.End))
                    {
                        return bpr.EmissionType;
                    }
                }
                else if ((bpr.Start <= frequency) && (frequency < bpr.End))
                {
                    return bpr.EmissionType;
                }
            }

            return NORDABEX.Common.EmissionTypeEnum.None;
        }

        /// <summary>
        /// Maps each band name to the lowest Start among its ranges, so ranges starting at 14070
        /// and 14000 give 14000. Any exception, such as a null band name used as a key, is logged
        /// to file and an empty dictionary is returned.
        /// </summary>
        public Dictionary<string, decimal> GetBands()
        {
            try
            {
                Dictionary<string, decimal> bands = new Dictionary<string, decimal>();
                foreach (BandPlanRange bpr in this.Range)
                {
                    if (bands.ContainsKey(bpr.Band))
                    {
                        if (bands[bpr.Band] > bpr.Start)
                            bands[bpr.Band] = bpr.Start;
                    }
                    else
                        bands.Add(bpr.Band, bpr.Start);
                }

                return bands;
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex,NORDABEX.Logger.LogWriter.LogTarget.FILE);
                return new Dictionary<string, decimal>();
            }
        }

        /// <summary>
        /// True when Range holds at least one entry; a null Range makes Count throw, which yields
        /// false.
        /// </summary>
        public bool Valid()
        {
            try
            {
                return this.Range.Count() > 0;
            }
            catch
            {
            }

            return false;
        }
        #endregion
    }
}
