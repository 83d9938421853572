/*
 * Keeps cluster alert rules in a list where names are unique, ignoring surrounding spaces and
 * letter case. Adding a rule stores a copy, replaces any rule with the same name, and drops
 * nameless rules. Each rule holds filter lists and flags, gives a display name that marks disabled
 * rules, and builds a summary listing which filters are in use.
 */
using NORDABEX.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace NORDABEX.BE
{
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    [Serializable]
    public class ClusterAlerts : List<ClusterAlert>, ICloneable
    {
        public ClusterAlerts()
        {
        }

        /// <summary>
        /// A rule with an empty or null name is ignored. Otherwise the last rule with a matching
        /// name, ignoring case and surrounding spaces, is removed and a copy is appended, so a
        /// replaced rule moves to the end. Errors are logged and swallowed.
        /// </summary>
        public new void Add(ClusterAlert entity)
        {
            try
            {
                if (!entity.Valid)
                    return;

                for (int i = Count - 1; i >= 0; i--)
                {
                    if (this[i].Name.Trim().ToUpper() == entity.Name.Trim().ToUpper())
                    {
                        // Only one match is removed, because the loop stops at the first hit from
                        // the end.
                        RemoveAt(i);
                        break;
                    }
                }
                // The stored copy is shallow, so its filter lists are the same list objects as
                // those of the rule passed in.
                base.Add((ClusterAlert)entity.Clone());
            }
            catch (Exception ex)
            {

                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// Removes at most one rule, the last one whose trimmed, upper-cased name equals that of
        /// the argument. A null argument or null name is logged, not thrown.
        /// </summary>
        public new void Remove(ClusterAlert entity)
        {
            try
            {
                for (int i = Count - 1; i >= 0; i--)
                {
                    if (this[i].Name.Trim().ToUpper() == entity.Name.Trim().ToUpper())
                    {
                        RemoveAt(i);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

                Logger.LogWriter.Write(ex, Logger.LogWriter.LogTarget.File);
            }

        }


        public object Clone()
        {
            var alerts = new ClusterAlerts();
            foreach (var spot in this)
            {
                // Goes through the Add above, so each rule is cloned twice, nameless rules are
                // dropped and same-name duplicates collapse in the copy.
                alerts.Add((ClusterAlert)spot.Clone());
            }
            return alerts;
        }
    }

    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class ClusterAlert : ICloneable
    {
        public ClusterAlert() { }

        public override string ToString()
        {
            // Disabled rules get a fixed prefix in front of their name; enabled rules show the
            // bare name.
            return (Enabled == false ? dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501498) : string.Empty) + Name;
        }

        /// <summary>
        /// Not a data member, so it is computed on each read and never serialized. It adds one
        /// fixed phrase for each filter in use, shows only whether a filter is set and not its
        /// values, then trims and closes the text. A null list property throws here.
        /// </summary>
        public string RuleDescription
        {
            get
            {
                string r_ = dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501505) + Name + dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501589);
                if (CallsignList.Count > 0){
                    r_ += dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501597);
                }
                if (DxccList.Count > 0){
                    r_ += dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501601);
                }
                if (BandList.Count > 0){
                    r_ += dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501557);
                }
                if (EmissionTypeList.Count > 0){
                    r_ += dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501561);
                }
                if (ModeList.Count > 0){
                    r_ += dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501575);
                }
                if (ContinentList.Count > 0){
                    r_ += dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501659);
                }
                // The spotter callsign counts as set when it is non-empty, while the other filters
                // count as set when their list has any entry.
                if (!string.IsNullOrEmpty(SpotterCallsign)){
                    r_ += dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501663);
                }
                if (SpotterContinentList.Count > 0) {
                    r_ += dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501619);

                }
                if (SpotterDxccList.Count > 0) {
                    r_ += dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501635);
                }
                if (AwardCodes.Count > 0) {
                    r_ += dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501715);
                }

                r_ = r_.Trim() + dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543501718);
                return r_;
            }
        }

        [DataMember()]
        public bool Enabled { get; set; }

        [DataMember()]
        public string Name { get; set; } = string.Empty;

        [DataMember()]
        public string Description { get; set; } = string.Empty;

        [DataMember()]
        public int AwardSound { get; set; }

        [DataMember()]
        public bool IgnoreStatistics { get; set; }

        [DataMember()]
        public bool NewOne { get; set; }

        [DataMember()]
        public bool NotWorkedBand { get; set; }

        [DataMember()]
        public bool NotWorkedEmType { get; set; }

        [DataMember()]
        public bool NotWorkedBandEmType { get; set; }

        [DataMember()]
        public bool NotConfirmed { get; set; }

        [DataMember()]
        public bool NotConfirmedBand { get; set; }

        [DataMember()]
        public bool NotConfirmedEmType { get; set; }

        [DataMember()]
        public bool NotConfirmedBandEmType { get; set; }

        [DataMember()]
        public bool SendMail { get; set; }

        [DataMember()]
        public List<ClusterSourceEnum> ClusterSources { get; set; } = new List<ClusterSourceEnum>();

        [DataMember()]
        public List<string> CallsignList { get; set; } = new List<string>();

        [DataMember()]
        public List<int> DxccList { get; set; } = new List<int>();

        /// <summary>
        /// Band and mode filters use the Bands and Modes collections, so they keep those types' own
        /// helpers, unlike the plain lists beside them.
        /// </summary>
        [DataMember()]
        public Bands BandList { get; set; } = new Bands();

        [DataMember()]
        public List<EmissionTypeEnum> EmissionTypeList { get; set; } = new List<EmissionTypeEnum>();

        [DataMember()]
        public Modes ModeList { get; set; } = new Modes();

        [DataMember()]
        public int ExpirationInMin { get; set; }

        [DataMember()]
        public List<string> ContinentList { get; set; } = new List<string>();

        [DataMember()]
        public string SpotterCallsign { get; set; } = string.Empty;

        [DataMember()]
        public List<string> SpotterContinentList { get; set; } = new List<string>();

        [DataMember()]
        public List<int> SpotterDxccList { get; set; } = new List<int>();

        [DataMember()]
        public List<string> AwardCodes { get; set; } = new List<string>();

        [DataMember()]
        public bool SkipWorkedStations { get; set; }

        [DataMember()]
        public bool CurrentYearOnly { get; set; }

        [DataMember()]
        public List<ConfirmationTypeEnum> ConfirmationType { get; set; } = new List<ConfirmationTypeEnum>();

        /// <summary>
        /// Only a null or empty Name makes a rule invalid. A name made only of spaces passes,
        /// though it then matches every other such name in ClusterAlerts.
        /// </summary>
        public bool Valid
        {
            get
            {
                return !string.IsNullOrEmpty(Name);
            }
        }
        public object Clone()
        {
            // Shallow copy: every list property, including BandList and ModeList, stays shared
            // between the copy and the original.
            return MemberwiseClone() as ClusterAlert;
        }
    }
}
