/*
 * A single KPI entry made of id, label and value, all strings that default to empty and travel as
 * data-contract members.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable()]
    public sealed class KpiItem
    {
        [DataMember]
        public string Id { get; set; } = String.Empty;

        [DataMember]
        public string Label { get; set; } = String.Empty;

        [DataMember]
        public string Value { get; set; } = String.Empty;

        public KpiItem() { }
    }
}
