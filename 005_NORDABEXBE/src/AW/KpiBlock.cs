/*
 * A report block fixed to the Kpi kind through its base constructor, carrying a list of KpiItem
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable()]
    public sealed class KpiBlock : ReportBlock
    {
        [DataMember]
        public List<KpiItem> Items { get; set; } = new List<KpiItem>();

        public KpiBlock() : base(ReportBlockKind.Kpi) { }
    }
}
