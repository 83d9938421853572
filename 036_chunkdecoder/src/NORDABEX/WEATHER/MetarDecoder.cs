using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using NORDABEX.WEATHER.chunkdecoder;
using NORDABEX.WEATHER.entity;

// The tests decode report lines through the decoder the engine uses.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("NORDABEX.Tests")]

namespace NORDABEX.WEATHER;

/// <summary>
/// Decodes a METAR/SPECI line (WMO FM 15/16) by running the chunk decoders over it in the order
/// of the report's groups. The groups after the pressure (recent weather, wind shear, trend,
/// remarks) are not decoded.
/// </summary>
internal static class MetarDecoder
{
    private static readonly IMetarChunkDecoder[] Decoders =
    {
        new ReportTypeChunkDecoder(),
        new IcaoChunkDecoder(),
        new DayTimeChunkDecoder(),
        new SurfaceWindChunkDecoder(),
        new VisibilityChunkDecoder(),
        new PresentWeatherChunkDecoder(),
        new CloudChunkDecoder(),
        new TemperatureChunkDecoder(),
        new PressureChunkDecoder()
    };

    public static DecodedMetar Decode(string rawMetar)
    {
        var metar = new DecodedMetar(rawMetar?.Trim());
        var text = Regex.Replace(metar.RawMetar.ToUpperInvariant().TrimEnd('='), @"\s+", " ").Trim();
        if (text.Length == 0)
        {
            metar.Error = "Empty report";
            return metar;
        }
        text += " ";
        try
        {
            foreach (var decoder in Decoders)
            {
                var values = decoder.Parse(text);
                text = (string)values[MetarChunkDecoder.RemainingKey];
                foreach (var value in values)
                {
                    var property = typeof(DecodedMetar).GetProperty(value.Key);
                    if (value.Value is List<WeatherPhenomenon> weather) metar.PresentWeather.AddRange(weather);
                    else if (value.Value is List<CloudLayer> clouds) metar.Clouds.AddRange(clouds);
                    else if (property != null && property.CanWrite) property.SetValue(metar, value.Value);
                }
            }
        }
        catch (FormatException ex)
        {
            metar.Error = ex.Message;
        }
        return metar;
    }
}
