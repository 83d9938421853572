namespace NORDABEX.WEATHER.entity;

/// <summary>
/// One cloud group of the report.
/// </summary>
public class CloudLayer
{
    /// <summary>
    /// Cover, rising with the amount of sky covered (callers take the greatest). The names the
    /// callers use for the same cover share its value.
    /// </summary>
    public enum CloudAmount
    {
        None = 0,
        NoCloud = None,
        SKC = None,
        Few = 1,
        FEW = Few,
        Scattered = 2,
        SCT = Scattered,
        Broken = 3,
        BKN = Broken,
        Overcast = 4,
        OVC = Overcast,
        VerticalVisibility = 5,
        Obscured = VerticalVisibility,
        OVX = VerticalVisibility
    }

    private static readonly string[] Names = { "No cloud", "Few", "Scattered", "Broken", "Overcast", "Vertical visibility" };

    public CloudAmount Amount { get; set; }

    /// <summary>
    /// Base height in feet (the vertical visibility for an obscured sky), or null when not given.
    /// </summary>
    public WeatherValue BaseHeight { get; set; }

    /// <summary>
    /// CB or TCU, or empty.
    /// </summary>
    public string Type { get; set; } = string.Empty;

    public override string ToString()
    {
        var text = Names[(int)Amount];
        if (BaseHeight != null) text += " " + BaseHeight;
        if (!string.IsNullOrEmpty(Type)) text += " " + Type;
        return text;
    }
}
