/*
 * Collects the statistics of one award, named by AwardCode, holding two kinds of entries.
 * Reference-wide entries are keyed by reference code alone, while the others are keyed by
 * reference code, group and subgroup. The two indexers find an entry of their kind or create and
 * add one, returning the stored instance so callers can update it in place. The GetBy methods
 * return clones instead, and the counter methods add up StatCounter results across reference-wide
 * entries for a given band, mode and emission type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.BE.AW;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.BE.Stats
{
    [Serializable]
    [CollectionDataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class AwardStatistics : List<AwardStatistic>, ICloneable
    {
        [DataMember]
        public string AwardCode { get; set; } = string.Empty;

        public AwardStatistics()
        {
            
        }
        /// <summary>
        /// A failure while reading the award code is logged and leaves AwardCode empty.
        /// </summary>
        public AwardStatistics(Award logAward)
        {
            try
            {
                AwardCode = logAward.AwardCode;
            }
            catch (Exception Ex)
            {
                LogWriter.Write(Ex, LogWriter.LogTarget.File);
            }
        }


        #region Public Methods

        /// <summary>
        /// Returns the stored entries themselves, not clones, in a new list.
        /// </summary>
        public AwardStatistics GetReferenceWideStats(bool onlyValid = true)
        {
            var returnStat = new AwardStatistics();
            foreach (var statItem in this)
            {
                if (onlyValid && !statItem.Item.Valid) continue;
                if (statItem.ReferenceWideStatistic) returnStat.Add(statItem);
            }

            return returnStat;
        }

        /// <summary>
        /// Starts from an empty counter for the band, mode and emission type, then merges in each
        /// reference-wide entry's award-status counter, selected by the confirmation types and
        /// narrowed by filterStatus. On any exception it logs and returns an empty counter for the
        /// band and mode.
        /// </summary>
        public StatCounter GetAwardCounter(List<Common.ConfirmationTypeEnum> confirmationType
            , List<string> filterStatus
            , bool onlyValid
            , string band = "",
            Mode mode = null, EmissionTypeEnum emissionType = EmissionTypeEnum.NotSet)
        {
            try
            {
                StatCounter returnAwardCounter = new StatCounter(band,mode,emissionType);
                foreach (var itemStat in GetReferenceWideStats(onlyValid))
                {
                    if (!itemStat.Item.Valid && onlyValid) continue;
                    returnAwardCounter.Merge(itemStat.ItemStat[confirmationType].BMAwardStatus.GetCounter(filterStatus, band, mode, emissionType));
                }

                return returnAwardCounter;
            }
            catch (Exception Ex)
            {
                LogWriter.Write(Ex, LogWriter.LogTarget.File);
                return new StatCounter(band, mode);
            }
        }

        /// <summary>
        /// Works like GetAwardCounter but reads each entry's confirmation status and takes no
        /// status filter.
        /// </summary>
        public StatCounter GetConfirmationCounter(List<Common.ConfirmationTypeEnum> confirmationType,bool onlyValid,
            string band = "",
            Mode mode = null, EmissionTypeEnum emissionType = EmissionTypeEnum.NotSet)
        {
            try
            {
                StatCounter returnAwardCounter = new StatCounter(band, mode, emissionType);
                foreach (var itemStat in GetReferenceWideStats(onlyValid))
                {
                    if (!itemStat.Item.Valid && onlyValid) continue;
                    returnAwardCounter.Merge(itemStat.ItemStat[confirmationType].BMConfStatus.GetCounter(band, mode, emissionType));
                }

                return returnAwardCounter;
            }
            catch (Exception Ex)
            {
                LogWriter.Write(Ex, LogWriter.LogTarget.File);
                return new StatCounter(band, mode);
            }
        }

        /// <summary>
        /// Only reference-wide entries are considered; the first match is returned as a clone, so
        /// changes to it do not reach the list, and null means no match.
        /// </summary>
        public AwardStatistic GetByReferenceCode(string pReferenceCode)
        {
            try
            {
                foreach (AwardStatistic item in this)
                {
                    if (item.Item.ReferenceCode == pReferenceCode && item.ReferenceWideStatistic) return (AwardStatistic)item.Clone();
                }
                return null;
            }
            catch (Exception Ex)
            {
                LogWriter.Write(Ex, LogWriter.LogTarget.File);
                return null;
            }
        }

        /// <summary>
        /// Matches code, group and subgroup against entries that are not reference-wide, and
        /// returns a clone or null.
        /// </summary>
        public AwardStatistic GetByQsoReference(QsoReference pAwardReference)
        {
            try
            {
                
                foreach (AwardStatistic item in this)
                {
                    if (item.Item.ReferenceCode == pAwardReference.ReferenceCode
                    && item.Item.ReferenceGroup == pAwardReference.ReferenceGroup
                    && item.Item.ReferenceSubGroup == pAwardReference.ReferenceSubGroup
                    && !item.ReferenceWideStatistic) return (AwardStatistic)item.Clone();
                }
                return null;
            }
            catch (Exception Ex)
            {
                LogWriter.Write(Ex, LogWriter.LogTarget.File);
                return null;
            }
        }

        /// <summary>
        /// Get-or-create: if no non-reference-wide entry matches code, group and subgroup, a new
        /// one holding a clone of the item is added and returned. Reading the indexer can therefore
        /// grow the list.
        /// </summary>
        public AwardStatistic this[AwardItem pVuccItemToCheck]
        {
            get
            {
                foreach (AwardStatistic VuccStatItem in this)
                    if (VuccStatItem.Item.ReferenceCode == pVuccItemToCheck.ReferenceCode
                        && VuccStatItem.Item.ReferenceGroup == pVuccItemToCheck.ReferenceGroup
                        && VuccStatItem.Item.ReferenceSubGroup == pVuccItemToCheck.ReferenceSubGroup
                        && !VuccStatItem.ReferenceWideStatistic)
                        return VuccStatItem;

                AwardStatistic vuccStatItem=new AwardStatistic();
                vuccStatItem.Item = (AwardItem)pVuccItemToCheck.Clone();
                vuccStatItem.ReferenceWideStatistic = false;
                Add(vuccStatItem);
                return vuccStatItem;
            }
        }

        /// <summary>
        /// Looks for a reference-wide entry by code. If none exists, it returns null when no
        /// template item is given; otherwise it adds a new entry with a clone of pAwardItem whose
        /// ReferenceCode is replaced by pAwardCode.
        /// </summary>
        public AwardStatistic this[string pAwardCode, AwardItem pAwardItem=null]
        {
            get
            {
                
                foreach (AwardStatistic VuccStatItem in this)
                    if (VuccStatItem.Item.ReferenceCode == pAwardCode && VuccStatItem.ReferenceWideStatistic)
                        return VuccStatItem;
                if (pAwardItem is null) return null;
                AwardStatistic newVuccStatItem = new AwardStatistic();
                newVuccStatItem.Item = (AwardItem) pAwardItem.Clone();
                newVuccStatItem.Item.ReferenceCode = pAwardCode;
                newVuccStatItem.ReferenceWideStatistic = true;
                Add(newVuccStatItem);
                return newVuccStatItem;
            }
        }

        /// <summary>
        /// Each entry is cloned, so the copy's statistics can change without touching this list.
        /// </summary>
        public virtual object Clone()
        {
            AwardStatistics retList = new AwardStatistics();
            foreach (AwardStatistic item in this) retList.Add((AwardStatistic)item.Clone());
            return retList;
        }


        #endregion
    }
}
