using System.Collections.Generic;
using System.Linq;

namespace NORDABEX.WEATHER.entity;

/// <summary>
/// One present-weather group: intensity or proximity, descriptor and phenomena (WMO code table
/// 4678), e.g. -SHRA: light, showers, rain.
/// </summary>
public class WeatherPhenomenon
{
    private static readonly Dictionary<string, string> Words = new()
    {
        ["-"] = "light", ["+"] = "heavy", ["VC"] = "in the vicinity",
        ["MI"] = "shallow", ["PR"] = "partial", ["BC"] = "patches of", ["DR"] = "low drifting",
        ["BL"] = "blowing", ["TS"] = "thunderstorm", ["FZ"] = "freezing",
        ["DZ"] = "drizzle", ["RA"] = "rain", ["SN"] = "snow", ["SG"] = "snow grains",
        ["IC"] = "ice crystals", ["PL"] = "ice pellets", ["GR"] = "hail", ["GS"] = "small hail",
        ["UP"] = "unknown precipitation", ["BR"] = "mist", ["FG"] = "fog", ["FU"] = "smoke",
        ["VA"] = "volcanic ash", ["DU"] = "widespread dust", ["SA"] = "sand", ["HZ"] = "haze",
        ["PY"] = "spray", ["PO"] = "dust whirls", ["SQ"] = "squalls", ["FC"] = "funnel cloud",
        ["SS"] = "sandstorm", ["DS"] = "duststorm"
    };

    /// <summary>
    /// "-", "+", "VC" or empty for moderate.
    /// </summary>
    public string Intensity { get; set; } = string.Empty;

    /// <summary>
    /// The descriptor (MI, PR, BC, DR, BL, SH, TS, FZ), or empty.
    /// </summary>
    public string Characteristics { get; set; } = string.Empty;

    /// <summary>
    /// The phenomena, two letters each (RA, SN, BR …).
    /// </summary>
    public List<string> Types { get; set; } = new();

    /// <summary>
    /// The group as the report writes it, e.g. -SHRA.
    /// </summary>
    public string ToShortString() => Intensity + Characteristics + string.Concat(Types);

    /// <summary>
    /// The group in words, e.g. "light rain showers", "thunderstorm with rain", "fog in the
    /// vicinity".
    /// </summary>
    public override string ToString()
    {
        var words = new List<string>();
        if (Intensity != "VC") words.Add(Intensity);
        if (Characteristics == "TS" && Types.Count > 0) words.Add("thunderstorm with");
        else if (Characteristics != "SH") words.Add(Characteristics);
        words.AddRange(Types);
        if (Characteristics == "SH") words.Add("showers");
        if (Intensity == "VC") words.Add("VC");
        return string.Join(" ", words.Where(w => !string.IsNullOrEmpty(w)).Select(w => Words.TryGetValue(w, out var text) ? text : w));
    }
}
