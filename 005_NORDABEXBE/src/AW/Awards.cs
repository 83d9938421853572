/*
 * Holds the list of known awards and answers lookups by award code or alias. It also filters
 * awards by type and finds which awards a QSO, or a DXCC, date, band and mode combination, can
 * count toward. All lookups except the string indexer and GetAwardType return clones, so callers
 * can change results without altering this list. Several methods catch exceptions and return an
 * empty or partial result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORDABEX.BE.Contact;
// using NORDABEX.BE.CT; (no such namespace: the CT items stand in NORDABEX.BE.External, and nothing here uses them)
using NORDABEX.Common;
using NORDABEX.Logger;

#pragma warning disable CS1591

namespace NORDABEX.BE.AW
{

    [Serializable]
    [System.Runtime.Serialization.CollectionDataContract(Namespace = "http://NORDABEX/BE/AW")]
    public class Awards : List<Award>, ICloneable
    {
        public Awards()
        {
        }
        /// <summary>
        /// Each award is cloned on the way in. If enumeration or a clone throws, the error is
        /// logged and the list keeps the awards added before it.
        /// </summary>
        public Awards(IEnumerable<Award> awards)
        {
            try
            {
                foreach (var award in awards)
                {
                    Add((Award)award.Clone());
                }

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "NORDABEX", nameof(Awards));
            }
        }

        /// <summary>
        /// Returns the stored award itself, not a copy, so changes made through it change this
        /// list. The code comparison is exact and untrimmed, while the alias lookup trims the key.
        /// The first matching award in list order wins, and null means no match.
        /// </summary>
        public Award this[string index] {
            get
            {
                foreach (var award in this)
                {
                    if ((award.AwardCode == index) || award.AwardAlias.Contains(index.Trim()))
                    {
                        return award;
                    }

                }
                return null;
            }
        }

        public Awards GetByType(AwardTypeEnum awardType,List<string>excludeAwards=null)
        {
            try
            {
                var rc = new Awards();
                foreach (var award in this)
                {
                    if (award.AwardType==awardType)
                    {
                        // Exclusion checks only AwardCode, so listing an alias here excludes
                        // nothing.
                        if (excludeAwards!=null && excludeAwards.Contains(award.AwardCode))
                        {
                            continue;
                        }
                        rc.Add((Award)award.Clone());
                    }
                }
                return rc;


            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "Log4OM", "Log4OM.Award.Awards");
                return new Awards();
            }


        }

        /// <summary>
        /// Get a copy of the award from the code
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Award GetAward(string id)
        {
            foreach (var award in this)
            {
                if ((award.AwardCode == id) || award.AwardAlias.Contains(id.Trim()))
                {
                    // Uses the same matching as the string indexer, but returns a copy, so the
                    // caller cannot alter the stored award.
                    return (Award)award.Clone();
                }
            }
            return null;
        }

        /// <summary>
        /// Get type of award
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public AwardTypeEnum GetAwardType(string id)
        {
            try
            {
                foreach (var award in this)
                {
                    if ((award.AwardCode == id) || award.AwardAlias.Contains(id.Trim()))
                    {
                        return award.AwardType;
                    }
                }
            }
            catch { }
            // Reached both when nothing matches and when the lookup throws, because the empty
            // catch swallows the error without logging it.
            return AwardTypeEnum.Undefined;
        }

        /// <summary>
        /// Get awards compatibles with qso and date in q
        /// </summary>
        /// <param name="qso"></param>
        /// <returns></returns>
        public Awards GetCompatibleAwards(QSO qso, List<string> excludeAwards = null)
        {
            var rc = new Awards();
            try
            {

                // Each award must pass every check in turn: a defined type with Valid set, not
                // excluded by code, a nonzero QSO DXCC listed in AllowedDxcc, and a QSO date
                // inside the inclusive validity window. Band, emission type and mode lists
                // restrict only when they are non-empty, and only when the QSO has a band or a
                // valid mode. An empty band list therefore accepts every band, while an empty
                // AllowedDxcc rejects every QSO. Example: an award allowing only 20M skips a QSO
                // on 40M but accepts one with no band.
                foreach (var award in this)
                {
                    if (award.AwardType == AwardTypeEnum.Undefined || !award.Valid)
                    {
                        continue;
                    }

                    if (excludeAwards!=null && excludeAwards.Contains(award.AwardCode))
                    {
                        continue;
                    }

                    //Check where the qso was done
                    if (qso.QsoCountry.Dxcc == 0 || !award.AllowedDxcc.Contains(qso.QsoCountry.Dxcc))
                    {
                        continue;
                    }

                    //Check date
                    if (qso.QsoDate < award.ValidFrom || qso.QsoDate > award.ValidTo)
                    {
                        continue;
                    }
                    
                    //Check band
                    if (!string.IsNullOrEmpty(qso.Band) && award.AllowedBands.Count > 0 && !award.AllowedBands.Contains(qso.Band))
                    {
                        continue;
                    }

                    //Check emission type
                    if (qso.Mode.IsValid && award.AllowedEmissionType.Count > 0 && !award.AllowedEmissionType.Contains(qso.Mode.EmissionType))
                    {
                        continue;
                    }
                    
                    //Check mode
                    if (qso.Mode.IsValid && award.AllowedModes.Count > 0 && !award.AllowedModes.Contains(qso.Mode.RadioModeName))
                    {
                        continue;
                    }

                    rc.Add((Award)award.Clone());

                }
                return rc;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "Log4OM", "Log4OM.Award.Awards");
                // A failure part way through returns the awards already collected, not an empty
                // list.
                return rc;
            }


        }

        /// <summary>
        /// Get awards compatibles with qso and date in q
        /// </summary>
        /// <param name="dxcc"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public Awards GetCompatibleAwards(int dxcc, DateTime? date, string band, Mode mode,EmissionTypeEnum emissionTypeEnum,List<string> excludeAwards = null)
        {
            var rc = new Awards();
            try
            {
                // Unlike the QSO overload, only DXCC-type awards qualify, and each filter is
                // skipped when its argument is absent: a null date, an empty band, an Undefined
                // emission type, or a null or invalid mode. The DXCC check is never skipped, so
                // dxcc 0 returns no awards.
                foreach (var award in this)
                {
                    //Check awards
                    if (award.AwardType != AwardTypeEnum.Dxcc || !award.Valid)
                    {
                        continue;
                    }

                    if (excludeAwards != null && excludeAwards.Contains(award.AwardCode))
                    {
                        continue;
                    }

                    //Check where the qso was done
                    if (dxcc == 0 || !award.AllowedDxcc.Contains(dxcc))
                    {
                        continue;
                    }

                    //Check date
                    if (date.HasValue && (date < award.ValidFrom || date > award.ValidTo))
                    {
                        continue;
                    }

                    //Check band
                    if (!string.IsNullOrEmpty(band))
                    {
                        if (award.AllowedBands.Count > 0 && !award.AllowedBands.Contains(band))
                        {
                            continue;
                        }
                    }

                    //Check emission mode
                    if (emissionTypeEnum != EmissionTypeEnum.Undefined)
                    {
                        if (award.AllowedEmissionType.Count > 0 && !award.AllowedEmissionType.Contains(emissionTypeEnum))
                        {
                            continue;
                        }
                    }

                    //Check mode
                    if (mode is { IsValid: true } && award.AllowedModes.Count > 0 && !award.AllowedModes.Contains(mode.RadioModeName))
                    {
                        continue;
                    }

                    // is right for this date, clone the award and add to the compatible awards list
                    var tempAward = (Award)award.Clone();
                    // The clone's items are rebuilt from the source award, keeping clones of only
                    // those items whose AllowedDxcc contains this dxcc. Example: an award with two
                    // items allowing entities 5 and 7, queried for 5, comes back with one item. An
                    // award can still be returned with no items at all.
                    tempAward.AwardItems = new List<AwardItem>();
                    //but only allowed this dxcc
                    foreach (var item in award.AwardItems)
                    {
                        if (item.AllowedDxcc.Contains(dxcc))
                        {
                            tempAward.AwardItems.Add((AwardItem)item.Clone());
                        }
                    }
                    rc.Add(tempAward);
                }

                return rc;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "Log4OM", nameof(Awards));
                return rc;
            }
        }


        public object Clone()
        {
            // Each award is copied through its own Clone into a new list, so adding or removing
            // awards in the copy leaves this list unchanged.
            var awards = new Awards();
            foreach (var award in this)
            {
                awards.Add((Award)award.Clone());
            }

            return awards;
        }
    }
}
