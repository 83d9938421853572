using System.ComponentModel;

namespace NORDABEX.Controls.ConfirmationControl
{
    /// <summary>The yes / no choices of the confirmation search (shown by their descriptions).</summary>
    public enum ConfirmationValuesEnum
    {
        [Description("Yes")] Yes,
        [Description("No")] No,
    }
}
