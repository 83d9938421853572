namespace NORDABEX.BE.AW
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Kpi is the default view.
    /// </summary>
    [Serializable]
    public enum ReportViewKind
    {
        [EnumMember]
        Kpi,

        [EnumMember]
        GroupTable,

        // Names that callers use, each valued as the member of the same meaning.
        KpiGroup = Kpi,
        Table = GroupTable,
    }
}
