using System.Collections.Generic;
using System.Text.RegularExpressions;
using NORDABEX.WEATHER.entity;

namespace NORDABEX.WEATHER.chunkdecoder;

/// <summary>
/// Air temperature and dew point in whole degrees Celsius (T'T'/T'dT'd, M for minus).
/// </summary>
public class TemperatureChunkDecoder : MetarChunkDecoder
{
    protected override string Name => "Temperature";

    protected override bool Mandatory => true;

    public override string GetRegex() => @"(?<air>M?\d{2}|//)/(?<dew>M?\d{2}|//)?";

    protected override bool Decode(Match match, Dictionary<string, object> values)
    {
        var air = match.Groups["air"].Value;
        if (air != "//") values["AirTemperature"] = new WeatherValue(SignedNumber(air), WeatherValue.Unit.Celsius);
        var dew = match.Groups["dew"].Value;
        if (dew.Length > 0 && dew != "//") values["DewPointTemperature"] = new WeatherValue(SignedNumber(dew), WeatherValue.Unit.Celsius);
        return true;
    }
}
