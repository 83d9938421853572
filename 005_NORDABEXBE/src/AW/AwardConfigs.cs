/*
 * Keeps a list of award configurations in which entries are told apart by their ToString text, and
 * maps a typed grant code or alias to the canonical grant code. Add and Remove both match on that
 * text, so Clone, which rebuilds through Add, also collapses duplicates. Every public method logs
 * exceptions to the file log and swallows them, so a failing call becomes a no-op or a false
 * result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using NORDABEX.Common;
using NORDABEX.Logger;

#pragma warning disable CS1591

namespace NORDABEX.BE.AW
{
    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE/AW")]
    public class AwardConfigs : List<AwardConfig>, ICloneable
    {
        public AwardConfigs()
        {
        }

        /// <summary>
        /// Removes at most one entry, the last one whose ToString text equals the item's. If none
        /// matches, nothing changes, and a null item only produces a logged exception.
        /// </summary>
        public void Remove(AwardConfig item)
        {
            try
            {
                for (var i = Count - 1; i >= 0; i--)
                {
                    if (this[i].ToString() == item.ToString())
                    {
                        RemoveAt(i);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(Remove), nameof(AwardConfigs));
            }
        }

        /// <summary>
        /// Replaces rather than duplicates: the last entry with the same ToString text is removed
        /// and the new item is appended at the end, so a replaced config moves to the end of the
        /// list.
        /// </summary>
        public new void Add(AwardConfig item)
        {
            try
            {
                for (var i = Count - 1; i >= 0; i--)
                {
                    if (this[i].ToString() == item.ToString())
                    {
                        RemoveAt(i);
                        break;
                    }
                }

                base.Add(item);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(Add), nameof(AwardConfigs));
            }
        }


        public virtual object Clone()
        {
            var awardConfigs = new AwardConfigs();
            foreach (var award in this) awardConfigs.Add((AwardConfig) award.Clone());
            return awardConfigs;
        }

        /// <summary>
        /// Get grantCode from descriptive
        /// </summary>
        /// <returns></returns>
        public bool GetGrantCode(string descriptiveGrantCode, out string grantCode)
        {
            // Set before the try, so the out value is empty whenever false is returned, including
            // after a logged exception.
            grantCode = string.Empty;
            try
            {
                foreach (var award in this)
                {
                    // The first config wins that has a trimmed, case-insensitive grant code match
                    // or a case-insensitive alias match.
                    if (award.GrantCode.Trim().ToUpper() == descriptiveGrantCode.Trim().ToUpper() ||
                        award.AliasGrantCode.Contains(descriptiveGrantCode, StringComparison.OrdinalIgnoreCase))
                    {
                        grantCode = award.GrantCode;

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(GetGrantCode), nameof(AwardConfigs));
            }
            return false;
        }


        public bool IsValidGrantCode(string descriptiveGrantCode)
        {
            try
            {
                foreach (var award in this)
                {
                    // Unlike GetGrantCode, aliases are not consulted; only the trimmed,
                    // upper-cased grant code counts, so " ham1 " matches "HAM1".
                    if (award.GrantCode.Trim().ToUpper() == descriptiveGrantCode.Trim().ToUpper())
                    {
                       return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(IsValidGrantCode), nameof(AwardConfigs));
            }
            return false;
        }


    }
}
