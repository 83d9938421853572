/*
 * Moves the named columns to the front in the given order, while other columns keep their relative
 * order after them.
 */
using System.Data;

namespace NORDABEX.Common
{
    public static class DataTableExtensions
    {
        public static void SetColumnsOrder(this DataTable table, params string[] columnNames)
        {
            if (table == null) return;

            var ordinal = 0;
            foreach (var columnName in columnNames)
            {
                // An unknown name makes the indexer return null, so this throws.
                table.Columns[columnName].SetOrdinal(ordinal);
                ordinal++;
            }
        }
    }
}
