using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NORDABEX.BE.METAR;
using NORDABEX.Common;
using NORDABEX.WEATHER.entity;

namespace NORDABEX.WEATHER.Interfaces;

/// <summary>
/// What the program asks of a weather service: a station's METAR and the stations near a place.
/// </summary>
public interface IWeatherService : IDisposable
{
    Task<DecodedMetar> RetrieveMetarAsync(string stationId);

    Task<WeatherStations> RetrieveNearestStationsAsync(LatLong position);

    Task<WeatherStations> RetrieveStationsAsync(LatLong position, List<string> stationIds);
}
