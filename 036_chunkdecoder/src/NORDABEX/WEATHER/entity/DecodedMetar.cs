using System.Collections.Generic;

namespace NORDABEX.WEATHER.entity;

/// <summary>
/// A METAR or SPECI report (WMO FM 15/16) as decoded by the chunk decoders. IsValid is false when
/// a mandatory group is missing or malformed; Error then says which.
/// </summary>
public class DecodedMetar
{
    public DecodedMetar(string rawMetar)
    {
        RawMetar = rawMetar ?? string.Empty;
    }

    public string RawMetar { get; }

    public bool IsValid => string.IsNullOrEmpty(Error);

    public string Error { get; set; } = string.Empty;

    /// <summary>
    /// METAR or SPECI.
    /// </summary>
    public string Type { get; set; } = "METAR";

    public string ICAO { get; set; } = string.Empty;

    /// <summary>
    /// Day of the month of the observation.
    /// </summary>
    public int Day { get; set; }

    /// <summary>
    /// Observation time (UTC), HH:mm.
    /// </summary>
    public string Time { get; set; } = string.Empty;

    public SurfaceWind SurfaceWind { get; set; }

    /// <summary>
    /// Prevailing visibility, or null with CAVOK or when not reported.
    /// </summary>
    public WeatherValue Visibility { get; set; }

    public bool Cavok { get; set; }

    public List<WeatherPhenomenon> PresentWeather { get; } = new();

    public List<CloudLayer> Clouds { get; } = new();

    public WeatherValue AirTemperature { get; set; }

    public WeatherValue DewPointTemperature { get; set; }

    public WeatherValue Pressure { get; set; }
}
