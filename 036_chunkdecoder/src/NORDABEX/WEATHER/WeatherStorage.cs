using NORDABEX.WEATHER.entity;

namespace NORDABEX.WEATHER;

/// <summary>
/// The last METAR fetched for the station of the profile (set by the METAR update, read by the
/// weather panel and the keyer macros).
/// </summary>
public static class WeatherStorage
{
    public static DecodedMetar CurrentMetar { get; set; }
}
