using System.Collections.Generic;
using System.Text.RegularExpressions;
using NORDABEX.WEATHER.entity;

namespace NORDABEX.WEATHER.chunkdecoder;

/// <summary>
/// Cloud groups (NsNsNshshshs with CB or TCU), vertical visibility (VVhshshs), or a clear-sky
/// word (SKC, NSC, CLR, NCD), which gives one layer of no cloud. Heights are in hundreds of feet.
/// </summary>
public class CloudChunkDecoder : MetarChunkDecoder
{
    protected override string Name => "Clouds";

    protected override int MaxRepeats => 8;

    public override string GetRegex() =>
        @"(?<clear>SKC|NSC|CLR|NCD)|(?<amount>VV|FEW|SCT|BKN|OVC|///)(?<height>\d{3}|///)(?<type>CB|TCU|///)?";

    protected override bool Decode(Match match, Dictionary<string, object> values)
    {
        if (match.Groups["clear"].Success)
        {
            AddToList(values, "Clouds", new CloudLayer { Amount = CloudLayer.CloudAmount.None });
            return true;
        }
        var amount = match.Groups["amount"].Value;
        // Cover not observed (an automatic station): the group is read over.
        if (amount == "///") return true;
        var layer = new CloudLayer
        {
            Amount = amount switch
            {
                "FEW" => CloudLayer.CloudAmount.Few,
                "SCT" => CloudLayer.CloudAmount.Scattered,
                "BKN" => CloudLayer.CloudAmount.Broken,
                "OVC" => CloudLayer.CloudAmount.Overcast,
                _ => CloudLayer.CloudAmount.VerticalVisibility
            },
            Type = match.Groups["type"].Value.Replace("///", string.Empty)
        };
        var height = match.Groups["height"].Value;
        if (height != "///") layer.BaseHeight = new WeatherValue(int.Parse(height) * 100, WeatherValue.Unit.Feet);
        AddToList(values, "Clouds", layer);
        return true;
    }
}
