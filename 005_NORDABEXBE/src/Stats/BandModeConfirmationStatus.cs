/*
 * Holds the sent and received confirmation state for one band and mode. It merges new values by
 * keeping the higher of the old and the new, and derives Worked as it goes.
 */
using System;
using NORDABEX.Common;
using NORDABEX.Logger;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Stats
{
    [Serializable]
    [DataContract(Namespace = "http//Log4OM/BE/Stats")]
    public class BandModeConfirmationStatus : ICloneable
    {
        [DataMember]
        public Mode StatMode { get; set; } = new Mode();
        [DataMember]
        public string StatBand { get; set; } = string.Empty;

        /// <summary>
        /// A call with a single string binds to the one-parameter constructor rather than this one,
        /// because C# prefers the overload that needs no default values. Here the emission type is
        /// copied from the mode.
        /// </summary>
        public BandModeConfirmationStatus(string band = "", Mode mode = null)
        {
            if (mode == null)
                this.StatMode = new Mode();
            else
                this.StatMode = mode;

            this.EmissionType = this.StatMode.EmissionType;
            this.StatBand = band;
        }

        public BandModeConfirmationStatus(string band)
        {
            this.StatMode = new Mode();
            this.EmissionType = EmissionTypeEnum.None;
            this.StatBand = band;
        }

        public BandModeConfirmationStatus(string band, EmissionTypeEnum emissionType)
        {
            this.StatMode = new Mode();
            this.EmissionType = emissionType;
            this.StatBand = band;
        }

        /// <summary>
        /// None gives Confirmed when Worked is set and None otherwise, Confirmed gives Confirmed,
        /// IncorrectConfirmed gives Validated, and any other value gives Confirmed.
        /// </summary>
        public ShortStatusEnum ShortStatistic
        {
            get
            {
                switch (this.Received)
                {
                    case ReceivedStatusEnum.None:
                        if (this.Worked)
                        {
                            return ShortStatusEnum.Confirmed;
                        }

                        return ShortStatusEnum.None;
                    case ReceivedStatusEnum.Confirmed:
                        return ShortStatusEnum.Confirmed;

                    case ReceivedStatusEnum.IncorrectConfirmed:
                        return ShortStatusEnum.Validated;
                }

                return ShortStatusEnum.Confirmed;
            }
        }

        [DataMember]
        public EmissionTypeEnum EmissionType { get; private set; }
        [DataMember]
        public SentStatusEnum Sent { get; set; }
        [DataMember]
        public ReceivedStatusEnum Received { get; set; }
        [DataMember]
        public bool Worked { get; set; }

        public void UpdateSent(SentStatusEnum status)
        {
            // Worked is recomputed from Sent alone. If UpdateSent runs after UpdateReceived, a
            // record that was only received ends with Worked false, so the order of the two calls
            // decides Worked.
            Sent = Sent > status ? Sent : status;
            this.Worked = Sent != SentStatusEnum.None;
        }

        public void UpdateReceived(ReceivedStatusEnum status)
        {
            this.Received = this.Received > status ? this.Received : status;
            this.Worked = Received != ReceivedStatusEnum.None;
        }


        public void Update(Contact.Confirmation confirmation)
        {
            this.Sent = this.Sent > confirmation.Sent ? this.Sent : confirmation.Sent;
            this.Received = this.Received > confirmation.Received ? this.Received : confirmation.Received;
            // Here Worked is true when either side is not None.
            this.Worked = this.Sent != SentStatusEnum.None || this.Received != ReceivedStatusEnum.None;
        }

        public virtual object Clone()
        {
            // MemberwiseClone is shallow, so the copy shares its StatMode instance with the
            // original.
            return this.MemberwiseClone() as BandModeConfirmationStatus;
        }
    }
}
