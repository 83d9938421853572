/*
 * Stores eleven macro strings, F1String through F11String, each empty by default and serialized as
 * a data contract member.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class WinkeyerMacro : ICloneable
    {
        [DataMember]
        public string F1String { get; set; } = string.Empty;
        [DataMember]
        public string F2String { get; set; } = string.Empty;
        [DataMember]
        public string F3String { get; set; } = string.Empty;
        [DataMember]
        public string F4String { get; set; } = string.Empty;
        [DataMember]
        public string F5String { get; set; } = string.Empty;
        [DataMember]
        public string F6String { get; set; } = string.Empty;
        [DataMember]
        public string F7String { get; set; } = string.Empty;
        [DataMember]
        public string F8String { get; set; } = string.Empty;
        [DataMember]
        public string F9String { get; set; } = string.Empty;
        [DataMember]
        public string F10String { get; set; } = string.Empty;
        [DataMember]
        public string F11String { get; set; } = string.Empty;

        /// <summary>
        /// A shallow MemberwiseClone is a full copy here because every member is an immutable
        /// string, so the clone and the original share no mutable state.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone() as WinkeyerMacro;
        }
    }
}
