/*
 * A report block of kind Table: Columns fix the column order and ids, and each Row's Cells are
 * looked up by those ids when exported.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.AW
{
    [DataContract(Namespace = "http://NORDABEX/BE/AW")]
    [Serializable]
    public sealed class TableBlock : ReportBlock
    {
        [DataMember] public List<ColumnDef> Columns { get; set; } = new List<ColumnDef>();

        [DataMember] public List<Row> Rows { get; set; } = new List<Row>();

        public TableBlock() : base(ReportBlockKind.Table)
        {
        }
    }
}
