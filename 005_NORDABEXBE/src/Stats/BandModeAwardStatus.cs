/*
 * Tracks an award's status for one band and mode: the references submitted and granted, the
 * highest status reached and the emission type. The emission type is copied from the mode when the
 * object is built. The lists can only be replaced inside the class, and single references are
 * trimmed and added only once. Status only moves up through SetStatus, and Worked is derived from
 * it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.Common;

namespace NORDABEX.BE.Stats
{
    [Serializable]
    [DataContract(Namespace = "http//Log4OM/BE/Stats")]

    public class BandModeAwardStatus : ICloneable
    {
        [DataMember]
        public Mode StatMode { get; set; } = new Mode();

        #region Public Methods

        public BandModeAwardStatus(string pBand, Mode pMode)
        {
            // A null mode is replaced by a new Mode, so StatMode and EmissionType are never read
            // from null.
            StatMode = pMode ?? new Mode();
            EmissionType = StatMode.EmissionType;
            StatBand = pBand;
        }
        public BandModeAwardStatus(string pBand)
        {
            StatMode = new Mode();
            EmissionType = EmissionTypeEnum.NotSet;
            StatBand = pBand;
        }

        public void AddSubmitted(List<string> pReference)
        {
            Submitted.AddUnique(pReference);
        }

        /// <summary>
        /// The reference is trimmed before both the duplicate check and the add, so " AB12 " and
        /// "AB12" are stored once as "AB12".
        /// </summary>
        public void AddSubmitted(string pReference)
        {
            if (!Submitted.Contains(pReference.Trim())) { Submitted.Add(pReference.Trim());}

        }

        public void AddGranted(List<string> pReference)
        {
            Granted.AddUnique(pReference);
        }

        public void AddGranted(string pReference)
        {
            if(!Granted.Contains(pReference.Trim())) {Granted.Add(pReference.Trim());}
        }

        public void SetStatus(ReferenceStatusEnum pStatus)
        {
            // Keeps the larger of the two values by enum order, so a status can be raised but
            // never lowered.
            Status = pStatus > Status ? pStatus : Status;
        }

        public virtual object Clone()
        {
            var E = MemberwiseClone() as BandModeAwardStatus;
            // New lists let the clone add references without changing the original; StatMode is
            // still shared.
            E.Submitted = new List<string>(Submitted);
            E.Granted = new List<string>(Granted);
            return E;
        }

        #endregion

        [DataMember]
        public string StatBand { get; set; } = string.Empty;

        [DataMember]
        public List<string> Submitted { get; private set; } = new List<string>();

        [DataMember]
        public List<string> Granted { get; private set; } = new List<string>();

        [DataMember]
        public ReferenceStatusEnum Status { get; private set; } = ReferenceStatusEnum.NotInArchive;
        [DataMember]
        public EmissionTypeEnum EmissionType { get; private set; }

        /// <summary>
        /// A status whose numeric value is zero or more counts as worked.
        /// </summary>
        [IgnoreDataMember] public bool Worked => (int) Status >= 0;
    }
}
