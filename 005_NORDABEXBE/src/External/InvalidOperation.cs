/*
 * Holds one callsign entry with its callsign and prefix parts and an optional Start/End date
 * window. It is a data contract with a shallow Clone.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.External
{
    /// <summary>
    /// List of Invalid Operation Exception Callsigns
    /// </summary>
    [Serializable()]
    [DataContract (Namespace = "http//Log4OM/BE")]
    public class InvalidOperation : ICloneable
    {
        #region member variable

        [DataMember()]
        public string Callsign { get; set; } = string.Empty;
        [DataMember()]
        public string CallsignPart { get; set; } = string.Empty;
        [DataMember()]
        public string PrefixPart { get; set; } = string.Empty;

        #endregion

        #region constructor, clone

        public InvalidOperation()
        {
        }

        public virtual object Clone()
        {
            // InvalidOperationException here is the System exception type, not this class. The
            // copy shares no mutable state, because all members are strings or nullable DateTime
            // values.
            return MemberwiseClone () as InvalidOperation ?? throw new InvalidOperationException();
        }

        #endregion

        [DataMember()]
        public DateTime? Start { get; set; }
        [DataMember()]
        public DateTime? End { get; set; }
    }
}
