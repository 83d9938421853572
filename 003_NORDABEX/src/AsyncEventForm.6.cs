/*
 * Three async void handlers start loading, refreshing and reloading; the first two catch any
 * exception and write it to the debug log, and the reload handler has no catch.
 */
using System;
using NORDABEX.Controls;
using NORDABEX.Logger;

public sealed partial class AsyncEventForm : NORDABEXFormBase
{
    private async void OnLoadDataRequested()
    {
        try
        {
            // Awaiting inside the try lets exceptions from LoadDataAsync reach the catch, even
            // ones thrown after its first await.
            await LoadDataAsync();
        }
        catch (Exception ex)
        {
            // Nothing is rethrown, so the handler ends normally after logging.
            LogWriter.Write(ex, LogWriter.LogTarget.Debug, StringLookup.GetString(-1050804177), StringLookup.GetString(-1050797617), 33);
        }
    }

    private async void OnRefreshRequested()
    {
        try
        {
            await RefreshAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Debug, StringLookup.GetString(-1050796798), StringLookup.GetString(-1050797775), 123);
        }
    }

    private async void OnReloadRequested()
    {
        await ReloadAsync();
    }
}
