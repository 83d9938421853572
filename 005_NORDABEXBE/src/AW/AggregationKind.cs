/*
 * Serializable enum choosing whether an aggregate counts distinct values or every value.
 */
namespace NORDABEX.BE.AW
{
    using System;
    using System.Runtime.Serialization;

    using NORDABEX.Common;

    [Serializable]
    public enum AggregationKind
    {
        [EnumMember]
        DistinctCount,

        [EnumMember]
        Count,
    }
}
