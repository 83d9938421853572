using System.Threading.Tasks;
using NORDABEX.Logger;

/// <summary>
/// The separator that SettingsForm splits its "key|name" tab tags with (SettingsForm.3.2.cs).
/// </summary>
internal static class SeparatorFactory
{
    public static readonly char[] VerticalBarSeparator = { '|' };
}

/// <summary>
/// The step that SettingsForm's refresh awaits first with a (hidden) status text: it writes the
/// text to the log. What else the class held is not known.
/// </summary>
internal static class To
{
    public static Task dzx(string message)
    {
        LogWriter.Write(message);
        return Task.CompletedTask;
    }
}

/// <summary>
/// The KmlColors keys of the award-status colours that SettingsForm shows and saves
/// (NORDABEX/SettingsForm.cs); no file held them, so each key is its own status name.
/// </summary>
internal static class AwardivityConstants
{
    public const string KMLMissingCountryStatusName = "MissingCountry";
    public const string KMLMissingSubdivisionsStatusName = "MissingSubdivisions";
    public const string KMLMissingAllStatusName = "MissingAll";
    public const string KMLMissingSubdivisionsCountryStatusName = "MissingSubdivisionsCountry";
    public const string KMLNotConfimedSubdivisionsCountryStatusName = "NotConfimedSubdivisionsCountry";
    public const string KMLNotConfimedSubdivisionsStatusName = "NotConfimedSubdivisions";
    public const string KMLNotConfirmedCountryStatusName = "NotConfirmedCountry";
    public const string KMLCurrentCountryStatusName = "CurrentCountry";
    public const string KMLCurrentSubdivisionsStatusName = "CurrentSubdivisions";
    public const string KMLConfirmedCountryStatusName = "ConfirmedCountry";
}

public sealed partial class SettingsForm
{
    /// <summary>The label of the "worked, same band and mode" colours (SettingsForm.2.2.Designer.cs and .4.2.cs), on the history page.</summary>
    private System.Windows.Forms.Label stationWorkedSbmLabel;

    /// <summary>Called when LoadConfiguration ends (NORDABEX/SettingsForm.cs); what it did is not known: it does nothing.</summary>
    private void FinishLoading()
    {
    }

    /// <summary>Called at the end of OnFormLoad after the schedule list (SettingsForm.2.2.cs); what it did is not known: it does nothing.</summary>
    private void die()
    {
    }
}
