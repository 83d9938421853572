using System;

namespace NORDABEX.Framework
{
    /// <summary>Low-precision solar positions (the usual almanac series) for the gray line.</summary>
    public static class FwAstro
    {
        /// <summary>The Julian date of a UTC time.</summary>
        public static double Jtime(DateTime utc) => utc.ToOADate() + 2415018.5;

        /// <summary>Greenwich mean sidereal time, in hours, at Julian date jd.</summary>
        public static double Gmst(double jd)
        {
            double midnight = Math.Floor(jd + 0.5) - 0.5;
            double t = (midnight - 2451545.0) / 36525.0;
            double theta0 = 6.697374558 + t * (2400.051336 + t * 0.000025862);
            double hours = theta0 + (jd - midnight) * 24.0 * 1.002737909;
            hours %= 24.0;
            return hours < 0 ? hours + 24.0 : hours;
        }

        /// <summary>The sun at Julian date jd: right ascension and declination in degrees, distance in
        /// astronomical units and ecliptic longitude in degrees; apparent corrects for nutation and
        /// aberration.</summary>
        public static void Sunpos(double jd, bool apparent, ref double rightAscension, ref double declination, ref double radiusVector, ref double longitude)
        {
            double t = (jd - 2451545.0) / 36525.0;
            double l0 = FwGraphic.Fixangle(280.46646 + t * (36000.76983 + t * 0.0003032));
            double m = FwGraphic.Fixangle(357.52911 + t * (35999.05029 - t * 0.0001537));
            double e = 0.016708634 - t * (0.000042037 + t * 0.0000001267);
            double mr = FwGraphic.DegToRad(m);
            double c = (1.914602 - t * (0.004817 + t * 0.000014)) * Math.Sin(mr) + (0.019993 - t * 0.000101) * Math.Sin(2 * mr) + 0.000289 * Math.Sin(3 * mr);
            double trueLongitude = l0 + c;
            double v = FwGraphic.DegToRad(m + c);
            radiusVector = 1.000001018 * (1 - e * e) / (1 + e * Math.Cos(v));
            double omega = FwGraphic.DegToRad(125.04 - 1934.136 * t);
            double epsilon = 23.0 + (26.0 + (21.448 - t * (46.815 + t * (0.00059 - t * 0.001813))) / 60.0) / 60.0;
            double lambda = trueLongitude;
            if (apparent)
            {
                lambda = trueLongitude - 0.00569 - 0.00478 * Math.Sin(omega);
                epsilon += 0.00256 * Math.Cos(omega);
            }
            longitude = FwGraphic.Fixangle(lambda);
            double lr = FwGraphic.DegToRad(lambda), er = FwGraphic.DegToRad(epsilon);
            rightAscension = FwGraphic.Fixangle(FwGraphic.RadToDeg(Math.Atan2(Math.Cos(er) * Math.Sin(lr), Math.Cos(lr))));
            declination = FwGraphic.RadToDeg(Math.Asin(Math.Sin(er) * Math.Sin(lr)));
        }
    }
}
