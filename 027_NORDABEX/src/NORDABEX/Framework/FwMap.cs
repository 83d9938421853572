using System;
using System.Collections.Generic;

using NORDABEX.Common;

namespace NORDABEX.Framework
{
    /// <summary>Great-circle helpers for the maps.</summary>
    public static class FwMap
    {
        /// <summary>points + 1 positions along the great circle from start to end, both included.</summary>
        public static List<LatLong> GetGreatCircleRoute(LatLong start, LatLong end, int points)
        {
            var route = new List<LatLong>();
            double lat1 = FwGraphic.DegToRad(start.Latitude), lon1 = FwGraphic.DegToRad(start.Longitude);
            double lat2 = FwGraphic.DegToRad(end.Latitude), lon2 = FwGraphic.DegToRad(end.Longitude);
            double distance = 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin((lat1 - lat2) / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin((lon1 - lon2) / 2), 2)));
            if (points < 1 || distance == 0)
            {
                route.Add(new LatLong(start.Latitude, start.Longitude));
                route.Add(new LatLong(end.Latitude, end.Longitude));
                return route;
            }
            for (int i = 0; i <= points; i++)
            {
                double f = (double)i / points;
                double a = Math.Sin((1 - f) * distance) / Math.Sin(distance);
                double b = Math.Sin(f * distance) / Math.Sin(distance);
                double x = a * Math.Cos(lat1) * Math.Cos(lon1) + b * Math.Cos(lat2) * Math.Cos(lon2);
                double y = a * Math.Cos(lat1) * Math.Sin(lon1) + b * Math.Cos(lat2) * Math.Sin(lon2);
                double z = a * Math.Sin(lat1) + b * Math.Sin(lat2);
                route.Add(new LatLong(FwGraphic.RadToDeg(Math.Atan2(z, Math.Sqrt(x * x + y * y))), FwGraphic.RadToDeg(Math.Atan2(y, x))));
            }
            return route;
        }

        public static double ToMiles(double kilometers) => kilometers / 1.609344;
    }
}
