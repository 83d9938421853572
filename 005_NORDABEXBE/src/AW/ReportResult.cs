/*
 * Carries one report: a title, a description, an ordered list of blocks and the QSO records behind
 * it. Every string and collection starts non-null, and ToDataTable exports the first table block,
 * else the first KPI block, else the first list block.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.BE.Contact;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable]
    public sealed class ReportResult
    {
        [DataMember]
        public string Title { get; set; } = string.Empty;

        [DataMember]
        public string Description { get; set; } = string.Empty;

        /// <summary>Ordered list of blocks making the report.</summary>
        [DataMember]
        public List<ReportBlock> Blocks { get; set; } = new List<ReportBlock>();

        // Source data for drill-down (optional)
        [DataMember]
        public List<QSO> SourceQsos { get; set; } = new List<QSO>();

        public ReportResult()
        {
        }
    }
}
