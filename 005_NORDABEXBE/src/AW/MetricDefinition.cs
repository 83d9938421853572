/*
 * Describes one report metric. It holds an aggregation kind, a key built from dimension ids, a
 * minimum reference status, band, mode and grant-tag filters, a required tag level, and formula
 * and association-filter strings. Every member is a data-contract member, so a definition can be
 * stored and reloaded as a whole. CustomReportDefinition.Clone calls Clone here for each metric,
 * so each report copy gets its own filter lists. ToString gives a short "Id;Title" form.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable()]
    public sealed class MetricDefinition : ICloneable
    {
        [DataMember]
        public string Id { get; set; } = String.Empty;

        [DataMember]
        public string Title { get; set; } = String.Empty;

        [DataMember]
        public AggregationKind Aggregation { get; set; }

        [DataMember]
        public List<DimensionId> Key { get; set; } = new List<DimensionId>();

        [DataMember]
        public NORDABEX.Common.ReferenceStatusEnum MinStatus { get; set; }

        [DataMember]
        public List<string> Bands { get; set; } = new List<string>();

        [DataMember]
        public List<string> Modes { get; set; } = new List<string>();

        [DataMember]
        public List<string> RequiredGrantTags { get; set; } = new List<string>();

        [DataMember]
        public TagLevel RequiredTagLevel { get; set; }

        [DataMember]
        public string Formula { get; set; } = String.Empty;

        [DataMember]
        public string AssociationFilter { get; set; } = String.Empty;

        public MetricDefinition() { }

        public override string ToString()
        {
            // Only the title is trimmed. A null Id or Title throws a NullReferenceException.
            return Id.ToString() + ";" + Title.Trim();
        }

        public object Clone()
        {
            // Each of the four lists is copied into a new list, and a null list becomes an empty
            // one. The list elements themselves are not cloned. The enum and string members are
            // assigned directly.
            return new MetricDefinition
            {
                Id                 = this.Id,
                Title              = this.Title,
                Aggregation        = this.Aggregation,
                Key                = this.Key != null
                                        ? new List<DimensionId>(this.Key)
                                        : new List<DimensionId>(),
                MinStatus          = this.MinStatus,
                Bands              = this.Bands != null
                                        ? new List<string>(this.Bands)
                                        : new List<string>(),
                Modes              = this.Modes != null
                                        ? new List<string>(this.Modes)
                                        : new List<string>(),
                RequiredGrantTags  = this.RequiredGrantTags != null
                                        ? new List<string>(this.RequiredGrantTags)
                                        : new List<string>(),
                RequiredTagLevel   = this.RequiredTagLevel,
                Formula            = this.Formula,
                AssociationFilter  = this.AssociationFilter
            };
        }
    }
}
