using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NORDABEX.WEATHER.entity;

namespace NORDABEX.WEATHER.chunkdecoder;

/// <summary>
/// dddffGfmfmKT (or MPS, KMH): mean direction or VRB, mean speed, gusts; an optional dddVddd
/// range of directions may follow.
/// </summary>
public class SurfaceWindChunkDecoder : MetarChunkDecoder
{
    protected override string Name => "Surface wind";

    protected override bool Mandatory => true;

    public override string GetRegex() =>
        @"(?<dir>VRB|\d{3}|///)(?<speed>P?\d{2,3}|//)(G(?<gust>P?\d{2,3}))?(?<unit>KT|MPS|KMH)(\s+\d{3}V\d{3})?";

    protected override bool Decode(Match match, Dictionary<string, object> values)
    {
        var unit = match.Groups["unit"].Value switch
        {
            "MPS" => WeatherValue.Unit.Ms,
            "KMH" => WeatherValue.Unit.Kmh,
            _ => WeatherValue.Unit.Knot
        };
        var wind = new SurfaceWind();
        var dir = match.Groups["dir"].Value;
        if (dir == "VRB")
            wind.VariableDirection = true;
        else if (dir != "///")
        {
            var degrees = int.Parse(dir);
            if (degrees > 360) throw new FormatException($"{Name}: direction {degrees} is over 360");
            wind.MeanDirection = new WeatherValue(degrees, WeatherValue.Unit.Degree);
        }
        var speed = match.Groups["speed"].Value;
        if (speed != "//") wind.MeanSpeed = new WeatherValue(int.Parse(speed.TrimStart('P')), unit);
        if (match.Groups["gust"].Success)
            wind.SpeedVariations = new WeatherValue(int.Parse(match.Groups["gust"].Value.TrimStart('P')), unit);
        values["SurfaceWind"] = wind;
        return true;
    }
}
