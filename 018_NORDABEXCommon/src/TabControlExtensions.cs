/*
 * Makes every page of a tab control visible and then selects a starting tab.
 */
using System.Windows.Forms;

namespace NORDABEX.Common;

public static class TabControlExtensions
{
    public static void Awake(this TabControl tabControl, int tabIndex = 0)
    {
        try
        {
            foreach (TabPage page in tabControl.TabPages)
            {
                page.Show();
            }
            // Any failure, such as a tab index outside the page range, is silently ignored by the
            // empty catch.
            tabControl.SelectedIndex = tabIndex;
        }
        catch
        {
        }
    }
}
