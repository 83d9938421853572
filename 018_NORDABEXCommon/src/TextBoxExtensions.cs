using System.Windows.Forms;

namespace NORDABEX.Common;

/// <summary>Sets a text control's text on its own UI thread (called by 003's entry panel; declared nowhere).</summary>
public static class TextBoxExtensions
{
    public static void SetText(Control box, string text) => box.InvokeIfRequired(b => b.Text = text);
}
