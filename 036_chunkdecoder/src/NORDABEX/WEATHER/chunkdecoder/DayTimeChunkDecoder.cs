using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NORDABEX.WEATHER.chunkdecoder;

/// <summary>
/// Day of the month, hour and minute of the observation (YYGGggZ), with an optional AUTO or COR
/// after it.
/// </summary>
public class DayTimeChunkDecoder : MetarChunkDecoder
{
    protected override string Name => "Day and time";

    protected override bool Mandatory => true;

    public override string GetRegex() => @"(?<day>\d{2})(?<hour>\d{2})(?<minute>\d{2})Z(\s+(AUTO|COR))?";

    protected override bool Decode(Match match, Dictionary<string, object> values)
    {
        var day = int.Parse(match.Groups["day"].Value);
        var hour = int.Parse(match.Groups["hour"].Value);
        var minute = int.Parse(match.Groups["minute"].Value);
        if (day < 1 || day > 31 || hour > 23 || minute > 59)
            throw new FormatException($"{Name} out of range in '{match.Value.Trim()}'");
        values["Day"] = day;
        values["Time"] = $"{hour:00}:{minute:00}";
        return true;
    }
}
