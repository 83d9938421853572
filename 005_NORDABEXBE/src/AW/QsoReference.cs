/*
 * Links a contact to one award reference (award code, reference code, group, subgroup), together
 * with its confirmation status and its submitted and granted lists. It serializes to compact JSON.
 * QsoReferences keeps these as a list in which the pair of award and reference, trimmed and
 * compared without case, appears once. Its Add overloads are where that rule is kept: FromString,
 * Import, Clone and the creating indexer all add through them. The list also converts to and from
 * JSON and simple text, and AnalyzeConfirmations raises each entry's status from received
 * confirmations according to the matching award's confirmation and validation methods.
 */
using NORDABEX.Common;
using NORDABEX.Logger;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.BE.Contact;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable()]
    public class QsoReference : ICloneable
    {
        /// <summary>
        /// The short JSON names are the keys ToString writes and FromString and Import read back,
        /// so renaming one breaks stored data.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "AC")]
        public string AwardCode { get; set; } = string.Empty;

        [DataMember]
        [JsonProperty(PropertyName = "R")]
        public string ReferenceCode { get; set; } = string.Empty;

        /// <summary>
        /// Written as the enum name, and left out of the JSON when it equals the enum's default
        /// value.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "S", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ReferenceStatusEnum Status { get; set; }

        /// <summary>
        /// DefaultValue("") together with Ignore drops empty groups and subgroups from the JSON.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "G", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue("")]
        public string ReferenceGroup { get; set; } = string.Empty;

        [DataMember]
        [JsonProperty(PropertyName = "SG", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue("")]
        public string ReferenceSubGroup { get; set; } = string.Empty;


        [DataMember]
        [JsonProperty(PropertyName = "SUB", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue("")]
        public List<string> Submitted { get; set; } = new List<string>();

        [DataMember]
        [JsonProperty(PropertyName = "GRA", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public List<string> Granted { get; set; } = new List<string>();

        /// <summary>
        /// Has no DataMember and no JsonProperty, and the class is a DataContract, so it is left
        /// out of both serializers. It is lost in a ToString/FromString round trip.
        /// </summary>
        [IgnoreDataMember]
        public string GridSquare { get; set; } = string.Empty;

        public QsoReference() { }

        public QsoReference(string awardCode)
        {
            AwardCode = awardCode;
        }

        /// <summary>
        /// Codes are stored exactly as passed, with no trim or upper-casing, and null lists are
        /// replaced by empty ones.
        /// </summary>
        public QsoReference(string awardCode, string reference, string referenceGroup = "", string referenceSubGroup = "", List<string> submitted = null, List<string> granted = null)
        {
            AwardCode         = awardCode;
            ReferenceCode     = reference;
            ReferenceGroup    = referenceGroup;
            ReferenceSubGroup = referenceSubGroup;
            Submitted         = submitted ?? new List<string>();
            Granted           = granted ?? new List<string>();
        }

        public override string ToString()
        {
            return AwardCode + "/" + ReferenceCode;
        }

        /// <summary>
        /// Only the four code fields carry over. Status, the submitted and granted lists and
        /// GridSquare do not.
        /// </summary>
        public AwardItem GetAwardItem()
        {
            try
            {
                return new AwardItem
                {
                    AwardCode         = this.AwardCode,
                    ReferenceCode     = this.ReferenceCode,
                    ReferenceGroup    = this.ReferenceGroup,
                    ReferenceSubGroup = this.ReferenceSubGroup
                };
            }
            catch
            {
                return new AwardItem();
            }
        } //GetAwardItem()

        /// <summary>
        /// A shallow copy: the Submitted and Granted lists are shared with the original, so adding
        /// to one shows up in the other.
        /// </summary>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    [CollectionDataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable()]
    public class QsoReferences : List<QsoReference>, ICloneable
    {
        public QsoReferences()
        {
        }

        /// <summary>
        /// Returns a new collection that holds the same QsoReference objects, not copies. A null
        /// award or row code is logged, and the rows matched before the failure are returned.
        /// </summary>
        public QsoReferences this[string award]
        {
            get
            {
                QsoReferences rslt = new QsoReferences();
                try
                {
                    foreach (QsoReference row in this)
                    {
                        if (row.AwardCode.Trim().ToUpper() == award.Trim().ToUpper())
                        {
                            rslt.Add(row);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                return rslt;
            }
        } /* this - Award */

        /// <summary>
        /// Returns the first entry matching both codes. With newRef set it appends one instead,
        /// normalized, so " iota " and "eu-005" are stored as "IOTA" and "EU-005". On any exception
        /// it returns null.
        /// </summary>
        public QsoReference this[string award, string reference, bool newRef = false]
        {
            get
            {
                try
                {
                    foreach (QsoReference row in this)
                    {
                        if (row.AwardCode.Trim().ToUpper() == award.Trim().ToUpper() && row.ReferenceCode.Trim().ToUpper() == reference.Trim().ToUpper())
                        {
                            return row;
                        }
                    }

                    if (newRef)
                    {
                        QsoReference qr = new QsoReference();
                        qr.AwardCode     = award.Trim().ToUpper();
                        qr.ReferenceCode = reference.Trim().ToUpper();
                        // Goes through the deduplicating Add. The search above found no match, so
                        // the entry is appended.
                        this.Add(qr);
                        return qr;
                    }
                    
                    return null;

                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                    return null;
                }
            }
        } /* this - Award - Code - New */

        /// <summary>
        /// Picks the highest Status by enum order, starting from Ignore. An empty list, or one
        /// whose statuses all rank at or below Ignore, yields Ignore.
        /// </summary>
        public ReferenceStatusEnum AggregateStatus
        {
            get
            {
                ReferenceStatusEnum aggregate = ReferenceStatusEnum.Ignore;
                foreach (QsoReference row in this)
                {
                    if (row.Status > aggregate)
                        aggregate = row.Status;
                }

                return aggregate;
            }
        } /* this - AggregateStatus */

        /// <summary>
        /// All four codes are trimmed and upper-cased and GridSquare is copied. A null field in the
        /// item throws, the error is logged and nothing is added.
        /// </summary>
        public void Add(AwardItem item)
        {
            try
            {
                QsoReference tmp = new QsoReference();
                tmp.AwardCode         = item.AwardCode.Trim().ToUpper();
                tmp.ReferenceCode     = item.ReferenceCode.Trim().ToUpper();
                tmp.ReferenceGroup    = item.ReferenceGroup.Trim().ToUpper();
                tmp.ReferenceSubGroup = item.ReferenceSubGroup.Trim().ToUpper();
                tmp.GridSquare        = item.GridSquare;

                // Resolves to the deduplicating Add(QsoReference) below, not to List.Add.
                this.Add(tmp);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }/* this - Add */

        /// <summary>
        /// When the award and reference already exist, the existing row only gains a group or
        /// subgroup it lacks. For example, an existing IOTA/EU-005 with no group, plus an incoming
        /// iota/eu-005 with group "EU", ends with the group "EU" and the same count. The incoming
        /// status, lists and GridSquare are dropped.
        /// </summary>
        public new void Add(QsoReference item)
        {
            try
            {
                foreach (QsoReference row in this)
                {
                    if (row.AwardCode.Trim().ToUpper() == item.AwardCode.Trim().ToUpper() 
                        && row.ReferenceCode.Trim().ToUpper() == item.ReferenceCode.Trim().ToUpper())
                    {
                        if (!String.IsNullOrEmpty(item.ReferenceGroup) && String.IsNullOrEmpty(row.ReferenceGroup))
                        {
                            row.ReferenceGroup = item.ReferenceGroup;
                        }
                        if (!String.IsNullOrEmpty(item.ReferenceSubGroup) && String.IsNullOrEmpty(row.ReferenceSubGroup))
                        {
                            row.ReferenceSubGroup = item.ReferenceSubGroup;
                        }
                        return;
                    }
                }

                base.Add(item);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

        }/* this - Add */

        /// <summary>
        /// Each item passes through the deduplicating Add. An exception stops the loop, but items
        /// added before it stay.
        /// </summary>
        public void Add(QsoReferences items)
        {
            try
            {
                foreach (var item in items)
                {
                    Add(item);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }/* this - Add */

        /// <summary>
        /// Replaces the contents. Clear runs only after deserialization succeeds, so malformed JSON
        /// leaves the list as it was. The JSON text "null" yields no list, so the loop throws after
        /// Clear, the error is logged and the list is left empty. Re-adding one by one merges
        /// duplicates found in the data.
        /// </summary>
        public void FromString(string data)
        {
            if (String.IsNullOrEmpty(data))
                return;

            try
            {
                QsoReferences rslt = JsonConvert.DeserializeObject<QsoReferences>(data);

                this.Clear();
                foreach (QsoReference item in rslt)
                {
                    this.Add(item);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

        }/* this - FromString */

        /// <summary>
        /// Merges instead of replacing: incoming rows whose award and reference already exist are
        /// skipped completely, unlike Add, which fills in a missing group. A duplicate later in the
        /// same data is skipped once the first copy is in.
        /// </summary>
        public void Import(string data)
        {
            if (String.IsNullOrEmpty(data))
                return;

            try
            {
                QsoReferences rslt = JsonConvert.DeserializeObject<QsoReferences>(data);
                
                bool found = false;
                foreach (QsoReference row in rslt)
                {
                    found = false;
                    foreach (QsoReference item in this)
                    {
                        if (item.AwardCode.Trim().ToUpper() == row.AwardCode.Trim().ToUpper()
                            && item.ReferenceCode.Trim().ToUpper() == row.ReferenceCode.Trim().ToUpper())
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        this.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }/* this - Import */

        /// <summary>
        /// An empty list gives an empty string, which FromString and Import treat as nothing to do.
        /// </summary>
        public override string ToString()
        {
            if (this.Count == 0)
                return string.Empty;

            try
            {
                return JsonConvert.SerializeObject(this);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return string.Empty;
            }

        }/* this - ToString */

        /// <summary>
        /// Each row adds "AWARD/REF;", so rows A/1 and B/2 give "A/1;B/2;". Trim removes whitespace
        /// only, so the final semicolon stays.
        /// </summary>
        public string ToSimpleString()
        {
            if (this.Count == 0)
                return string.Empty;

            try
            {
                string data = string.Empty;
                foreach (QsoReference row in this)
                {
                    data = data + row.AwardCode + "/" + row.ReferenceCode + ";";
                }
                return data.Trim();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return string.Empty;
            }

        }/* this - ToSimpleString */

        /// <summary>
        /// Emits reference codes only, with a trailing ";" after each. An empty list gives an empty
        /// string.
        /// </summary>
        public string ToReferenceText()
        {
            try
            {
                string data = string.Empty;
                foreach (QsoReference row in this)
                {
                    data = data + row.ReferenceCode + ";";
                }
                return data.Trim();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return string.Empty;
            }

        }/* this - ToReferenceText */

        /// <summary>
        /// Rows without a subgroup still add ";", so the positions line up with ToReferenceText.
        /// Subgroups "X" and "" give "X;;".
        /// </summary>
        public string ToSubReferenceText()
        {
            try
            {
                string data = string.Empty;
                foreach (QsoReference row in this)
                {
                    data = data + row.ReferenceSubGroup + ";";
                }
                return data.Trim();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return string.Empty;
            }

        }/* this - ToSubReferenceText */

        /// <summary>
        /// Items are copied with QsoReference.Clone, so their Submitted and Granted lists are
        /// shared with the originals.
        /// </summary>
        public virtual object Clone()
        {
            QsoReferences tmp = new QsoReferences();
            foreach (QsoReference item in this)
            {
                tmp.Add((QsoReference)item.Clone());
            }
            return tmp;
        }/* this - Clone */

        /// <summary>
        /// Checks only entries whose award is found and has at least one confirmation or validation
        /// method, and skips entries already Validated. It returns true when any status was raised.
        /// If an exception occurs, the error is logged and false is returned, even when some
        /// statuses already changed.
        /// </summary>
        public bool AnalyzeConfirmations(Awards awards, NORDABEX.BE.Contact.Confirmations confirmations)
        {
            try
            {
                bool updated = false;
                foreach (QsoReference item in this)
                {
                    Award award = awards[item.AwardCode];
                    if (award != null)
                    {
                        List<ConfirmationTypeEnum> ConfirmationMethod = award.ConfirmationMethod;
                        List<ConfirmationTypeEnum> ValidationMethod = award.ValidationMethod;

                        if (ConfirmationMethod.Count > 0 || ValidationMethod.Count > 0)
                        {
                            if (item.Status != ReferenceStatusEnum.Validated)
                            {
                                // Drops ConfirmQSLRecByIssuer back to ConfirmedQSLRec, so the
                                // issuer step below must be proven again from the current
                                // confirmations. This drop alone does not set updated.
                                item.Status = item.Status == ReferenceStatusEnum.ConfirmQSLRecByIssuer || item.Status == ReferenceStatusEnum.ConfirmedQSLRec ? ReferenceStatusEnum.ConfirmedQSLRec : item.Status;
                                foreach (Confirmation confirm in confirmations)
                                {
                                    // Callsign, Pool and None confirmations never count. Only
                                    // received confirmations of a type listed in the award's
                                    // ConfirmationMethod do.
                                    if (!(confirm.ConfirmationType == ConfirmationTypeEnum.Callsign || confirm.ConfirmationType == ConfirmationTypeEnum.Pool || confirm.ConfirmationType == ConfirmationTypeEnum.None)
                                           && confirm.Received == ReceivedStatusEnum.Yes
                                           && ConfirmationMethod.Contains(confirm.ConfirmationType))
                                    {
                                        // The first qualifying confirmation decides the outcome.
                                        // An entry in any other status ends the search unchanged.
                                        if (item.Status != ReferenceStatusEnum.ConfirmedQSLRec)
                                            break;

                                        item.Status = ReferenceStatusEnum.ConfirmQSLRecByIssuer;
                                        updated = true;
                                        break;
                                    }
                                }
                                // Runs after the issuer step, so in one pass an entry can move
                                // from ConfirmedQSLRec to ConfirmQSLRecByIssuer and then to
                                // Validated.
                                foreach (Confirmation confirm in confirmations)
                                {
                                    if (!(confirm.ConfirmationType == ConfirmationTypeEnum.Callsign || confirm.ConfirmationType == ConfirmationTypeEnum.Pool || confirm.ConfirmationType == ConfirmationTypeEnum.None)
                                            && confirm.Received == ReceivedStatusEnum.Yes
                                            && ValidationMethod.Contains(confirm.ConfirmationType))
                                    {
                                        // Validation accepts either confirmed state. An entry in
                                        // any other status ends the search unchanged.
                                        if (item.Status != ReferenceStatusEnum.ConfirmedQSLRec && item.Status != ReferenceStatusEnum.ConfirmQSLRecByIssuer)
                                            break;

                                        item.Status = ReferenceStatusEnum.Validated;
                                        updated = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                return updated;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }


        }/* this - AnalyzeConfirmations */


    }
}
