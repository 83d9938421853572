namespace NORDABEX.WEATHER.entity;

/// <summary>
/// The surface wind group: mean direction (null when variable), mean speed and gusts.
/// </summary>
public class SurfaceWind
{
    public WeatherValue MeanDirection { get; set; }

    public WeatherValue MeanSpeed { get; set; }

    /// <summary>
    /// The gust speed, or null without gusts.
    /// </summary>
    public WeatherValue SpeedVariations { get; set; }

    /// <summary>
    /// True for VRB, a direction too variable to give.
    /// </summary>
    public bool VariableDirection { get; set; }
}
