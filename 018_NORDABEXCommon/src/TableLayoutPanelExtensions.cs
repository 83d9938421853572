/*
 * Collapses and restores table layout columns by rewriting their column styles.
 */
using System.Windows.Forms;

namespace NORDABEX.Common;

public static class TableLayoutPanelExtensions
{
    public static void HideColumn(this TableLayoutPanel tableLayoutPanel, int column)
    {
        // Switching to an absolute width of zero collapses the column whatever its earlier size
        // type was.
        tableLayoutPanel.ColumnStyles[column].SizeType = SizeType.Absolute;
        tableLayoutPanel.ColumnStyles[column].Width = 0;
    }

    public static void ShowColumn(this TableLayoutPanel tableLayoutPanel, int column)
    {
        // A width of 100 in percent mode is a relative share, so it is split with the other
        // percent columns.
        tableLayoutPanel.ColumnStyles[column].SizeType = SizeType.Percent;
        tableLayoutPanel.ColumnStyles[column].Width = 100;
    }

    public static bool ColumnVisible(this TableLayoutPanel tableLayoutPanel, int column)
    {
        try
        {
            // A column index without a style throws, and the catch turns that into false.
            return tableLayoutPanel.ColumnStyles[column].Width > 0;
        }
        catch
        {
            return false;
        }
    }
}
