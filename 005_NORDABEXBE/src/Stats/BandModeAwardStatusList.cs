/*
 * Keeps award records per band and mode and folds chosen subsets of them into one summary record
 * or one counter. The indexer finds or creates the record for a band and mode, so reading it can
 * grow the list. Each GetAward overload builds a fresh result and walks the list with its own
 * band, mode or emission type filter. For every match it passes Submitted, Granted and Status to
 * the result's AddSubmitted, AddGranted and SetStatus, in list order. GetCounter instead reduces
 * the matches for one group of references to increments of at most one per counter field. Every
 * member catches exceptions, logs them and returns an empty result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORDABEX.Logger;
using System.Runtime.Serialization;
using NORDABEX.Common;

namespace NORDABEX.BE.Stats
{
    [Serializable]
    [CollectionDataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class BandModeAwardStatusList : List<BandModeAwardStatus>
    {


        public BandModeAwardStatusList() : base() { }

        /// <summary>
        /// Finds the record by a linear scan that matches mode with Equals and band with exact,
        /// case-sensitive string equality, and returns the first match when there are duplicates.
        /// When nothing matches, a new record is appended and returned. Appending while this list
        /// is being enumerated makes that enumeration throw.
        /// </summary>
        public BandModeAwardStatus this[string band, Mode mode]
        {
            get
            {
                try
                {
                    foreach (BandModeAwardStatus status in this)
                    {
                        if (status.StatMode.Equals(mode) &&
                        status.StatBand == band)
                        {
                            return status;
                        }
                    }

                    var NewStatus = new BandModeAwardStatus(band, mode);
                    this.Add(NewStatus);
                    return NewStatus;
                }
                catch (Exception ex)
                {
                    // The fallback record is not added to the list, so the next lookup for the
                    // same band and mode creates another one.
                    LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",39);
                    return new BandModeAwardStatus(band, mode);
                }
            }
        }



        /// <summary>
        /// Both filters must hold, so a null or empty band, or a null or invalid mode, matches
        /// nothing and the result stays as constructed. The result carries the requested band and
        /// mode even when no record matched.
        /// </summary>
        public BandModeAwardStatus GetAward(string band, Mode mode)
        {
            try
            {
                BandModeAwardStatus result = new BandModeAwardStatus(band,
                    mode);
                foreach (BandModeAwardStatus status in this)
                {
                    if (
                     (
                     !string.IsNullOrEmpty(band) &&
                     status.StatBand == band) &&
                     (mode != null && mode.IsValid && status.StatMode.Equals(mode))
                     )
                    {
                        result.AddSubmitted(status
                            .Submitted);
                        result.AddGranted(status
                            .Granted);
                        result.SetStatus(status
                            .Status);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",73);
                return new BandModeAwardStatus(band, mode);
            }
        }

        /// <summary>
        /// Folds every record regardless of band or mode, so an empty list gives a result that was
        /// never fed.
        /// </summary>
        public BandModeAwardStatus GetAward()
        {
            try
            {
                var result = new BandModeAwardStatus(string.Empty, null);
                foreach (BandModeAwardStatus status in this)
                {
                    result.AddSubmitted(status
                        .Submitted);
                    result.AddGranted(status
                        .Granted);
                    result.SetStatus(status
                        .Status);
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",97);
                return new BandModeAwardStatus(string.Empty, null);
            }
        }


        /// <summary>
        /// A null or empty band acts as a wildcard and folds every record. Otherwise only records
        /// whose band equals it exactly are folded, unlike GetAward(band, mode), where an empty
        /// band matches nothing.
        /// </summary>
        public BandModeAwardStatus GetAward(string band)
        {
            try
            {
                var result = new BandModeAwardStatus(band);
                foreach (BandModeAwardStatus status in this)
                {
                    if (
                        (!string.IsNullOrEmpty(band) &&
                        status.StatBand == band) ||
                        (string.IsNullOrEmpty(band)))
                    {
                        result.AddSubmitted(status.Submitted);
                        result.AddGranted(status.Granted);
                        result.SetStatus(status.Status);
                    }
                }


                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",125);
                return new BandModeAwardStatus(band);
            }
        }

        /// <summary>
        /// Each band is checked against the whole list, so an empty entry folds every record and a
        /// band listed twice feeds its records twice. A null list throws inside the try and ends in
        /// the logged empty result.
        /// </summary>
        public BandModeAwardStatus GetAward(List<string> bands)
        {
            try
            {
                var result = new BandModeAwardStatus(string.Empty);
                foreach (string band in bands)
                {
                    foreach (BandModeAwardStatus status in this)
                    {
                        if (
                            (!string.IsNullOrEmpty(band) &&
                            status.StatBand == band) ||
                            (string.IsNullOrEmpty(band)))
                        {
                            result.AddSubmitted(status
                                .Submitted);
                            result.AddGranted(status
                                .Granted);
                            result.SetStatus(status
                                .Status);
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",157);
                return new BandModeAwardStatus(string.Empty);
            }
        }

        /// <summary>
        /// Visits every band and mode pair, and a record is fed once for each pair it matches.
        /// Pairs with an empty band or a null or invalid mode contribute nothing. With bands
        /// {"20m"} and modes {A, B}, a 20m record in mode A is fed once, by the (20m, A) pair.
        /// </summary>
        public BandModeAwardStatus GetAward(List<string> bands, List<Mode> modes)
        {
            try
            {
                var result = new BandModeAwardStatus(string.Empty, new Mode(string.Empty));
                foreach (string band in bands)
                    foreach (Mode mode in modes)
                        foreach (BandModeAwardStatus status in this)
                        {
                            if (
                                (!string.IsNullOrEmpty(band) &&
                                status.StatBand == band) &&
                                (mode != null && mode.IsValid && status.StatMode.Equals(mode))
                                )
                            {
                                result.AddSubmitted(
                                    status.Submitted);
                                result.AddGranted(status.Granted);
                                result.SetStatus(status.Status);
                            }
                        }

                
                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",196);
                return new BandModeAwardStatus(string.Empty, new Mode(string.Empty));
            }
        }


        /// <summary>
        /// A null or invalid mode acts as a wildcard and folds every record, while a valid mode
        /// folds only records whose StatMode equals it.
        /// </summary>
        public BandModeAwardStatus GetAward(Mode mode)
        {
            try
            {
                var result = new BandModeAwardStatus(string.Empty, mode);
                foreach (BandModeAwardStatus status in this)
                {
                    if (((mode != null &&
                         mode.IsValid && status.StatMode.Equals(mode)) ||
                         (mode == null || !mode.IsValid)
                        ))
                    {
                        result.AddSubmitted(status
                            .Submitted);
                        result.AddGranted(status
                            .Granted);
                        result.SetStatus(status
                            .Status);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",224);
                return new BandModeAwardStatus(string.Empty, mode);
            }
        }

        /// <summary>
        /// Each entry in modes is checked against the whole list. A null or invalid entry matches
        /// every record, so one such entry folds the whole list on top of the matches for the other
        /// modes.
        /// </summary>
        public BandModeAwardStatus GetAward(List<Mode> modes)
        {
            try
            {
                var result = new BandModeAwardStatus(string.Empty, new Mode(string.Empty));
                foreach (Mode mode in modes)
                    foreach (BandModeAwardStatus status in this)
                    {
                        if (((mode != null &&
                             mode.IsValid && status.StatMode.Equals(mode)) ||
                             (mode == null || !mode.IsValid)
                            ))
                        {
                            result.AddSubmitted(status
                                .Submitted);
                            result.AddGranted(status
                                .Granted);
                            result.SetStatus(status
                                .Status);
                        }
                    }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",255);
                return new BandModeAwardStatus(string.Empty, new Mode(string.Empty));
            }
        }


        /// <summary>
        /// The band filter works as in GetAward(string), where empty means any band. The emission
        /// type is then compared with each record's StatMode.EmissionType with no special case, so
        /// passing None selects only records whose mode reports None.
        /// </summary>
        public BandModeAwardStatus GetAward(EmissionTypeEnum emissionType, string band = "")
        {
            try
            {
                var result = new BandModeAwardStatus(band);
                foreach (BandModeAwardStatus status in this)
                {
                    if (
                        (
                        (!string.IsNullOrEmpty(band) &&
                        status.StatBand == band) ||
                        (string.IsNullOrEmpty(band))))
                    {
                        if (status.StatMode.EmissionType == emissionType)
                        {
                            result.AddSubmitted(status.Submitted);
                            result.AddGranted(status.Granted);
                            result.SetStatus(status.Status);
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",288);
                return new BandModeAwardStatus(band, new Mode());
            }
        }




        /// <summary>
        /// Decides, for one group of references, whether it counts as worked, confirmed, validated,
        /// submitted or granted, and raises each field by at most one. An empty or whitespace band
        /// matches any band. The mode filter passes when mode is null or invalid, when the record
        /// has no mode, or when the two are equal. The emission type is checked only when no mode
        /// is given, emissionType is not None and the record has a mode, and then against the
        /// record's own EmissionType.
        /// </summary>
        public StatCounter GetCounter(List<string> references, string band = "", Mode mode = null, EmissionTypeEnum emissionType = EmissionTypeEnum.None)
        {
            try
            {
                StatCounter counter = new StatCounter(band, mode, emissionType);
                bool Submitted = false, Granted = false;
                ReferenceStatusEnum Received = ReferenceStatusEnum.unset;
                foreach (BandModeAwardStatus status in this)
                {
                    if ((string.IsNullOrWhiteSpace(band) || band == status.StatBand) &&
                        (
                        ((mode == null || status.StatMode == null ||
                        !mode.IsValid || mode.Equals(status.StatMode))) && 
                        (
                        (mode != null || 
                        emissionType == EmissionTypeEnum.None ||
                        status.StatMode == null ||
                        status.EmissionType == emissionType))
                        ))
                    {
                        // Keeps the highest Status seen by the enum's numeric order, starting from
                        // unset.
                        Received = status.Status > Received ? status.Status : Received;
                        // Submitted and Granted turn true once any matching record lists at least
                        // one of the references. A null references list throws here on the first
                        // match and ends in the logged fallback.
                        Submitted = Submitted || status.Submitted.Intersect(references).Any();
                        Granted = Granted || status.Granted.Intersect(references).Any();
                    }
                }
                // Each level also counts the levels below it. Matches at Worked and Confirmed give
                // Confirmed, so Worked and Confirmed each rise by one and Validated does not. A
                // value of unset adds nothing.
                switch (Received)
                {
                    case ReferenceStatusEnum.Worked:
                        counter.Worked++;
                        break;
                    case ReferenceStatusEnum.Confirmed:
                        counter.Worked++;
                        counter.Confirmed++;
                        break;
                    case ReferenceStatusEnum.Validated:
                        counter.Worked++;
                        counter.Confirmed++;
                        counter.Validated++;
                        break;
                }

                if (Submitted)
                    counter.Submitted++;
                if (Granted)
                    counter.Granted++;

                return counter;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",360);
                // The fallback counter drops the requested emission type and uses None.
                return new StatCounter(band, mode, EmissionTypeEnum.None);
            }
        }
    }
}
