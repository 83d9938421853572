using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace NORDABEX.Common
{
    /// <summary>
    /// Maidenhead locators: validation, formatting, conversion to and from positions, distance
    /// and bearing between locators. Pairs are field (A-R, 20° x 10°), square (0-9), subsquare
    /// (A-X), extended square (0-9) and extended subsquare (A-X).
    /// </summary>
    public static class GridSquare
    {
        private const double EarthRadiusKm = 6371.0;

        private static readonly Regex validLocator = new Regex("^[A-R]{2}([0-9]{2}([A-X]{2}([0-9]{2}([A-X]{2})?)?)?)?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public static bool Valid(string locator)
        {
            return !string.IsNullOrEmpty(locator) && validLocator.IsMatch(locator);
        }

        /// <summary>
        /// Field and square in upper case, subsquares in lower case, surrounding blanks removed.
        /// Text that is no locator is returned trimmed and otherwise unchanged.
        /// </summary>
        public static string Format(string locator)
        {
            if (locator == null) return string.Empty;
            locator = locator.Trim();
            if (!Valid(locator)) return locator;
            StringBuilder sb = new StringBuilder(locator.Length);
            for (int i = 0; i < locator.Length; i++)
            {
                sb.Append(i < 4 ? char.ToUpperInvariant(locator[i]) : char.ToLowerInvariant(locator[i]));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Centre of the locator's square; (0, 0) for an empty locator. Letters are read as their
        /// place in the alphabet and digits as their value in any pair after the first.
        /// </summary>
        public static LatLong LocatorToLatLong(string locator)
        {
            if (string.IsNullOrWhiteSpace(locator)) return new LatLong();
            locator = locator.Trim().ToUpperInvariant();
            int pairs = Math.Min(locator.Length / 2, 5);
            if (pairs == 0) return new LatLong();
            double lon = -180, lat = -90, lonSize = 360, latSize = 180;
            for (int p = 0; p < pairs; p++)
            {
                int divisions = p == 0 ? 18 : (p % 2 == 1 ? 10 : 24);
                lonSize /= divisions;
                latSize /= divisions;
                lon += PairIndex(locator[2 * p], divisions) * lonSize;
                lat += PairIndex(locator[2 * p + 1], divisions) * latSize;
            }
            return new LatLong(lat + latSize / 2, lon + lonSize / 2);
        }

        private static int PairIndex(char c, int divisions)
        {
            int index = char.IsDigit(c) ? c - '0' : c - 'A';
            return Math.Max(0, Math.Min(divisions - 1, index));
        }

        public static string LatLongToLocator(LatLong position)
        {
            return position == null ? string.Empty : LatLongToLocator(position.Latitude, position.Longitude);
        }

        /// <summary>
        /// Six-character locator of a position (latitude first).
        /// </summary>
        public static string LatLongToLocator(double latitude, double longitude, int length = 6)
        {
            double lon = Math.Max(0, Math.Min(359.999999, longitude + 180));
            double lat = Math.Max(0, Math.Min(179.999999, latitude + 90));
            double lonSize = 360, latSize = 180;
            StringBuilder sb = new StringBuilder();
            for (int p = 0; p < Math.Min(length / 2, 5); p++)
            {
                int divisions = p == 0 ? 18 : (p % 2 == 1 ? 10 : 24);
                lonSize /= divisions;
                latSize /= divisions;
                int x = (int)(lon / lonSize), y = (int)(lat / latSize);
                lon -= x * lonSize;
                lat -= y * latSize;
                char first = p % 2 == 1 ? '0' : (p == 0 ? 'A' : 'a');
                sb.Append((char)(first + x)).Append((char)(first + y));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Great-circle distance in kilometres between the centres of two locators; 0 when either
        /// is no valid locator.
        /// </summary>
        public static double Distance(string fromLocator, string toLocator)
        {
            if (!Valid(fromLocator?.Trim()) || !Valid(toLocator?.Trim())) return 0;
            LatLong a = LocatorToLatLong(fromLocator), b = LocatorToLatLong(toLocator);
            double lat1 = ToRad(a.Latitude), lat2 = ToRad(b.Latitude), dLat = lat2 - lat1, dLon = ToRad(b.Longitude - a.Longitude);
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusKm * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        /// <summary>
        /// Initial bearing in degrees (0-360, short path) from one locator to another; 0 when
        /// either is no valid locator.
        /// </summary>
        public static double Azimuth(string fromLocator, string toLocator)
        {
            if (!Valid(fromLocator?.Trim()) || !Valid(toLocator?.Trim())) return 0;
            LatLong a = LocatorToLatLong(fromLocator), b = LocatorToLatLong(toLocator);
            double lat1 = ToRad(a.Latitude), lat2 = ToRad(b.Latitude), dLon = ToRad(b.Longitude - a.Longitude);
            double y = Math.Sin(dLon) * Math.Cos(lat2);
            double x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon);
            return (Math.Atan2(y, x) * 180 / Math.PI + 360) % 360;
        }

        /// <summary>
        /// Long-path bearing of a short-path bearing.
        /// </summary>
        public static double ReverseAzimuth(double azimuth)
        {
            return (azimuth + 180) % 360;
        }

        /// <summary>
        /// KML ring of the locator's square: its corners as "longitude,latitude,altitude" lines,
        /// the first corner repeated at the end when closeRing is set; empty for no valid locator.
        /// </summary>
        public static string LocatorCoordinates(string locator, int altitude, bool closeRing)
        {
            if (!Valid(locator?.Trim())) return string.Empty;
            locator = locator.Trim();
            int pairs = locator.Length / 2;
            double lonSize = 360, latSize = 180;
            for (int p = 0; p < pairs; p++)
            {
                int divisions = p == 0 ? 18 : (p % 2 == 1 ? 10 : 24);
                lonSize /= divisions;
                latSize /= divisions;
            }
            LatLong centre = LocatorToLatLong(locator);
            double west = centre.Longitude - lonSize / 2, east = centre.Longitude + lonSize / 2;
            double south = centre.Latitude - latSize / 2, north = centre.Latitude + latSize / 2;
            List<string> corners = new List<string> { Corner(west, south, altitude), Corner(east, south, altitude), Corner(east, north, altitude), Corner(west, north, altitude) };
            if (closeRing) corners.Add(corners[0]);
            return string.Join(Environment.NewLine, corners);
        }

        private static string Corner(double lon, double lat, int altitude) =>
            lon.ToString(CultureInfo.InvariantCulture) + "," + lat.ToString(CultureInfo.InvariantCulture) + "," + altitude.ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// Every locator of the given length (2 to 10) that starts with prefix, produced as it is
        /// read.
        /// </summary>
        public static IEnumerable<string> GenerateLocators(int length, string prefix = "")
        {
            prefix = (prefix ?? string.Empty).Trim().ToUpperInvariant();
            length = Math.Max(2, Math.Min(10, length - length % 2));
            if (prefix.Length >= length)
            {
                if (Valid(prefix.Substring(0, length))) yield return Format(prefix.Substring(0, length));
                yield break;
            }
            int p = prefix.Length / 2;
            int divisions = p == 0 ? 18 : (p % 2 == 1 ? 10 : 24);
            char first = p % 2 == 1 ? '0' : 'A';
            for (int x = 0; x < divisions; x++)
            {
                for (int y = 0; y < divisions; y++)
                {
                    foreach (string locator in GenerateLocators(length, prefix.Substring(0, p * 2) + (char)(first + x) + (char)(first + y)))
                    {
                        yield return locator;
                    }
                }
            }
        }

        private static double ToRad(double degrees) => degrees * Math.PI / 180;
    }
}
