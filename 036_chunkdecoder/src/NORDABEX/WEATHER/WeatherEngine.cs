using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json.Linq;
using NORDABEX.BE.METAR;
using NORDABEX.Common;
using NORDABEX.WEATHER.entity;
using NORDABEX.WEATHER.Interfaces;

namespace NORDABEX.WEATHER;

/// <summary>
/// Fetches METAR reports and weather stations from the weather service whose address the data ini
/// holds under [Weather] MetarServiceUrl (nothing else in the program names one), and decodes the
/// reports. Requests, relative to that address:
///   metar?ids=EGLL&amp;format=raw                      -> report lines, the newest first
///   stationinfo?bbox=lat1,lon1,lat2,lon2&amp;format=json -> stations inside the box
///   stationinfo?ids=EGLL,EGKK&amp;format=json            -> the stations named
/// A station is a JSON object with icaoId, lat, lon, site and siteType (e.g. ["METAR","TAF"]).
/// </summary>
public class WeatherEngine : IWeatherService
{
    public const string ConfigSection = "Weather";
    public const string ConfigKey = "MetarServiceUrl";

    /// <summary>
    /// Half the side of the search square around a position, in degrees of latitude; the wider
    /// one is tried when the first holds no METAR station.
    /// </summary>
    private static readonly double[] SearchRadii = { 1.0, 3.0 };

    private readonly HttpClient _client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

    public WeatherEngine()
    {
    }

    /// <summary>
    /// The station's latest report, decoded; throws when the service can't be reached or has no
    /// report for the station.
    /// </summary>
    public async Task<DecodedMetar> RetrieveMetarAsync(string stationId)
    {
        if (string.IsNullOrWhiteSpace(stationId)) throw new ArgumentException("No station given", nameof(stationId));
        var text = await GetAsync("metar?ids=" + HttpUtility.UrlEncode(stationId.Trim().ToUpperInvariant()) + "&format=raw").ConfigureAwait(false);
        var line = text.Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.Length > 0)
                   ?? throw new InvalidOperationException("No METAR for " + stationId);
        return MetarDecoder.Decode(line);
    }

    /// <summary>
    /// The METAR stations in a square around the position, with their distance from it, the
    /// nearest marked default; the square is kept in SquareCoord1 (north-west) and SquareCoord2
    /// (south-east). None when the service can't be reached: the profile opens without a station.
    /// </summary>
    public async Task<WeatherStations> RetrieveNearestStationsAsync(LatLong position)
    {
        WeatherStations stations = null;
        foreach (var radius in SearchRadii)
        {
            var lonRadius = Math.Min(180, radius / Math.Max(0.1, Math.Cos(position.Latitude * Math.PI / 180)));
            var north = Math.Min(90, position.Latitude + radius);
            var south = Math.Max(-90, position.Latitude - radius);
            var west = Math.Max(-180, position.Longitude - lonRadius);
            var east = Math.Min(180, position.Longitude + lonRadius);
            var bbox = string.Join(",", new[] { south, west, north, east }.Select(v => v.ToString("0.####", CultureInfo.InvariantCulture)));
            try
            {
                stations = await GetStationsAsync("stationinfo?bbox=" + bbox + "&format=json", position).ConfigureAwait(false);
            }
            catch (HttpRequestException)
            {
                return new WeatherStations();
            }
            stations.SquareCoord1 = new LatLong(north, west);
            stations.SquareCoord2 = new LatLong(south, east);
            if (stations.Any(s => s.IsMetar)) break;
        }
        var metarStations = new WeatherStations { SquareCoord1 = stations.SquareCoord1, SquareCoord2 = stations.SquareCoord2 };
        foreach (var station in stations.Where(s => s.IsMetar)) metarStations.Add(station);
        metarStations.SetNearest();
        return metarStations;
    }

    /// <summary>
    /// The stations named, with their distance from the position.
    /// </summary>
    public Task<WeatherStations> RetrieveStationsAsync(LatLong position, List<string> stationIds)
    {
        var ids = string.Join(",", stationIds.Select(i => i.Trim().ToUpperInvariant()));
        return GetStationsAsync("stationinfo?ids=" + HttpUtility.UrlEncode(ids) + "&format=json", position);
    }

    private async Task<WeatherStations> GetStationsAsync(string request, LatLong position)
    {
        var stations = new WeatherStations();
        var json = await GetAsync(request).ConfigureAwait(false);
        if (string.IsNullOrWhiteSpace(json)) return stations;
        foreach (var item in JArray.Parse(json))
        {
            var types = item["siteType"]?.Values<string>().ToList();
            var station = new WeatherStation
            {
                StationId = (string)item["icaoId"] ?? string.Empty,
                Location = (string)item["site"] ?? string.Empty,
                Coordinates = new LatLong((double?)item["lat"] ?? 0, (double?)item["lon"] ?? 0),
                IsMetar = types == null || types.Contains("METAR"),
                IsTaf = types != null && types.Contains("TAF")
            };
            if (string.IsNullOrWhiteSpace(station.StationId)) continue;
            station.Distance = DistanceKm(position, station.Coordinates);
            stations.Add(station);
        }
        return stations;
    }

    private async Task<string> GetAsync(string request)
    {
        var address = Functions.GetConfigKey(ConfigSection, ConfigKey).Trim();
        // No address set: no answer (no stations, no report), as when the service has none.
        if (address.Length == 0)
            return string.Empty;
        using (var response = await _client.GetAsync(address.TrimEnd('/') + "/" + request).ConfigureAwait(false))
        {
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Great-circle distance in kilometres.
    /// </summary>
    private static double DistanceKm(LatLong a, LatLong b)
    {
        const double toRad = Math.PI / 180;
        var dLat = (b.Latitude - a.Latitude) * toRad;
        var dLon = (b.Longitude - a.Longitude) * toRad;
        var h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(a.Latitude * toRad) * Math.Cos(b.Latitude * toRad) * Math.Pow(Math.Sin(dLon / 2), 2);
        return 2 * 6371 * Math.Asin(Math.Min(1, Math.Sqrt(h)));
    }

    public void Dispose() => _client.Dispose();
}
