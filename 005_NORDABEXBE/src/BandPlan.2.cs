/*
 * Holds band plans keyed by Region and Dxcc. Add settles clashes between user and default plans,
 * and the two-index indexer picks a plan by Dxcc and then by Region. RecalculateLimits takes a
 * Modes list and fills in data that is not stored: each range's BandUpperLimit flag and each
 * plan's FreqMode entries built from its SpecialFrequencies strings.
 */
using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace NORDABEX.BE
{
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    [Serializable]
    public class BandPlanList : List<BandPlan>
    {
        public BandPlanList()
        {
        }

        /// <summary>
        /// Scans from the end, so the most recently added plan with the same Region and Dxcc is the
        /// one compared, and its kind decides the outcome.
        /// </summary>
        public new void Add(BandPlan entity)
        {
            try
            {
                for (int i = Count - 1; i >= 0; i--)
                {
                    if (this[i].Region == entity.Region && this[i].Dxcc == entity.Dxcc)
                    {
                        // An existing user plan with an incoming default plan ends the scan and
                        // falls through to the append below, so both end up in the list.
                        if (this[i].UserBandPlan && !entity.UserBandPlan)
                            break;

                        // When both plans are user plans, or both are default plans, the plan
                        // already present is kept and the incoming one is dropped.
                        if (entity.UserBandPlan && this[i].UserBandPlan)
                            return;

                        if (!this[i].UserBandPlan && !entity.UserBandPlan)
                            return;

                        // A user plan replaces a default plan, and the replacement goes to the end
                        // of the list rather than to the old position.
                        if (!this[i].UserBandPlan && entity.UserBandPlan)
                        {
                            RemoveAt(i);
                            base.Add(entity);

                            return;
                        }
                    }
                }
                base.Add(entity);
            }
            catch (Exception ex)
            {

                // Errors are logged to file and swallowed, so the caller cannot tell whether the
                // plan was stored.
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }

        }

        public void RecalculateLimits(Modes e_)
        {
            try
            {
                LogWriter.Write(dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501451));

                foreach (var bandPlan in this)
                {
                    try
                    {
                        // Collects the distinct band names in range order. For each name, only the
                        // range with the largest End is flagged: ranges ending at 14.07 and 14.35
                        // flag the 14.35 one. Flags set earlier are never cleared here.
                        List<string> bandList = new List<string>();
                        foreach (var bandPlanRange in bandPlan.Range)
                        {
                            if (!bandList.Contains(bandPlanRange.Band))
                                bandList.Add(bandPlanRange.Band);
                        }

                        foreach (var band in bandList)
                        {
                            bandPlan.Range.Where(k_ => k_.Band == band).OrderByDescending(k_ => k_.End).First().BandUpperLimit = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while flagging one plan is logged with its Region and Dxcc,
                        // and the loop goes on to the next plan.
                        LogWriter.Write(dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501400) + bandPlan.Region + dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499451) + bandPlan.Dxcc, ex, LogWriter.LogTarget.File);
                    }
                    try
                    {
                        foreach (var freq in bandPlan.SpecialFrequencies)
                        {
                            // The part before '|' must parse as a decimal in the current culture,
                            // and the part after it must name a mode that Modes knows. The value
                            // is divided by 1000, so "14074|M" adds 14.074 for mode M.
                            string[] freqArr = freq.Split('|');
                            if (decimal.TryParse(freqArr[0], out var fValue) && e_.GetByModeName(freqArr[1]) != null)
                                bandPlan.FreqMode.Add(fValue / 1000, e_.GetByModeName(freqArr[1]));
                        }
                    }
                    catch (Exception)
                    {

                        // Rethrowing hands the error to the outer catch, which logs it and skips
                        // every remaining plan.
                        throw;
                    }
                }
                LogWriter.Write(dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543499400));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        public BandPlan this[int i_, int j_]
        {
            get
            {
                // A nonzero Dxcc match wins over a Region match, and a Dxcc of 0 never matches.
                // When nothing matches, a new empty BandPlan comes back rather than null.
                BandPlan bpk = this.FirstOrDefault(bp_ => bp_.Dxcc == j_ && bp_.Dxcc != 0) ??
                     this.FirstOrDefault(bp_ => bp_.Region == i_) ??
                     new BandPlan();
                return bpk;
            }
        }
    }

    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class BandPlanRange : ICloneable
    {

        [DataMember]
        public string Band { get; set; } = string.Empty;

        [DataMember]
        public decimal Start { get; set; }

        [DataMember]
        public decimal End { get; set; }

        [DataMember]
        public EmissionTypeEnum EmissionType { get; set; }

        [DataMember]
        public ModulationTypeEnum ModulationType { get; set; }

        /// <summary>
        /// Not a data member and ignored by XML serialization, so it is lost on a round trip and is
        /// set again by RecalculateLimits.
        /// </summary>
        [XmlIgnore]
        public bool BandUpperLimit { get; set; }

        public object Clone()
        {
            // Every member is a string, decimal, enum or bool, so this shallow copy shares nothing
            // that can change.
            return MemberwiseClone() as BandPlanRange;
        }
    }
}
