/*
 * Switches the non-public DoubleBuffered property of Windows Forms controls on or off by
 * reflection. One method is an extension for DataGridView; the other is a plain static helper for
 * any Control.
 */
using System.Windows.Forms;
using System.Reflection;
using System.Windows.Forms.DataVisualization.Charting;

namespace NORDABEX.Controls
{
  public static class ExtensionMethods
  {

    /// <summary>
    /// 設定Grid顯示類型
    /// </summary>
    public static void DoubleBufferedGrid(this DataGridView dataGridView, bool setting)
    {
      dataGridView.GetType().GetProperty("DoubleBuffered",
        BindingFlags.Instance | BindingFlags.NonPublic)
          .SetValue(dataGridView, setting, null);
    }

    public static void SetDoubleBuffer(Control control, bool value)
    {
      // The property is looked up on typeof(Control) rather than on the runtime type, so the same
      // call serves every control subclass.
      typeof(Control).InvokeMember("DoubleBuffered",
      BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic, null,
      control, new object[] { value });
    }





  }
}
