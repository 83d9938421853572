using System;

namespace NORDABEX.Common;

/// <summary>
/// Sunrise and sunset (UTC, today) at a position, for the windows that show the station's and the
/// worked station's sun times (declared nowhere in the tree). The usual solar-position formulae:
/// declination and equation of time from the day of the year, the sun 0.833° below the horizon.
/// </summary>
public static class SolarInfo
{
    public static DateTime CalcSunRiseUTC(double latitude, double longitude) => SunTime(latitude, longitude, DateTime.UtcNow.Date, true);

    public static DateTime CalcSunSetUTC(double latitude, double longitude) => SunTime(latitude, longitude, DateTime.UtcNow.Date, false);

    /// <summary>In polar day or night the sun does not cross the horizon: noon is given then.</summary>
    private static DateTime SunTime(double latitude, double longitude, DateTime day, bool rise)
    {
        double g = 2 * Math.PI / 365 * (day.DayOfYear - 1);
        double eqTime = 229.18 * (0.000075 + 0.001868 * Math.Cos(g) - 0.032077 * Math.Sin(g) - 0.014615 * Math.Cos(2 * g) - 0.040849 * Math.Sin(2 * g));
        double decl = 0.006918 - 0.399912 * Math.Cos(g) + 0.070257 * Math.Sin(g) - 0.006758 * Math.Cos(2 * g) + 0.000907 * Math.Sin(2 * g) - 0.002697 * Math.Cos(3 * g) + 0.00148 * Math.Sin(3 * g);
        double lat = latitude * Math.PI / 180;
        double cosHa = (Math.Cos(90.833 * Math.PI / 180) - Math.Sin(lat) * Math.Sin(decl)) / (Math.Cos(lat) * Math.Cos(decl));
        double ha = Math.Abs(cosHa) > 1 ? 0 : Math.Acos(cosHa) * 180 / Math.PI;
        double minutes = 720 - 4 * (longitude + (rise ? ha : -ha)) - eqTime;
        return day.AddMinutes(minutes);
    }
}
