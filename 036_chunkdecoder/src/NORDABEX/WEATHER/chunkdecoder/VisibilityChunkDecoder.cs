using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using NORDABEX.WEATHER.entity;

namespace NORDABEX.WEATHER.chunkdecoder;

/// <summary>
/// CAVOK, or the prevailing visibility in metres (VVVV, with an optional minimum and its
/// direction) or in statute miles (e.g. 10SM, 1 1/2SM, M1/4SM). The runway visual range groups
/// that may follow are read over and not kept.
/// </summary>
public class VisibilityChunkDecoder : MetarChunkDecoder
{
    protected override string Name => "Visibility";

    public override string GetRegex() =>
        @"((?<cavok>CAVOK)|(?<metres>\d{4})(NDV)?(\s+\d{4}(N|NE|E|SE|S|SW|W|NW))?|M?((?<whole>\d{1,2})\s+)?(?<num>\d{1,2})(/(?<den>\d{1,2}))?SM|////)"
        + @"(\s+R\d{2}[LCR]?/[PM]?\d{4}(V[PM]?\d{4})?(FT)?[UDN]?)*";

    protected override bool Decode(Match match, Dictionary<string, object> values)
    {
        if (match.Groups["cavok"].Success)
            values["Cavok"] = true;
        else if (match.Groups["metres"].Success)
            values["Visibility"] = new WeatherValue(int.Parse(match.Groups["metres"].Value), WeatherValue.Unit.Meter);
        else if (match.Groups["num"].Success)
        {
            double miles = int.Parse(match.Groups["num"].Value, CultureInfo.InvariantCulture);
            if (match.Groups["den"].Success) miles /= int.Parse(match.Groups["den"].Value);
            if (match.Groups["whole"].Success) miles += int.Parse(match.Groups["whole"].Value);
            values["Visibility"] = new WeatherValue(miles, WeatherValue.Unit.StatuteMile);
        }
        return true;
    }
}
