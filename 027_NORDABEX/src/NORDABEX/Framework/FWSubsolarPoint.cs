/*
 * Computes the point on Earth where the Sun is overhead for a given UTC instant. The UTC time
 * becomes a Julian Day, and a deltaT-based shift turns it into Julian centuries from J2000. The
 * Sun's right ascension and declination come from a low-precision series with aberration and
 * nutation terms. The hour angle against Greenwich apparent sidereal time and the declination are
 * then converted to degrees. Private steps wrap their own failures in InvalidOperationException,
 * while the public method catches every exception, logs it and returns null; the Safe method adds
 * a message code, and the class keeps no state.
 */
using System;
using System.Diagnostics;
using NORDABEX.Logger;

namespace NORDABEX.Framework
{
    /// <summary>
    /// 太陽直射點座標計算類別，提供UTC時間的太陽直射點座標計算
    /// </summary>
    public static class FWSubsolarPoint
    {
        private const double DEG2RAD = Math.PI / 180.0;

        /// <summary>
        /// Returns null after logging for non-UTC input or any failure in the steps; a successful
        /// result holds the declination within ±90 degrees and the hour angle within ±180 degrees,
        /// both in degrees.
        /// </summary>
        public static (double Longitude, double Latitude)? CalculateSubsolarPoint(DateTime utcTime)
        {
            try
            {
                if (utcTime.Kind != DateTimeKind.Utc)
                {
                    throw new ArgumentException("LOC_DOTY_0050", nameof(utcTime));
                }

                double julianDay = CalculateJulianDay(utcTime);
                double deltaT = CalculateDeltaT(utcTime.Year, utcTime.Month);
                // Centuries from J2000 after adding (deltaT + 32.184) seconds as a fraction of a
                // day; the Sun position and the nutation use these, while mean sidereal time uses
                // the unshifted Julian Day.
                double centuries = (julianDay + (deltaT + 32.184) / 86400.0 - 2451545.0) / 36525.0;

                var sunPosition = CalculateSunPosition(centuries);
                double siderealTime = CalculateGreenwichSiderealTime(julianDay, centuries);

                // Right ascension in [0, 2π) minus sidereal time is folded into [-π, π), giving
                // -180 to 180 degrees after conversion.
                double hourAngle = NormalizeRadians(sunPosition.rightAscensionRad - siderealTime);

                double latitude = sunPosition.declinationRad * (180.0 / Math.PI);
                double longitude = hourAngle * (180.0 / Math.PI);

                // The throw lands in the catch below, so a NaN or out-of-range result also comes
                // back as null.
                if (double.IsNaN(latitude) || double.IsNaN(longitude) || Math.Abs(latitude) > 90 || Math.Abs(longitude) > 180)
                {
                    throw new InvalidOperationException("LOC_DOTY_0051");
                }

                return (latitude, longitude);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("LOC_DOTY_0062" + ex.Message);
                LogWriter.Write("LOC_DOTY_0062" + ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Wraps the public method and reports a message code; the message stays empty when a
        /// result is returned.
        /// </summary>
        public static (double Longitude, double Latitude)? CalculateSubsolarPointSafe(DateTime utcTime, out string message)
        {
            message = string.Empty;
            try
            {
                var result = CalculateSubsolarPoint(utcTime);
                // The inner method already turns every exception into null, so any failure,
                // non-UTC input included, ends here.
                if (result == null)
                {
                    message = "LOC_DOTY_0051";
                }
                return result;
            }
            catch (ArgumentException ex)
            {
                message = "LOC_DOTY_0053" + ex.Message;
                LogWriter.Write("LOC_DOTY_0054" + ex.Message, ex);
                return null;
            }
            catch (InvalidOperationException ex)
            {
                message = "LOC_DOTY_0054" + ex.Message;
                LogWriter.Write("LOC_DOTY_0055" + ex.Message, ex);
                return null;
            }
            catch (Exception ex)
            {
                message = "LOC_DOTY_0056" + ex.Message;
                LogWriter.Write("LOC_DOTY_0063" + ex.Message, ex);
                return null;
            }
        }

        private static double CalculateJulianDay(DateTime utcTime)
        {
            try
            {
                int year = utcTime.Year;
                int month = utcTime.Month;
                // The fractional day uses whole seconds only; milliseconds are dropped.
                double day = utcTime.Day + (utcTime.Hour + (utcTime.Minute + utcTime.Second / 60.0) / 60.0) / 24.0;

                if (month <= 2)
                {
                    year--;
                    month += 12;
                }

                int century = year / 100;
                int gregorianCorrection = 2 - century + century / 4;

                // January and February were moved to months 13 and 14 of the prior year above.
                // Example: 2000-01-01 12:00 UTC gives 2451545.0.
                double julianDay = Math.Floor(365.25 * (year + 4716)) + Math.Floor(30.6001 * (month + 1)) +
                        day + gregorianCorrection - 1524.5;

                // A NaN or infinite value becomes an exception, which the catch below wraps again
                // with its own code.
                if (double.IsNaN(julianDay) || double.IsInfinity(julianDay))
                {
                    throw new InvalidOperationException("LOC_DOTY_0059");
                }

                return julianDay;
            }
            catch (Exception ex)
            {
                // Every failure, including the one just thrown, leaves as
                // InvalidOperationException with the inner exception kept.
                throw new InvalidOperationException("LOC_DOTY_0060" + ex.Message, ex);
            }
        }

        private static double CalculateDeltaT(int year, int month)
        {
            double decimalYear = year + (month - 0.5) / 12.0;
            // Approximate deltaT in seconds; for June 2024 (decimal year ≈ 2024.458) it is about
            // 74.14.
            return 62.92 + 0.32217 * (decimalYear - 2000) + 0.005589 * Math.Pow(decimalYear - 2000, 2);
        }

        private static (double rightAscensionRad, double declinationRad) CalculateSunPosition(double centuries)
        {
            try
            {
                // 1. 太陽平黃經
                double meanLongitude = NormalizeDegrees(280.46646 + 36000.76983 * centuries + 0.0003032 * centuries * centuries);

                // 2. 太陽平近點角
                double meanAnomaly = NormalizeDegrees(357.52911 + 35999.05029 * centuries
                           - 0.0001537 * centuries * centuries
                           + 0.00000048 * centuries * centuries * centuries) * DEG2RAD;

                // 3. 中心差
                double equationOfCenter = (1.914602 - 0.004817 * centuries - 0.000014 * centuries * centuries) * Math.Sin(meanAnomaly)
                                  + (0.019993 - 0.000101 * centuries) * Math.Sin(2 * meanAnomaly)
                                  + 0.000289 * Math.Sin(3 * meanAnomaly);

                // The mean longitude and the equation of center are both in degrees (the latter at
                // most about 1.94), so their sum is the true longitude in degrees; the mean
                // anomaly alone was converted to radians.
                double trueLongitude = meanLongitude + equationOfCenter;

                // 4. 視黃經
                double ascendingNode = 125.04 - 1934.136 * centuries;
                // Subtracts 0.00569 degrees and a node-dependent term of up to 0.00478 degrees,
                // then converts to radians. % 360 keeps the sign, so a negative value stays
                // negative, which Sin and Cos accept.
                double apparentLongitude = (trueLongitude - 0.00569 - 0.00478 * Math.Sin(ascendingNode * DEG2RAD)) % 360 * DEG2RAD;

                // 5. 帶章動修正的黃道傾角
                double meanObliquity = CalculateMeanObliquity(centuries);
                double nutationInObliquity = CalculateNutation(centuries).NutationInObliquityRad;
                // Only the obliquity part of the nutation is used here; the longitude part enters
                // in the sidereal step.
                double trueObliquity = meanObliquity + nutationInObliquity;

                // 6. 计算赤经和赤纬
                double rightAscension = Math.Atan2(Math.Cos(trueObliquity) * Math.Sin(apparentLongitude), Math.Cos(apparentLongitude));

                // The Sun's ecliptic latitude is taken as zero, so right ascension is Atan2(cos ε
                // sin λ, cos λ). Atan2 gives (-π, π], and this shifts negatives into [0, 2π).
                if (rightAscension < 0)
                    rightAscension += 2 * Math.PI;

                // With zero latitude sin δ = sin ε sin λ, so the declination never exceeds the
                // obliquity, about ±23.44 degrees.
                double declination = Math.Asin(Math.Sin(trueObliquity) * Math.Sin(apparentLongitude));

                // 7. 檢查計算結果
                if (double.IsNaN(rightAscension) || double.IsNaN(declination))
                {
                    throw new InvalidOperationException("LOC_DOTY_0061");
                }

                return (rightAscension, declination);
            }
            catch (Exception ex)
            {
                // Any failure in this block, the NaN check included, is rethrown as
                // InvalidOperationException with this code and the inner exception.
                throw new InvalidOperationException("LOC_DOTY_0062" + ex.Message, ex);
            }
        }

        private static double CalculateGreenwichSiderealTime(double julianDay, double centuries)
        {
            // Mean sidereal time uses these unshifted centuries, while nutation uses the shifted
            // ones passed in.
            double utCenturies = (julianDay - 2451545.0) / 36525;

            // 1. 格林尼治平恆星時間 (T0)
            double meanSiderealTime = NormalizeDegrees((67310.54841 + 3164400184.812866 * utCenturies + 0.093104 * utCenturies * utCenturies - 0.0000062 * utCenturies * utCenturies * utCenturies) / 240) * DEG2RAD;

            // 2. 章動
            var nutation = CalculateNutation(centuries);
            // The polynomial is in seconds of time and dividing by 240 converts it to degrees.
            // Example: 67310.54841 s at utCenturies 0 is about 280.46 degrees.
            double nutationInLongitude = nutation.NutationInLongitudeRad;
            double nutationInObliquity = nutation.NutationInObliquityRad;

            // 3. 黃道傾角（帶章動修正）
            double trueObliquity = CalculateMeanObliquity(centuries) + nutationInObliquity;

            // 4. 赤經章動修正
            double equationOfEquinoxes = nutationInLongitude * Math.Cos(trueObliquity);

            // Apparent sidereal time in radians: a mean angle in [0, 2π) plus the equation of the
            // equinoxes, which stays under 20 arcseconds.
            return meanSiderealTime + equationOfEquinoxes;
        }

        private static double CalculateMeanObliquity(double centuries)
        {
            // Mean obliquity in radians, starting from 84381.448 arcseconds at J2000.
            return (84381.448 - 46.815 * centuries - 0.00059 * centuries * centuries + 0.001813 * centuries * centuries * centuries) / 3600 * DEG2RAD;
        }

        private static (double NutationInLongitudeRad, double NutationInObliquityRad) CalculateNutation(double centuries)
        {
            // Unwrapped radian arguments; the node term repeats about every 18.6 years (360 /
            // 1934.136 centuries).
            double sunMeanLongitude = (280.4665 + 36000.7698 * centuries) * DEG2RAD;
            double moonMeanLongitude = (218.3165 + 481267.8813 * centuries) * DEG2RAD;
            double ascendingNode = (125.04452 - 1934.136261 * centuries) * DEG2RAD;

            // 章動 (黃經章動)
            double nutationInLongitude = -17.2 * Math.Sin(ascendingNode) - 1.32 * Math.Sin(2 * sunMeanLongitude)
                            - 0.23 * Math.Sin(2 * moonMeanLongitude) + 0.21 * Math.Sin(2 * ascendingNode);

            // 章動 (交角章動)
            double nutationInObliquity = 9.2 * Math.Cos(ascendingNode) + 0.57 * Math.Cos(2 * sunMeanLongitude)
                              + 0.1 * Math.Cos(2 * moonMeanLongitude) - 0.09 * Math.Cos(2 * ascendingNode);

            // Arcseconds times π/648000 gives radians.
            return (nutationInLongitude * 4.84813681109536E-06, nutationInObliquity * 4.84813681109536E-06);
        }

        private static double NormalizeDegrees(double degrees)
        {
            // Negative remainders are lifted by 360, so -10 becomes 350.
            degrees %= 360.0;
            if (degrees < 0) degrees += 360.0;
            return degrees;
        }

        // 弧度歸一化到±π範圍內
        private static double NormalizeRadians(double radians)
        {
            // Maps into [-π, π); for example 3π/2 becomes -π/2.
            radians = (radians + Math.PI) % (2 * Math.PI);
            if (radians < 0)
                radians += 2 * Math.PI;
            return radians - Math.PI;
        }
    }
}
