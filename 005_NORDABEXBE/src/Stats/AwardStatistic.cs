/*
 * Pairs one award item with its statistics, and flags whether the entry covers a whole reference
 * or one reference within a group and subgroup. Clone gives the copy its own cloned Statistics
 * while the AwardItem object stays shared with the original.
 */
using System;
using System.Runtime.Serialization;
using NORDABEX.BE.AW;

namespace NORDABEX.BE.Stats
{
    [Serializable]
    [DataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class AwardStatistic : ICloneable
    {
        [DataMember]
        public Statistics ItemStat { get; set; } = new Statistics();

        #region Public Methods

        public virtual object Clone()
        {
            var E = MemberwiseClone() as AwardStatistic;
            if (E is not null)
            {
                E.ItemStat = (Statistics)ItemStat.Clone();
                return E;
            }

            return new AwardStatistic();
        }


        [DataMember]
        public AwardItem Item { get; set; }

        [DataMember]
        public bool ReferenceWideStatistic { get; set; }

        #endregion
    }
}
