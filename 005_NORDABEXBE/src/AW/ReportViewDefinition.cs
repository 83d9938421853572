/*
 * Describes one report view by id, title, kind, a list of metric ids, a single metric id, an
 * optional grouping dimension and an optional top-N limit, all serialized as data members. Clone
 * gives a copy whose MetricIds list is its own, so changing that list leaves the source untouched;
 * a null list becomes an empty one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable]
    public sealed class ReportViewDefinition : ICloneable
    {
        [DataMember] public string Id { get; set; } = string.Empty;
        [DataMember] public string Title { get; set; } = string.Empty;

        [DataMember] public ReportViewKind Kind { get; set; }

        /// <summary>List of metric ids to render.</summary>
        [DataMember] public List<string> MetricIds { get; set; } = new List<string>();

        [DataMember] public string MetricId { get; set; } = string.Empty;

        [DataMember] public DimensionId? GroupBy { get; set; }
        [DataMember] public int? TopN { get; set; }

        public ReportViewDefinition()
        {
        }

        public override string ToString()
        {
            // Joins Id and the trimmed Title with an en dash, so Id "a" with Title " Top " gives
            // "a – Top".
            return Id + " – " + Title.Trim();
        }

        public object Clone()
        {
            return new ReportViewDefinition()
            {
                Id = Id,
                Title = Title,
                Kind = Kind,
                MetricIds = MetricIds != null ? new List<string>(MetricIds) : new List<string>(),
                MetricId = MetricId,
                GroupBy = GroupBy,
                TopN = TopN
            };
        }
    }
}
