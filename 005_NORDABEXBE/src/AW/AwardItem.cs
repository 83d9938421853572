/*
 * Describes one reference within an award: its code, aliases, description, group and sub group,
 * allowed DXCC entities, grid square, scores and validity window, with short XML element names. It
 * checks whether a date falls in the validity window and converts itself to a QsoReference, with
 * or without grouping. It clones itself with its own copies of the alias and DXCC lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#pragma warning disable CS1591

namespace NORDABEX.BE.AW
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    public class AwardItem: ICloneable
    {
        [XmlElement("Code")]
        [DataMember]
        public string AwardCode { get; set; } = string.Empty;

        [XmlElement("RC")]
        [DataMember]
        public string ReferenceCode { get; set; } = string.Empty;

        /// <summary>
        /// The defaults MinValue and MaxValue make an item with no explicit window valid at every
        /// date.
        /// </summary>
        [XmlElement("From")]
        [DataMember]
        public DateTime ValidFrom { get; set; } = DateTime.MinValue;

        [XmlElement("To")]
        [DataMember]
        public DateTime ValidTo { get; set; } = DateTime.MaxValue;

        [XmlElement("Desc")]
        [DataMember]
        public string ReferenceDescription { get; set; } = string.Empty;

        [XmlElement("A")]
        [DataMember]
        public List<string> ReferenceCodeAlias { get; set; } = new();

        [XmlElement("G")]
        [DataMember]
        public string ReferenceGroup { get; set; } = string.Empty;
        
        [XmlElement("SG")]
        [DataMember]
        public string ReferenceSubGroup { get; set; } = string.Empty;

        [XmlElement("DXCC")]
        [DataMember]
        public List<int>AllowedDxcc { get; set; } = new();

        [XmlElement("GS")]
        [DataMember]
        public string GridSquare { get; set; } = string.Empty;
        
        [XmlElement("SP")]
        [DataMember]
        public string SearchPattern { get; set; } = string.Empty;
        
        [XmlElement("S")]
        [DataMember]
        public decimal ReferenceScore { get; set; } 
        
        [XmlElement("BS")]
        [DataMember]
        public decimal ReferenceBonusScore { get; set; } 

        [XmlElement("V")]
        [DataMember]
        public bool Valid { get; set; } 

        public bool Actual
        {
            // Both bounds are inclusive and are compared against the current UTC time; DateTime
            // comparison ignores the Kind of the stored bounds.
            get { return DateTime.UtcNow >= ValidFrom && DateTime.UtcNow <= ValidTo; }
        }


        public bool ActualTo(DateTime dateTime) 
        {
            return dateTime >= ValidFrom && dateTime <= ValidTo; 
        }

        public QsoReference GetReference(bool doNotGroup = false)
        {
            try
            {

                var rc = new QsoReference
                {
                    AwardCode = AwardCode,
                    ReferenceCode = ReferenceCode
                };

                // With doNotGroup set, the reference carries only the award and reference code,
                // and the group fields keep the QsoReference defaults. Otherwise the sub group is
                // copied unless it contains the exact, case-sensitive text NOT REGISTERED.
                if (!doNotGroup)
                {
                    rc.ReferenceGroup = ReferenceGroup;
                    if (!ReferenceSubGroup.Contains("NOT REGISTERED"))
                    {
                        rc.ReferenceSubGroup = ReferenceSubGroup;
                    }
                }

                return rc;
            }
            catch
            {
                // Any exception, such as a null sub group, yields an empty QsoReference rather
                // than a partly filled one.
                return new QsoReference();
            }

        }

        public AwardItem()
        {
        }

        public override string ToString()
        {
            return ReferenceCode;
        }


        public virtual object Clone()
        {
            var rc =MemberwiseClone() as AwardItem;

            // Fresh lists keep later edits to the clone's DXCC or alias lists from changing the
            // source item. The other members are strings, dates, numbers or a bool, so the shallow
            // copy covers them.
            rc.AllowedDxcc =new List<int>(AllowedDxcc);

            rc.ReferenceCodeAlias = new List<string>(ReferenceCodeAlias);
       
            return rc;
        }
    }
}
