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
    }
}
