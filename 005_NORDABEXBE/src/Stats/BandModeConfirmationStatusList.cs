/*
 * Stores confirmation states per band and mode and folds them into one summary state or counter.
 * Lookups walk the list from the end, so among duplicate band and mode pairs the indexer returns
 * the most recently added one. Each GetConfirmation overload creates a fresh state and merges
 * every match through UpdateReceived and then UpdateSent, leaving the list unchanged. Only the
 * indexer appends. Clone copies the list and clones each item.
 */
using System;
using System.Collections.Generic;
using NORDABEX.Logger;
using System.Runtime.Serialization;
using NORDABEX.Common;

namespace NORDABEX.BE.Stats
{
    [Serializable]
    [CollectionDataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class BandModeConfirmationStatusList : List<BandModeConfirmationStatus>, ICloneable
    {
        public BandModeConfirmationStatusList() : base() { }

        /// <summary>
        /// Merges every item with UpdateSent before UpdateReceived, so Worked ends true exactly
        /// when some item's Received is not None. Sent plays no part in Worked here, the reverse of
        /// the GetConfirmation overloads.
        /// </summary>
        public BandModeConfirmationStatus BandModeStatus
        {
            get
            {
                try
                {
                    var result = new BandModeConfirmationStatus(string.Empty);
                    foreach (BandModeConfirmationStatus item in this)
                    {
                        result.UpdateSent(item.Sent);
                        result.UpdateReceived(item.Received);
                    }

                    return result;
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Contact.BandModeConfirmationList", "System",35);
                    return new BandModeConfirmationStatus(string.Empty);
                }
            }
        }

        /// <summary>
        /// Get the Bandmode object
        /// </summary>
        /// <param name="band">Band</param>
        /// <param name="mode">Mode</param>
        public BandModeConfirmationStatus this[string band, Mode mode]
        {
            // Scans from the last item back, matching mode with Equals and band exactly, and
            // returns the live item so callers can update it in place. A miss appends a new item,
            // while the item returned after an exception is not added.
            get
            {
                try
                {
                    for (int i = this.Count - 1; i >= 0; i--)
                    {
                        if (this[i].StatMode.Equals(mode) &&
                        this[i].StatBand == band)
                        {
                            return this[i];
                        }
                    }

                    var NewStatus = new BandModeConfirmationStatus(band, mode);
                    this.Add(NewStatus);
                    return NewStatus;
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",66);
                    return new BandModeConfirmationStatus(band, mode);
                }
            }
        }



        /// <summary>
        /// Both band and mode must be given and must match, so an empty band or a null or invalid
        /// mode leaves the result as constructed. UpdateSent runs last for each match, so the final
        /// Worked is true only if some match had a Sent other than None.
        /// </summary>
        public BandModeConfirmationStatus GetConfirmation(string band, Mode mode)
        {
            try
            {
                var result = new BandModeConfirmationStatus(band, mode);
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    if (
                        (!string.IsNullOrEmpty(band) && this[i].StatBand == band) &&
                        (mode != null && mode.IsValid && this[i].StatMode.Equals(mode))
                        )
                    {
                        result.UpdateReceived(this[i].Received);
                        result.UpdateSent(this[i].Sent);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",100);
                return new BandModeConfirmationStatus(band, mode);
            }
        }

        /// <summary>
        /// Merges every item, with the same Worked rule as the overload above.
        /// </summary>
        public BandModeConfirmationStatus GetConfirmation()
        {
            try
            {
                var result = new BandModeConfirmationStatus(string.Empty, null);
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    result.UpdateReceived(this[i].Received);
                    result.UpdateSent(this[i].Sent);
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",123);
                return new BandModeConfirmationStatus(string.Empty, null);
            }
        }


        /// <summary>
        /// An empty band matches nothing here, unlike the emission type overload, where it means
        /// any band.
        /// </summary>
        public BandModeConfirmationStatus GetConfirmation(string band)
        {
            try
            {
                var result = new BandModeConfirmationStatus(band);
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    if (
                        (!string.IsNullOrEmpty(band) &&
                        this[i].StatBand == band))
                    {
                        result.UpdateReceived(this[i].Received);
                        result.UpdateSent(this[i].Sent);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",151);
                return new BandModeConfirmationStatus(band);
            }
        }

        /// <summary>
        /// A null or invalid mode matches nothing; otherwise only items whose StatMode equals it
        /// are merged.
        /// </summary>
        public BandModeConfirmationStatus GetConfirmation(Mode mode)
        {
            try
            {
                var result = new BandModeConfirmationStatus(string.Empty, mode);
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    if (mode != null &&
                         mode.IsValid && this[i].StatMode.Equals(mode))
                    {
                        result.UpdateReceived(this[i].Received);
                        result.UpdateSent(this[i].Sent);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",179);
                return new BandModeConfirmationStatus(string.Empty, mode);
            }
        }



        /// <summary>
        /// The result records the requested emission type, which is compared with each item's
        /// StatMode.EmissionType, and an empty band means any band. The fallback is built without
        /// the emission type.
        /// </summary>
        public BandModeConfirmationStatus GetConfirmation(EmissionTypeEnum emissionType, string band = "")
        {
            try
            {
                var result = new BandModeConfirmationStatus(band, emissionType);
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    if (
                        ((!string.IsNullOrEmpty(band) &&
                        this[i].StatBand == band) ||
                        (string.IsNullOrEmpty(band))))
                    {
                        if (this[i].StatMode.EmissionType == emissionType)
                        {
                            result.UpdateReceived(this[i].Received);
                            result.UpdateSent(this[i].Sent);
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",211);
                return new BandModeConfirmationStatus(band);
            }
        }

        /// <summary>
        /// Uses the same band, mode and emission type filter as the award list's GetCounter, but
        /// only Received matters. Its highest value among the matches, by the enum's numeric order,
        /// picks the increments.
        /// </summary>
        public StatCounter GetCounter(string band = "", Mode mode = null, EmissionTypeEnum emissionType = EmissionTypeEnum.None)
        {
            try
            {
                var counter = new StatCounter(band, mode, emissionType);
                // With no matching item this stays None, and the switch adds nothing.
                var Received = ReceivedStatusEnum.None;
                for (int i = this.Count - 1; i >= 0; i--)
                {
                    if ((string.IsNullOrWhiteSpace(band) || band == this[i].StatBand) &&
                        (
                        ((mode == null || this[i].StatMode == null ||
                        !mode.IsValid || mode.Equals(this[i].StatMode))) &&
                        (
                        (mode != null || emissionType == EmissionTypeEnum.None
                        || this[i].StatMode == null || this[i].EmissionType == emissionType))
                        ))
                        Received = this[i].Received > Received ? this[i].Received : Received;
                }
                // Confirmed adds one to Worked, and IncorrectConfirmed adds one to both Worked and
                // Confirmed. If the highest Received among the matches is Confirmed, only Worked
                // rises by one.
                switch (Received)
                {
                    case ReceivedStatusEnum.Confirmed:
                        counter.Worked++;
                        break;
                    case ReceivedStatusEnum.IncorrectConfirmed:
                        counter.Worked++;
                        counter.Confirmed++;
                        break;
                }
                return counter;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File | LogWriter.LogTarget.Event, "Ng.BE.Confirmation.BandModeConfirmationList", "System",262);
                return new StatCounter(band, mode, EmissionTypeEnum.None);
            }
        }

        /// <summary>
        /// Each item is replaced by its memberwise copy, so the new list can be changed without
        /// touching the original items. The copies still share their StatMode objects with them.
        /// </summary>
        public object Clone()
        {
            var clone = new BandModeConfirmationStatusList();

            foreach (var item in this)
                clone.Add((BandModeConfirmationStatus)item.Clone());
            return clone;
        }
    }
}
