using System;
using System.Collections.Generic;
using System.Data;

namespace NORDABEX.BE.AW
{
    /// <summary>
    /// Helpers for converting a generic ReportResult to a System.Data table.
    /// </summary>
    public static class ReportExportHelper
    {
        /// <summary>
        /// Convert a TableBlock into a DataTable.
        /// </summary>
        public static DataTable ToDataTable(TableBlock tableBlock)
        {
            // A null block yields an empty table with no columns rather than throwing.
            DataTable dt = new DataTable();
            if (tableBlock == null)
            {
                return dt;
            }

            // Create columns
            foreach (ColumnDef col in tableBlock.Columns)
            {
                // Use the header if provided, otherwise fall back to the id.
                dt.Columns.Add(col.Header ?? col.Id, typeof(string));
            }

            // Fill rows
            foreach (Row row in tableBlock.Rows)
            {
                // Cells are placed by column position, so the output column order always follows
                // Columns, not the cell dictionary.
                object[] values = new object[tableBlock.Columns.Count];
                for (int i = 0; i < tableBlock.Columns.Count; i++)
                {
                    object val;
                    // Cell lookup ignores case only when Cells keeps the ordinal-ignore-case
                    // comparer that Row creates by default.
                    if (row.Cells != null && row.Cells.TryGetValue(tableBlock.Columns[i].Id, out val))
                    {
                        // Column order is preserved even if the dictionary enumeration order differs.
                        values[i] = (val != null ? val.ToString() : null) ?? string.Empty;
                    }
                    else
                    {
                        // A missing cell or a null Cells dictionary becomes an empty string, never
                        // DBNull.
                        values[i] = string.Empty;
                    }
                }
                dt.Rows.Add(values);
            }

            return dt;
        }

        /// <summary>
        /// Convert a KpiBlock into a DataTable (two‑column: Label, Value).
        /// </summary>
        public static DataTable ToDataTable(KpiBlock kpiBlock)
        {
            // The two columns exist even for a null block, so callers always get the same
            // Label/Value schema.
            DataTable dt = new DataTable();
            dt.Columns.Add("Label", typeof(string));
            dt.Columns.Add("Value", typeof(string));
            if (kpiBlock == null || kpiBlock.Items == null)
            {
                return dt;
            }
            foreach (KpiItem item in kpiBlock.Items)
            {
                // The label falls back to Id and then to an empty string, so a row is added for
                // every item, even a blank one.
                dt.Rows.Add(new object[] {
                    item.Label ?? item.Id ?? string.Empty,
                    item.Value ?? string.Empty
                });
            }
            return dt;
        }

        /// <summary>
        /// Convert a ListBlock into a single‑column DataTable.
        /// </summary>
        public static DataTable ToDataTable(ListBlock listBlock)
        {
            DataTable dt = new DataTable();
            // The column is named after the block title, or "List" when the block or its title is
            // null.
            dt.Columns.Add(listBlock?.Title ?? "List", typeof(string));
            if (listBlock == null || listBlock.Items == null)
            {
                return dt;
            }
            foreach (string s in listBlock.Items)
            {
                dt.Rows.Add(new object[] { s ?? string.Empty });
            }
            return dt;
        }

        /// <summary>
        /// Convert a full ReportResult to a DataTable.  The first TableBlock is exported;
        /// if there is none, the first KpiBlock, then the first ListBlock – otherwise an
        /// empty table is returned.
        /// </summary>
        public static DataTable ToDataTable(ReportResult reportResult)
        {
            // Blocks are searched by kind priority rather than position: a TableBlock anywhere
            // wins over an earlier KpiBlock or ListBlock.
            if (reportResult == null || reportResult.Blocks == null || reportResult.Blocks.Count == 0)
            {
                return new DataTable();
            }

            // Search for the first TableBlock in the whole ordered list.
            foreach (var blk in reportResult.Blocks)
            {
                var tb = blk as TableBlock;
                if (tb != null)
                    return ReportExportHelper.ToDataTable(tb);
            }

            // fallback: try KpiBlock then ListBlock
            foreach (var blk in reportResult.Blocks)
            {
                var kb = blk as KpiBlock;
                if (kb != null)
                    return ReportExportHelper.ToDataTable(kb);
            }
            foreach (var blk in reportResult.Blocks)
            {
                var lb = blk as ListBlock;
                if (lb != null)
                    return ReportExportHelper.ToDataTable(lb);
            }

            // default fallback – empty table
            return new DataTable();
        }
    }
}
