namespace NORDABEX.BE.AW
{
    using System;
    using System.Runtime.Serialization;

    using NORDABEX.Common;

    /// <summary>
    /// None is the default, meaning no time window.
    /// </summary>
    [Serializable]
    public enum TimeWindowKind
    {
        [EnumMember]
        None,

        [EnumMember]
        CalendarYear,

        [EnumMember]
        DateRange,

        // Names that callers use, each valued as the member of the same meaning.
        All = None,
        Year = CalendarYear,
        Custom = DateRange,
        CustomRange = DateRange,
    }
}
