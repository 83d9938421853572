/*
 * Describes a time window by kind plus an optional year and optional UTC start and end, all
 * serialized as data members. Clone copies the four values; they are all value types, so the copy
 * shares no state with the source.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable]
    public sealed class TimeWindowDefinition : ICloneable
    {
        public TimeWindowDefinition()
        {
        }

        [DataMember] public TimeWindowKind Kind { get; set; }

        [DataMember] public int? Year { get; set; }

        /// <summary>
        /// Start of the window in UTC.
        /// </summary>
        [DataMember] public DateTime? FromUtc { get; set; }

        /// <summary>
        /// End of the window in UTC.
        /// </summary>
        [DataMember] public DateTime? ToUtc { get; set; }

        public object Clone()
        {
            return new TimeWindowDefinition()
            {
                Kind    = Kind,
                Year     = Year,
                FromUtc  = FromUtc,
                ToUtc    = ToUtc
            };
        }
    }
}
