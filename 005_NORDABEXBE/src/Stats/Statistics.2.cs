/*
 * Keeps per-confirmation-type statistics for a set of QSOs: one Statistic per ConfirmationTypeEnum
 * value, each holding band/mode confirmation entries and award entries. Entries are reached
 * through the type indexer, which creates and appends a missing Statistic, so many reads here also
 * grow the list. Analyze and MarkWorked feed QSO data in, and they also record it under None,
 * which acts as the combined bucket that GetCounter reads. MergeConfirmations folds several types
 * into one All-typed Statistic for reporting, GetShortStatistics lays results out per band and
 * emission type, and MergeMultiple combines whole collections. Most methods catch exceptions, log
 * them to file, and return either what was built so far or an empty value.
 */
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Stats
{
    [Serializable]
    [CollectionDataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class Statistics : List<Statistic>, ICloneable
    {
        public Statistics()
        {
        }

        /// <summary>
        /// True when any contained Statistic reports Worked; an empty list gives false.
        /// </summary>
        public bool Worked
        {
            get
            {
                for (int i = Count - 1; i >= 0; i--)
                    if (this[i].Worked)
                        return true;
                return false;
            }
        }

        /// <summary>
        /// Returns the Statistic for the given type, searching from the end of the list; when none
        /// exists a new one is created and appended, so this getter never returns null but can
        /// change the list.
        /// </summary>
        public Statistic this[ConfirmationTypeEnum _confirmationType]
        {
            get
            {
                for (int i = Count - 1; i >= 0; i--)
                    if (this[i].ConfirmationType == _confirmationType)
                        return this[i];

                Statistic stat = new Statistic(_confirmationType);
                Add(stat);
                return stat;
            }
        }

        /// <summary>
        /// Builds a new collection by merging every Statistic of every source by confirmation type.
        /// Within a type, confirmation entries with the same band and an Equals-equal mode pass
        /// their Sent and Received to UpdateSent/UpdateReceived and OR their Worked flag. Award
        /// entries add Submitted and Granted and apply the source status. Unmatched entries are
        /// added as clones. Example: two sources each with a 20m CW entry of one type give one
        /// entry: the first is cloned in and the second merges into that clone.
        /// </summary>
        public static Statistics MergeMultiple(IEnumerable<Statistics> statisticsList)
        {
            Statistics result = new Statistics();
            // A null or empty sequence yields an empty collection.
            if (statisticsList == null || !statisticsList.Any())
                return result;

            try
            {
                foreach (var stats in statisticsList)
                {
                    foreach (var sourceConfirmationStatistic in stats)
                    {
                        // The indexer creates the target Statistic the first time a type is seen.
                        var targetConfirmationStatistic = result[sourceConfirmationStatistic.ConfirmationType];

                        foreach (var sourceStatus in sourceConfirmationStatistic.BMConfStatus)
                        {
                            var mergedIntoExistingBand = false;
                            foreach (var targetStatus in targetConfirmationStatistic.BMConfStatus)
                            {
                                if (targetStatus.StatBand == sourceStatus.StatBand &&
                                    targetStatus.StatMode.Equals(sourceStatus.StatMode))
                                {
                                    targetStatus.UpdateSent(sourceStatus.Sent);
                                    targetStatus.UpdateReceived(sourceStatus.Received);
                                    // Worked only moves from false to true, so one worked source
                                    // is enough.
                                    if (sourceStatus.Worked)
                                        targetStatus.Worked = true;

                                    mergedIntoExistingBand = true;
                                    break;
                                }
                            }

                            if (!mergedIntoExistingBand)
                            {
                                targetConfirmationStatistic.BMConfStatus.Add((BandModeConfirmationStatus)sourceStatus.Clone());
                            }
                        }

                        foreach (var sourceStatus in sourceConfirmationStatistic.BMAwardStatus)
                        {
                            var mergedIntoExistingBand = false;
                            foreach (var targetStatus in targetConfirmationStatistic.BMAwardStatus)
                            {
                                if (targetStatus.StatBand == sourceStatus.StatBand &&
                                    targetStatus.StatMode.Equals(sourceStatus.StatMode))
                                {
                                    targetStatus.AddSubmitted(sourceStatus.Submitted);
                                    targetStatus.AddGranted(sourceStatus.Granted);
                                    targetStatus.SetStatus(sourceStatus.Status);

                                    mergedIntoExistingBand = true;
                                    break;
                                }
                            }

                            if (!mergedIntoExistingBand)
                            {
                                targetConfirmationStatistic.BMAwardStatus.Add((BandModeAwardStatus)sourceStatus.Clone());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and the partially merged result is still returned.
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "Statistics", "MergeMultiple", 149);
            }

            return result;
        }

        /// <summary>
        /// Builds a new merged Statistic on every read, exactly as MergeConfirmations does.
        /// </summary>
        public Statistic this[List<ConfirmationTypeEnum> _confirmationTypeIds]
        {
            get
            {
                return MergeConfirmations(_confirmationTypeIds);
            }
        }

        /// <summary>
        /// Wraps a clone of the single reference in a new QsoReferences, then runs the list
        /// overload.
        /// </summary>
        public void Analyze(string _band, Mode _mode, Confirmations _confirmationList, QsoReference _reference)
        {
            QsoReferences references = new QsoReferences();
            references.Add((QsoReference)_reference.Clone());
            Analyze(_band, _mode, _confirmationList, references);
        }

        public void Analyze(string _band, Mode _mode, Confirmations _confirmationList, QsoReferences _awardList = null)
        {
            try
            {
                // With no confirmations, the None bucket still gets an update with an empty None
                // confirmation, so the contact is counted under None.
                if (_confirmationList.Count == 0)
                {
                    this[ConfirmationTypeEnum.None].BMConfStatus[_band, _mode].Update(new Confirmation(ConfirmationTypeEnum.None));
                }

                // Marks the band/mode Worked for every real type (None, Any and All excluded),
                // whether or not that type is confirmed.
                foreach (ConfirmationTypeEnum awd in Enum.GetValues(typeof(ConfirmationTypeEnum)))
                {
                    if (awd is not ConfirmationTypeEnum.None
                        and not ConfirmationTypeEnum.Any and not ConfirmationTypeEnum.All)
                    {
                        this[awd].BMConfStatus[_band, _mode].Worked = true;
                    }
                }
                // Each real confirmation updates both None, which collects all types, and the
                // bucket of its own type; entries of type None, Any or All are ignored.
                for (int i = _confirmationList.Count - 1; i >= 0; i--)
                {
                    var awd = _confirmationList[i].ConfirmationType;
                    if (awd is not ConfirmationTypeEnum.None
                        and not ConfirmationTypeEnum.Any and not ConfirmationTypeEnum.All)
                    {
                        this[ConfirmationTypeEnum.None].BMConfStatus[_band, _mode].Update(_confirmationList[i]);
                        this[_confirmationList[i].ConfirmationType].BMConfStatus[_band, _mode].Update(_confirmationList[i]);
                    }
                }

                if (_awardList != null)
                {
                    // Each award reference adds its submitted and granted counts and its status to
                    // None and to the bucket of every real confirmation type attached to the QSO.
                    for (int e = _awardList.Count - 1; e >= 0; e--)
                    {
                        var baseAward = (this[ConfirmationTypeEnum.None].BMAwardStatus[_band, _mode]);
                        baseAward?.AddSubmitted(_awardList[e].Submitted);
                        baseAward?.AddGranted(_awardList[e].Granted);
                        baseAward?.SetStatus(_awardList[e].Status);

                        foreach (var c in _confirmationList)
                        {
                            var awd = c.ConfirmationType;
                            if (awd is not ConfirmationTypeEnum.None
                                and not ConfirmationTypeEnum.Any and not ConfirmationTypeEnum.All)
                            {
                                var award = this[c.ConfirmationType].BMAwardStatus[_band, _mode];
                                award?.AddSubmitted(_awardList[e].Submitted);
                                award?.AddGranted(_awardList[e].Granted);
                                award?.SetStatus(_awardList[e].Status);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "Statistics", "Analyze", 273);
            }
        }

        /// <summary>
        /// Builds one ShortStatistic per band name, taking the Phone, CW and Digital values from
        /// the chosen type's confirmation entries. Reading the type through the indexer creates it
        /// if it is absent. On error, the rows built so far are returned.
        /// </summary>
        public ShortStatistics GetShortStatistics(string _ritem1, int _id, List<string> _bands, ConfirmationTypeEnum _confirmationType)
        {
            ShortStatistic band;
            ShortStatistics result = new ShortStatistics(_ritem1, _id);
            result.ConfirmationTypeList.Add(_confirmationType);

            try
            {
                Statistic all = this[_confirmationType];
                foreach (string b in _bands)
                {
                    band = new ShortStatistic();
                    band.Band = b;
                    band.Phone = all.BMConfStatus.GetConfirmation(EmissionTypeEnum.Phone, b).ShortStatistic;
                    band.CW = all.BMConfStatus.GetConfirmation(EmissionTypeEnum.CW, b).ShortStatistic;
                    band.DIGITAL = all.BMConfStatus.GetConfirmation(EmissionTypeEnum.Digital, b).ShortStatistic;
                    result.Add(band);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "Statistics", "GetShortStatistics", 305);
            }

            return result;
        }

        /// <summary>
        /// Same layout, but built from MergeConfirmations over the given types; the result's
        /// ConfirmationTypeList is the caller's list object itself, not a copy.
        /// </summary>
        public ShortStatistics GetShortStatistics(string _ritem1, int _id, List<string> _bands, List<ConfirmationTypeEnum> _confirmationTypes)
        {
            ShortStatistic band;
            ShortStatistics result = new ShortStatistics(_ritem1, _id);
            result.ConfirmationTypeList = _confirmationTypes;

            try
            {
                Statistic all = MergeConfirmations(_confirmationTypes);
                foreach (string b in _bands)
                {
                    band = new ShortStatistic();
                    band.Band = b;
                    band.Phone = all.BMConfStatus.GetConfirmation(EmissionTypeEnum.Phone, b).ShortStatistic;
                    band.CW = all.BMConfStatus.GetConfirmation(EmissionTypeEnum.CW, b).ShortStatistic;
                    band.DIGITAL = all.BMConfStatus.GetConfirmation(EmissionTypeEnum.Digital, b).ShortStatistic;
                    result.Add(band);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "Statistics", "GetShortStatistics", 338);
            }

            return result;
        }

        /// <summary>
        /// Counts awards in the None bucket only, filtered by award list, band and mode with
        /// emission type Any; any error yields an empty counter for the same band and mode.
        /// </summary>
        public StatCounter GetCounter(List<string> _awardList, string band = "", Mode mode = null)
        {
            try
            {
                StatCounter counter = new StatCounter(band, mode, EmissionTypeEnum.Any);
                counter.Merge(this[ConfirmationTypeEnum.None].BMAwardStatus.GetCounter(_awardList, band, mode, EmissionTypeEnum.Any));
                return counter;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "Statistics", "GetCounter", 360);
                return new StatCounter(band, mode, EmissionTypeEnum.Any);
            }
        }

        /// <summary>
        /// Folds the listed types into a new All-typed Statistic and skips All itself. Each type is
        /// read through the indexer, adding it if missing, and cloned. Confirmation entries match
        /// only when the band is equal and StatMode is the same instance; matches take Sent and
        /// Received through UpdateSent/UpdateReceived. Award matches add Granted and Submitted and
        /// set the status. Unmatched entries from the clone are added as they are. Example: types A
        /// and B each holding a 40m entry with one shared Mode object give a single merged entry.
        /// On error the result is an empty All Statistic.
        /// </summary>
        public Statistic MergeConfirmations(List<ConfirmationTypeEnum> _confirmationTypeIds)
        {
            Statistic result;
            try
            {
                result = new Statistic(ConfirmationTypeEnum.All);

                foreach (var ct in _confirmationTypeIds)
                {
                    if (ct != ConfirmationTypeEnum.All)
                    {
                        Statistic c = (Statistic)this[ct].Clone();

                        foreach (var bs in c.BMConfStatus)
                        {
                            var add = false;

                            foreach (var b in result.BMConfStatus)
                            {
                                if (b.StatBand == bs.StatBand && ReferenceEquals(b.StatMode, bs.StatMode))
                                {
                                    b.UpdateSent(bs.Sent);
                                    b.UpdateReceived(bs.Received);

                                    add = true;
                                    break;
                                }
                            }

                            if (!add)
                            {
                                result.BMConfStatus.Add(bs);
                            }
                        }

                        foreach (var bs in c.BMAwardStatus)
                        {
                            var add = false;

                            foreach (var b in result.BMAwardStatus)
                            {
                                if (b.StatBand == bs.StatBand && ReferenceEquals(b.StatMode, bs.StatMode))
                                {
                                    b.AddGranted(bs.Granted);
                                    b.AddSubmitted(bs.Submitted);
                                    b.SetStatus(bs.Status);

                                    add = true;
                                    break;
                                }
                            }

                            if (!add)
                            {
                                result.BMAwardStatus.Add(bs);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "Statistics", "MergeConfirmations", 423);
                result = new Statistic(ConfirmationTypeEnum.All);
            }

            return result;
        }

        /// <summary>
        /// True when any Statistic's award from GetAward has status Confirmed or New; an empty list
        /// or an error gives false.
        /// </summary>
        public bool IsConfirmed()
        {
            try
            {
                foreach (var item in this)
                {
                    BandModeAwardStatus award = item.BMAwardStatus.GetAward();
                    if (award.Status is ReferenceStatusEnum.Confirmed or ReferenceStatusEnum.New)
                        return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "Statistics", "IsConfirmed", 446);
                return false;
            }
        }

        /// <summary>
        /// Flags the band/mode as Worked and resets its award status to None for every enum value
        /// except All and negative values; it does nothing when the band is blank or the mode is
        /// not valid.
        /// </summary>
        public void MarkWorked(string _band, Mode _mode)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_band) && _mode.IsValid)
                {
                    foreach (ConfirmationTypeEnum item in Enum.GetValues(typeof(ConfirmationTypeEnum)))
                    {
                        switch (item)
                        {
                            // Negative values leave the switch without touching anything, and the
                            // loop moves on to the next value.
                            case < 0:
                                break;

                            case ConfirmationTypeEnum.All:
                                continue;

                            case ConfirmationTypeEnum.None:
                                this[item].BMConfStatus[_band, _mode].Worked = true;
                                this[item].BMAwardStatus[_band, _mode].SetStatus(ReferenceStatusEnum.None);
                                continue;

                            default:
                                this[item].BMConfStatus[_band, _mode].Worked = true;
                                this[item].BMAwardStatus[_band, _mode].SetStatus(ReferenceStatusEnum.None);
                                continue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "Statistics", "MarkWorked", 490);
            }
        }

        /// <summary>
        /// Returns a new collection holding a clone of each Statistic, so adding or removing
        /// entries in the copy leaves this list unchanged.
        /// </summary>
        public virtual object Clone()
        {
            Statistics c = new Statistics();
            foreach (Statistic item in this)
                c?.Add((Statistic)item.Clone());
            return c;
        }
    }
}
