using System.Collections.Generic;
using System.Text.RegularExpressions;
using NORDABEX.WEATHER.entity;

namespace NORDABEX.WEATHER.chunkdecoder;

/// <summary>
/// Up to three present-weather groups (w'w'): intensity or VC, a descriptor, phenomena. "//"
/// (not observed by an automatic station) is read over.
/// </summary>
public class PresentWeatherChunkDecoder : MetarChunkDecoder
{
    protected override string Name => "Present weather";

    protected override int MaxRepeats => 3;

    public override string GetRegex() =>
        @"(?<none>//)|(?<intensity>[-+]|VC)?(?<descriptor>MI|PR|BC|DR|BL|SH|TS|FZ)?(?<types>(DZ|RA|SN|SG|IC|PL|GR|GS|UP|BR|FG|FU|VA|DU|SA|HZ|PY|PO|SQ|FC|SS|DS)*)";

    protected override bool Decode(Match match, Dictionary<string, object> values)
    {
        if (match.Groups["none"].Success) return true;
        var types = match.Groups["types"].Value;
        var phenomenon = new WeatherPhenomenon
        {
            Intensity = match.Groups["intensity"].Value,
            Characteristics = match.Groups["descriptor"].Value
        };
        for (var i = 0; i + 1 < types.Length; i += 2) phenomenon.Types.Add(types.Substring(i, 2));
        if (phenomenon.Characteristics.Length == 0 && phenomenon.Types.Count == 0) return false;
        AddToList(values, "PresentWeather", phenomenon);
        return true;
    }
}
