/*
 * Holds one custom report's settings: identity and metadata, award and provider filters, a time
 * window, metrics, views and export options, all exposed as data-contract members. Clone builds a
 * copy that shares no nested object or list with the source. The copy is made by cloning the time
 * window, the export settings and each metric and view.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable()]
    public sealed class CustomReportDefinition : ICloneable
    {
        [DataMember]
        public string Id { get; set; } = String.Empty;

        [DataMember]
        public string Title { get; set; } = String.Empty;

        [DataMember]
        public string Description { get; set; } = String.Empty;

        [DataMember]
        public DateTime? LastUpdate { get; set; }  = DateTime.MinValue;

        [DataMember]
        public string Author { get; set; } = String.Empty;

        [DataMember]
        public string AwardCode { get; set; } = String.Empty;

        [DataMember]
        public string ProviderId { get; set; } = String.Empty;

        [DataMember]
        public bool Enabled { get; set; } = true;

        [DataMember]
        public ReferenceScope ReferenceScope { get; set; }

        [DataMember]
        public TimeWindowDefinition TimeWindow { get; set; } = new TimeWindowDefinition();

        [DataMember]
        public List<MetricDefinition> Metrics { get; set; } = new List<MetricDefinition>();

        [DataMember]
        public List<ReportViewDefinition> Views { get; set; } = new List<ReportViewDefinition>();

        [DataMember]
        public ExportDefinition Export { get; set; } = new ExportDefinition();

        public CustomReportDefinition() { }

        public override string ToString()
        {
            // Gives "Id;Title" with only the title trimmed. A null Id or Title throws a
            // NullReferenceException.
            return Id.ToString() + ";" + Title.Trim();
        }

        public object Clone()
        {
            // Scalar values are copied over. TimeWindow and Export are cloned through their own
            // Clone, and a null in either becomes a fresh default instance. The two lists start
            // empty and are filled below.
            CustomReportDefinition tmp = new CustomReportDefinition
            {
                Id           = this.Id,
                Title        = this.Title,
                Description  = this.Description,
                LastUpdate   = this.LastUpdate,
                Author       = this.Author,
                AwardCode    = this.AwardCode,
                ProviderId   = this.ProviderId,
                ReferenceScope = this.ReferenceScope,
                Enabled      = this.Enabled,
                TimeWindow   = this.TimeWindow is TimeWindowDefinition tw
                                    ? (TimeWindowDefinition)tw.Clone()
                                    : new TimeWindowDefinition(),
                Metrics      = new List<MetricDefinition>(),
                Views        = new List<ReportViewDefinition>(),
                Export       = this.Export is ExportDefinition ex
                                    ? (ExportDefinition)ex.Clone()
                                    : new ExportDefinition()
            };

            // Metrics and Views here are the source's lists, because tmp's lists are always fresh.
            // Null entries are skipped, so three metrics with one null among them produce a clone
            // holding two.
            if (Metrics != null)
            {
                foreach (var metric in Metrics)
                {
                    if (metric != null)
                        tmp.Metrics.Add((MetricDefinition)metric.Clone());
                }
            }

            if (Views != null)
            {
                foreach (var view in Views)
                {
                    if (view != null)
                        tmp.Views.Add((ReportViewDefinition)view.Clone());
                }
            }

            return tmp;
        }
    }
}
