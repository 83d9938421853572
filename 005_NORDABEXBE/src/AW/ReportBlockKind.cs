/*
 * Serializable enum of three report block kinds, Kpi, Table and List, valued zero to two.
 */
namespace NORDABEX.BE.AW
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using NORDABEX.Common;

    [Serializable]
    public enum ReportBlockKind
    {
        [EnumMember]
        Kpi,

        [EnumMember]
        Table,

        [EnumMember]
        List,
    }
}
