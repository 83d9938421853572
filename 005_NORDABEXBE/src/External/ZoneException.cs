/*
 * Records one callsign with its callsign and prefix parts, an integer Zone and an optional
 * Start/End date window. It is a data contract with a shallow Clone.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.External
{
    /// <summary>
    /// List of Zone Exception Callsigns
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "http//Log4OM/BE")]
    public class ZoneException : ICloneable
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

        public ZoneException()
        {
        }

        public virtual object Clone()
        {
            return MemberwiseClone() as ZoneException ?? throw new InvalidOperationException();
        }

        #endregion

        [DataMember()]
        public int Zone { get; set; }
        [DataMember()]
        public DateTime? Start { get; set; }
        [DataMember()]
        public DateTime? End { get; set; }
    }
}
