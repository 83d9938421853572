/*
 * Keeps a list of contest contacts built from QSO records and answers worked-before questions
 * about a callsign. Contacts enter through Add, which extracts the callsign and drops invalid
 * QSOs. The string indexer returns cloned matches for a callsign, and Worked scans those matches
 * for the requested band and emission type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.BE.Contact;
using NORDABEX.Framework;

namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class ContestContact : ICloneable
    {
        [DataMember]
        public string Callsign { get; set; } = string.Empty;

        [DataMember]
        public DateTime QsoDate { get; set; } = DateTime.MinValue;

        [DataMember]
        public string Band { get; set; } = string.Empty;

        [DataMember]
        public EmissionTypeEnum EmissionType { get; set; }

        [DataMember]
        public string STxString { get; set; } = string.Empty;

        [DataMember]
        public string SRxString { get; set; } = string.Empty;

        public ContestContact()
        {
        }

		/// <summary>
		/// Shallow copy; every member is a string, DateTime or enum, so setting properties on the
		/// copy leaves the original untouched.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone() as ContestContact;
		}

	}

    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]
    public class ContestContacts : List<ContestContact>
    {
        public ContestContacts() : base()
        {
        }

        /// <summary>
        /// Exceptions from extraction or property reads are logged and swallowed, so a failing QSO
        /// simply isn't added.
        /// </summary>
        public void Add(QSO p_oInst)
        {
            try
            {
                // Only QSOs whose callsign can be extracted and that report Valid are stored,
                // under the extracted callsign.
                if (FwHam.ExtractCallsign(p_oInst.Callsign, out string cs, true) &&
                    p_oInst.Valid)
                {
                    var oInst = new ContestContact
                    {
                        Callsign = cs,
                        QsoDate = p_oInst.QsoDate,
						Band = p_oInst.Band,
                        EmissionType = p_oInst.Mode.EmissionType,
                        STxString= p_oInst.STxString,
                        SRxString= p_oInst.SRxString
					};
					base.Add(oInst);
                }
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc,
                                LogWriter.LogTarget.Application);
            }
        }

        /// <summary>
        /// Builds a new collection on each call; if the argument yields no callsign the result is
        /// empty, and callers receive clones they may change freely.
        /// </summary>
        public ContestContacts this[string p_sCallsign]
        {
            get
            {
                var contestContacts = new ContestContacts();
                if (FwHam.ExtractCallsign(p_sCallsign, out string cs, true))
                {
                    foreach (var ccInst in this)
                        if (ccInst.Callsign == cs.Trim().ToUpper())
                            contestContacts.Add(ccInst.Clone() as ContestContact);
                }
                return contestContacts;
			}
        }

        public WorkedBeforeEnum Worked(string p_sCallsign, string p_sBand, EmissionTypeEnum p_oMode)
        {
            try
            {
                bool boResult = false;
                bool boBand = false;
                bool boMode = false;
                var ccInstances = this[p_sCallsign];
                boResult = ccInstances.Count > 0;

                foreach (var ccInst in ccInstances)
                {
                    // Stops once both a band match and a mode match are found; the two may come
                    // from different contacts.
                    if (boBand && boMode)
                        break;
                    else
                    {
                        if (!boBand)
                            if (ccInst.Band == p_sBand)
                                boBand = true;
                        if (!boMode)
                            if (ccInst.EmissionType == p_oMode)
                                boMode = true;
                    }
                }

                // Example: contacts on 20m CW and 40m SSB, asked for 40m CW, match band on the
                // second and mode on the first, giving WorkedBandAndMode.
                if (boBand && boMode)
                    return WorkedBeforeEnum.WorkedBandAndMode;
                else if (!boBand && boMode)
                    return WorkedBeforeEnum.WorkedMode;
                else if (boBand && !boMode)
                    return WorkedBeforeEnum.WorkedBand;
                else if (boResult)
                    return WorkedBeforeEnum.NotWorked;
                else
                    return WorkedBeforeEnum.NotFound;
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc,
                                LogWriter.LogTarget.Application);
                // Any exception reports the callsign as not found.
                return WorkedBeforeEnum.NotFound;
            }
        }
    }
}
