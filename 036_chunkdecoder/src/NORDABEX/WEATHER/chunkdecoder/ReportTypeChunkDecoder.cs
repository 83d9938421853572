using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NORDABEX.WEATHER.chunkdecoder;

/// <summary>
/// METAR or SPECI (optional; a line often starts with the station), with an optional COR.
/// </summary>
public class ReportTypeChunkDecoder : MetarChunkDecoder
{
    protected override string Name => "Report type";

    public override string GetRegex() => @"(?<type>METAR|SPECI)(\s+COR)?";

    protected override bool Decode(Match match, Dictionary<string, object> values)
    {
        values["Type"] = match.Groups["type"].Value;
        return true;
    }
}
