/*
 * Computes the point on Earth directly beneath the Moon for a given UTC instant. The public method
 * turns the time into a Julian Day and shifts it by an approximate time-scale offset into Julian
 * centuries from J2000. It then gets the Moon's right ascension and declination from a truncated
 * series, subtracts Greenwich apparent sidereal time, and converts the hour angle and declination
 * to degrees. Every failure inside the calculation is caught, logged and returned as null, and the
 * Safe overloads add a message code on top of that. The class holds no state, so its methods can
 * be called in any order.
 */
using System;
using System.Diagnostics;
using NORDABEX.Logger;

namespace NORDABEX.Framework
{
    /// <summary>
    /// 月下點座標計算類別，提供UTC時間的月下點座標計算
    /// </summary>
    public static class FWSubLunarPoint
    {
        /// <summary>
        /// Multiplying by this turns degrees into radians; the reverse conversions below use 180/π
        /// inline.
        /// </summary>
        private const double DEG2RAD = Math.PI / 180.0;

        /// <summary>
        /// 計算月下點座標
        /// </summary>
        /// <param name="utcTime">輸入時間(必須為UTC時間)</param>
        /// <returns>月下點的經緯度座標(經度-180~180, 緯度-90~90)，計算失敗時返回null</returns>
        public static (double Longitude, double Latitude)? CalculateSubLunarPoint(DateTime utcTime)
        {
            // Every exception thrown in this block ends in the catch at the end, including the two
            // thrown on purpose below, so callers get null rather than an exception.
            try
            {
                // 檢查輸入時間是否為UTC時間
                if (utcTime.Kind != DateTimeKind.Utc)
                {
                    // Local and Unspecified kinds are both rejected and nothing is converted, so a
                    // caller holding local time has to call ToUniversalTime first.
                    throw new ArgumentException("LOC_DOTY_0050", nameof(utcTime));
                }

                double julianDay = CalculateJulianDay(utcTime);

                double deltaT = CalculateDeltaT(utcTime.Year, utcTime.Month);

                // Julian centuries from the J2000 epoch (JD 2451545.0), after adding deltaT plus
                // 32.184 seconds turned into days by dividing by 86400. Example: early in 2000
                // deltaT is about 62.93, so about 95.1 s, or 0.0011 day, is added before 2451545
                // is subtracted and the result is divided by 36525 days per century.
                double centuries = (julianDay + (deltaT + 32.184) / 86400.0 - 2451545.0) / 36525.0;

                var moonPosition = CalculateMoonPosition(centuries);

                // Sidereal time takes the unshifted Julian Day for its mean angle and the shifted
                // centuries for its nutation terms.
                double siderealTime = CalculateGreenwichSiderealTime(julianDay, centuries);

                // Right ascension is in [0, 2π) and sidereal time is in [0, 2π) plus a nutation
                // term of under 20 arcseconds, so the raw difference can lie outside ±π. Folding
                // it into [-π, π) gives a span of -180 to 180 degrees after conversion.
                double hourAngle = NormalizeRadians(moonPosition.rightAscensionRad - siderealTime);

                // Declination comes from Asin, so it is already within ±π/2 and maps to ±90
                // degrees.
                double latitude = moonPosition.declinationRad * (180.0 / Math.PI);

                double longitude = hourAngle * (180.0 / Math.PI);

                // Catches NaN, for example from Asin given an argument past ±1, and any value
                // outside the geographic ranges; the throw lands in the catch below and becomes a
                // null result.
                if (double.IsNaN(latitude) || double.IsNaN(longitude) || Math.Abs(latitude) > 90 || Math.Abs(longitude) > 180)
                {
                    throw new InvalidOperationException("LOC_DOTY_0051");
                }

                return (latitude, longitude);
            }
            catch (Exception ex)
            {
                // Debug.WriteLine is compiled only into builds with DEBUG defined, while LogWriter
                // receives the message and the exception in every build.
                Debug.WriteLine("LOC_DOTY_0052" + ex.Message);
                LogWriter.Write("LOC_DOTY_0052" + ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// 使用當前UTC時間計算月下點座標
        /// </summary>
        /// <returns>月下點的經緯度座標(經度-180~180, 緯度-90~90)，計算失敗時返回null</returns>
        public static (double Longitude, double Latitude)? CalculateSubLunarPoint()
        {
            // DateTime.UtcNow has Kind Utc, so this overload always passes the kind check.
            return CalculateSubLunarPoint(DateTime.UtcNow);
        }

        /// <summary>
        /// 計算月下點座標（安全版本）
        /// </summary>
        /// <param name="utcTime">輸入時間(必須為UTC時間)</param>
        /// <param name="message">輸出計算過程中的說明或錯誤訊息</param>
        /// <returns>月下點的經緯度座標(經度-180~180, 緯度-90~90)，計算失敗時返回null</returns>
        public static (double Longitude, double Latitude)? CalculateSubLunarPointSafe(DateTime utcTime, out string message)
        {
            // Stays empty on success, so an empty message goes with a returned result.
            message = string.Empty;
            try
            {
                var result = CalculateSubLunarPoint(utcTime);
                // The inner method turns every failure into null, non-UTC input included, so this
                // branch is where those cases get a message code.
                if (result == null)
                {
                    message = "LOC_DOTY_0051";
                }
                return result;
            }
            catch (ArgumentException ex)
            {
                message = "LOC_DOTY_0053" + ex.Message;
                LogWriter.Write("LOC_DOTY_0053" + ex.Message, ex);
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
                LogWriter.Write("LOC_DOTY_0057" + ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// 使用當前UTC時間計算月下點座標（安全版本）
        /// </summary>
        /// <param name="message">輸出計算過程中的說明或錯誤訊息</param>
        /// <returns>月下點的經緯度座標(經度-180~180, 緯度-90~90)，計算失敗時返回null</returns>
        public static (double Longitude, double Latitude)? CalculateSubLunarPointSafe(out string message)
        {
            return CalculateSubLunarPointSafe(DateTime.UtcNow, out message);
        }

        // 以Meeus簡化算法計算月球赤經與赤緯
        private static (double rightAscensionRad, double declinationRad) CalculateMoonPosition(double centuries)
        {
            // 月球平黃經
            double meanLongitude = NormalizeDegrees(218.3164477 + 481267.88123421 * centuries
                          - 0.0015786 * centuries * centuries
                          + centuries * centuries * centuries / 538841.0
                          - centuries * centuries * centuries * centuries / 65194000.0);

            // 月球平距角
            double meanElongation = NormalizeDegrees(297.8501921 + 445267.1114034 * centuries
                          - 0.0018819 * centuries * centuries
                          + centuries * centuries * centuries / 545868.0
                          - centuries * centuries * centuries * centuries / 113065000.0);

            // 太陽平近點角
            double sunMeanAnomaly = NormalizeDegrees(357.5291092 + 35999.0502909 * centuries
                           - 0.0001536 * centuries * centuries
                           + centuries * centuries * centuries / 24490000.0);

            // 月球平近點角
            double moonMeanAnomaly = NormalizeDegrees(134.9633964 + 477198.8675055 * centuries
                          + 0.0087414 * centuries * centuries
                          + centuries * centuries * centuries / 69699.0
                          - centuries * centuries * centuries * centuries / 14712000.0);

            // 月球升交角距
            double argumentOfLatitude = NormalizeDegrees(93.272095 + 483202.0175233 * centuries
                          - 0.0036539 * centuries * centuries
                          - centuries * centuries * centuries / 3526000.0
                          + centuries * centuries * centuries * centuries / 863310000.0);

            // 月球地心黃經計算項
            double eclipticLongitude = meanLongitude
                               + 6.289 * Math.Sin(DEG2RAD * moonMeanAnomaly)
                               + 1.274 * Math.Sin(DEG2RAD * (2 * meanElongation - moonMeanAnomaly))
                               + 0.658 * Math.Sin(DEG2RAD * (2 * meanElongation))
                               + 0.214 * Math.Sin(DEG2RAD * (2 * moonMeanAnomaly))
                               - 0.186 * Math.Sin(DEG2RAD * sunMeanAnomaly)
                               - 0.114 * Math.Sin(2 * DEG2RAD * argumentOfLatitude)
                               + 0.059 * Math.Sin(DEG2RAD * (2 * meanElongation - 2 * moonMeanAnomaly))
                               + 0.057 * Math.Sin(DEG2RAD * (2 * meanElongation - sunMeanAnomaly - moonMeanAnomaly));

            // 月球黃緯計算項
            double eclipticLatitude = 5.128 * Math.Sin(DEG2RAD * argumentOfLatitude)
                            + 0.280 * Math.Sin(DEG2RAD * (moonMeanAnomaly + argumentOfLatitude))
                            + 0.277 * Math.Sin(DEG2RAD * (moonMeanAnomaly - argumentOfLatitude))
                            + 0.173 * Math.Sin(DEG2RAD * (2 * meanElongation - argumentOfLatitude))
                            + 0.055 * Math.Sin(DEG2RAD * (2 * meanElongation + argumentOfLatitude - moonMeanAnomaly));

            // 平黃道傾角
            double obliquity = CalculateMeanObliquity(centuries);

            // 轉換為弧度
            double longitudeRad = eclipticLongitude * DEG2RAD;
            // The five fundamental arguments above are degrees wrapped to [0, 360). The longitude
            // sum is not wrapped, which does no harm because it is used only through Sin, Cos and
            // Atan2. Latitude stays within ±5.913 degrees, the sum of its term amplitudes.
            double latitudeRad = eclipticLatitude * DEG2RAD;

            // 黃道坐標轉赤道坐標
            double sinPart = Math.Sin(longitudeRad) * Math.Cos(obliquity) - Math.Tan(latitudeRad) * Math.Sin(obliquity);
            // Together with the sine part, this is the ecliptic-to-equatorial form tan α = (sin λ
            // cos ε − tan β sin ε) / cos λ, using the mean obliquity without nutation.
            double cosPart = Math.Cos(longitudeRad);
            // Atan2 picks the quadrant from the signs of both parts, which a plain Atan of their
            // ratio would lose when cos λ is negative or zero.
            double rightAscension = Math.Atan2(sinPart, cosPart);
            // Atan2 returns (-π, π], and adding 2π moves right ascension into [0, 2π). Example:
            // -0.5 rad becomes about 5.783 rad.
            if (rightAscension < 0) rightAscension += 2 * Math.PI;

            // 計算赤緯
            double declination = Math.Asin(Math.Sin(latitudeRad) * Math.Cos(obliquity) + Math.Cos(latitudeRad) * Math.Sin(obliquity) * Math.Sin(longitudeRad));

            // Both values are radians; the caller converts them to degrees.
            return (rightAscension, declination);
        }

        // 計算格林尼治恆星時間
        private static double CalculateGreenwichSiderealTime(double julianDay, double centuries)
        {
            // Mean sidereal time is computed from these unshifted centuries, while the nutation
            // below uses the shifted centuries passed in.
            double utCenturies = (julianDay - 2451545.0) / 36525;

            // 格林尼治平恆星時間 (T0)
            double meanSiderealTime = NormalizeDegrees((67310.54841 + 3164400184.812866 * utCenturies + 0.093104 * utCenturies * utCenturies - 0.0000062 * utCenturies * utCenturies * utCenturies) / 240) * DEG2RAD;

            // 章動
            var nutation = CalculateNutation(centuries);
            // The polynomial above gives mean sidereal time in seconds of time. Dividing by 240
            // (86400 s per 360°) converts it to degrees, which are wrapped to [0, 360) and then
            // turned into radians. Example: at utCenturies 0 it is 67310.54841 s, about 280.46
            // degrees.
            double nutationInLongitude = nutation.NutationInLongitudeRad;
            double nutationInObliquity = nutation.NutationInObliquityRad;

            // 黃道傾角（帶章動修正）
            double trueObliquity = CalculateMeanObliquity(centuries) + nutationInObliquity;

            // 赤經章動修正
            double equationOfEquinoxes = nutationInLongitude * Math.Cos(trueObliquity);

            // 格林尼治恆星時間 = 格林尼治平恆星時間 + 赤經章動修正
            return meanSiderealTime + equationOfEquinoxes;
        }

        // 計算儒略日
        private static double CalculateJulianDay(DateTime utcTime)
        {
            int year = utcTime.Year;
            int month = utcTime.Month;
            // The fractional day is built from hour, minute and whole seconds. Millisecond is not
            // read, so times that differ only in milliseconds give the same Julian Day. Example:
            // 12:00:00 on the 1st gives 1.5.
            double day = utcTime.Day + (utcTime.Hour + (utcTime.Minute + utcTime.Second / 60.0) / 60.0) / 24.0;

            // January and February count as months 13 and 14 of the previous year, so the leap day
            // falls at the end of the counted year.
            if (month <= 2)
            {
                year--;
                month += 12;
            }

            int century = year / 100;
            // DateTime uses the proleptic Gregorian calendar, so this correction applies to every
            // date. Example: 2000-01-01 12:00 becomes year 1999, month 13, century 19, correction
            // 2 - 19 + 4 = -13.
            int gregorianCorrection = 2 - century + century / 4;

            // Continuing that example: floor(365.25 × 6715) = 2452653 and floor(30.6001 × 14) =
            // 428, so 2452653 + 428 + 1.5 - 13 - 1524.5 = 2451545.0, the J2000 epoch.
            return Math.Floor(365.25 * (year + 4716)) + Math.Floor(30.6001 * (month + 1)) +
                   day + gregorianCorrection - 1524.5;
        }

        // 計算TT到UTC時間的差值(近似值)
        private static double CalculateDeltaT(int year, int month)
        {
            // Mid-month decimal year; example: June 2024 gives 2024 + 5.5/12 ≈ 2024.458.
            double decimalYear = year + (month - 0.5) / 12.0;
            // Quadratic in years from 2000, in seconds. For 2024.458 it gives 62.92 + 0.32217 ×
            // 24.458 + 0.005589 × 24.458² ≈ 62.92 + 7.88 + 3.34 ≈ 74.14.
            return 62.92 + 0.32217 * (decimalYear - 2000) + 0.005589 * Math.Pow(decimalYear - 2000, 2);
        }

        // 計算平黃道傾角
        private static double CalculateMeanObliquity(double centuries)
        {
            // The polynomial is in arcseconds, starting at 84381.448 (23.439291 degrees at J2000);
            // dividing by 3600 gives degrees before the radian conversion.
            return (84381.448 - 46.815 * centuries - 0.00059 * centuries * centuries + 0.001813 * centuries * centuries * centuries) / 3600 * DEG2RAD;
        }

        // 精確的章動修正計算
        private static (double NutationInLongitudeRad, double NutationInObliquityRad) CalculateNutation(double centuries)
        {
            // Arguments of the short nutation series, in radians; they are not wrapped, which Sin
            // and Cos tolerate.
            double sunMeanLongitude = (280.4665 + 36000.7698 * centuries) * DEG2RAD;
            double moonMeanLongitude = (218.3165 + 481267.8813 * centuries) * DEG2RAD;
            double ascendingNode = (125.04452 - 1934.136261 * centuries) * DEG2RAD;

            // Terms are in arcseconds. The largest, 17.2 for longitude and 9.2 for obliquity,
            // follow the node angle, whose period is about 18.6 years (360 / 1934.136 centuries).
            double nutationInLongitude = -17.2 * Math.Sin(ascendingNode) - 1.32 * Math.Sin(2 * sunMeanLongitude)
                           - 0.23 * Math.Sin(2 * moonMeanLongitude) + 0.21 * Math.Sin(2 * ascendingNode);

            double nutationInObliquity = 9.2 * Math.Cos(ascendingNode) + 0.57 * Math.Cos(2 * sunMeanLongitude)
                             + 0.1 * Math.Cos(2 * moonMeanLongitude) - 0.09 * Math.Cos(2 * ascendingNode);

            // 4.84813681109536E-06 is π/648000, one arcsecond in radians.
            return (nutationInLongitude * 4.84813681109536E-06, nutationInObliquity * 4.84813681109536E-06);
        }

        // 角度規範化函數
        private static double NormalizeDegrees(double degrees)
        {
            // C# % keeps the sign of the dividend, so negative inputs need the next step. Example:
            // -10 stays -10 here and becomes 350, while 725 becomes 5.
            degrees %= 360.0;
            if (degrees < 0) degrees += 360.0;
            return degrees;
        }

        // 弧度歸一化到±π範圍內
        private static double NormalizeRadians(double radians)
        {
            // Shifting by π before the modulo and back afterwards maps into [-π, π). Example: 3π/2
            // gives (5π/2) % 2π = π/2, and minus π gives -π/2. For -3π/2 the remainder is -π/2,
            // the correction makes it 3π/2, and the result is π/2.
            radians = (radians + Math.PI) % (2 * Math.PI);
            if (radians < 0)
                radians += 2 * Math.PI;
            return radians - Math.PI;
        }
    }
}
