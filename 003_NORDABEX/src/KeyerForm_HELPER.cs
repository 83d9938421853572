/*
 * Awaits the QSO entry pane's own validation and returns its result unchanged.
 */
using System.Threading.Tasks;
using NORDABEX.Controls;

public sealed partial class KeyerForm : NORDABEXFormBase
{
    private async Task<bool> ValidateQsoEntryAsync()
    {
        return await ucKeyerPane.ValidateEntryAsync();
    }
}
