using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NORDABEX.WEATHER.chunkdecoder;

/// <summary>
/// The station's ICAO location indicator: four letters or digits, the first a letter.
/// </summary>
public class IcaoChunkDecoder : MetarChunkDecoder
{
    protected override string Name => "Station";

    protected override bool Mandatory => true;

    public override string GetRegex() => @"(?<icao>[A-Z][A-Z0-9]{3})";

    protected override bool Decode(Match match, Dictionary<string, object> values)
    {
        values["ICAO"] = match.Groups["icao"].Value;
        return true;
    }
}
