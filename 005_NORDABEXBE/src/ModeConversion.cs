/*
 * Holds one row of a mode mapping table: an internal mode name, its V2 name, and its V3 mode and
 * sub-mode pair, all defaulting to empty strings. ModeConversions searches these rows, and Clone
 * returns a shallow copy.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable()]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class ModeConversion : ICloneable
    {
        [DataMember]
        public string Mode { get; set; } = string.Empty;
        [DataMember]
        public string ModeV2 { get; set; } = string.Empty;
        [DataMember]
        public string ModeV3 { get; set; } = string.Empty;
        [DataMember]
        public string SubModeV3 { get; set; } = string.Empty;
        /// <summary>
        /// Constructor
        /// </summary>
        public ModeConversion()
        { }
        public object Clone()
        {
            return (ModeConversion)this.MemberwiseClone();
        }
    }
}
