using System.Collections.Generic;
using System.Text.RegularExpressions;
using NORDABEX.WEATHER.entity;

namespace NORDABEX.WEATHER.chunkdecoder;

/// <summary>
/// QNH: Q and hectopascals, or A and hundredths of an inch of mercury.
/// </summary>
public class PressureChunkDecoder : MetarChunkDecoder
{
    protected override string Name => "Pressure";

    protected override bool Mandatory => true;

    public override string GetRegex() => @"(?<unit>[QA])(?<value>\d{4}|////)";

    protected override bool Decode(Match match, Dictionary<string, object> values)
    {
        var value = match.Groups["value"].Value;
        if (value == "////") return true;
        values["Pressure"] = match.Groups["unit"].Value == "Q"
            ? new WeatherValue(int.Parse(value), WeatherValue.Unit.Hectopascal)
            : new WeatherValue(int.Parse(value) / 100.0, WeatherValue.Unit.InHg);
        return true;
    }
}
