/*
 * Paints a small Moon disc, showing its phase, with a soft halo onto a copy of an equirectangular
 * map image. The public overloads copy the bitmap, get a map position (from the current time, from
 * FWSubLunarPoint or from the caller) and pass it to the internal renderer. The renderer uses
 * low-precision series to turn the time into Sun and Moon right ascension and declination. From
 * those it gets the lit fraction and the bright-limb angle, then draws with translate and rotate
 * transforms. Julian date, Delta-T, obliquity, nutation and angle wrapping feed both series.
 * Drawing errors are logged rather than thrown, and the class keeps no state.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using NORDABEX.Logger;

namespace NORDABEX.Framework
{
    public static class FWMoonOverlay
    {
        /// <summary>
        /// Convenience overload for the current UTC instant; it checks sender itself, so the null
        /// error comes before the clock is read.
        /// </summary>
        public static Bitmap DrawMoonOverlay(Bitmap sender, double thicknessNormalized = 0.01)
        {
            if (sender == null) throw new ArgumentNullException("sender");
            
            return DrawMoonOverlay(sender, DateTime.UtcNow, thicknessNormalized);
        }

        /// <summary>
        /// Returns a new bitmap copied from sender, which the caller owns and must dispose; sender
        /// itself is not drawn on. Any exception from the sub-lunar lookup is caught and logged,
        /// and the undrawn copy is returned.
        /// </summary>
        public static Bitmap DrawMoonOverlay(Bitmap sender, DateTime utcTime, double thicknessNormalized = 0.01)
        {
            if (sender == null) throw new ArgumentNullException("sender");

            var result = new Bitmap(sender);
            try
            {
                var subLunar = FWSubLunarPoint.CalculateSubLunarPoint(utcTime);

                // Si no hay punto sub-lunar, devolvemos imagen sin modificar
                if (subLunar == null)
                {
                    // The copy goes back untouched here, so the return value alone does not show
                    // whether the overlay was drawn.
                    LogWriter.Write("FullMoon detected, skipping thumbnail modification", false);
                    return result;
                }

                // Item1 is passed as latitude and Item2 as longitude, matching the parameter order
                // of DrawMoonOverlayInternal.
                DrawMoonOverlayInternal(result, subLunar.Value.Item1, subLunar.Value.Item2, utcTime, thicknessNormalized);
            }
            catch (Exception ex)
            {
                LogWriter.Write("Error drawing moon overlay", ex);
            }

            return result;
        }

        /// <summary>
        /// The caller supplies the position; utcTime here drives only the phase and tilt, not the
        /// placement.
        /// </summary>
        public static Bitmap DrawMoonOverlay(Bitmap sender, double latitude, double longitude, DateTime utcTime, double thicknessNormalized = 0.01)
        {
            if (sender == null) throw new ArgumentNullException("sender");

            // Created outside the try, so a failure while copying reaches the caller instead of
            // being logged.
            var result = new Bitmap(sender);
            try
            {
                DrawMoonOverlayInternal(result, latitude, longitude, utcTime, thicknessNormalized);
            }
            catch (Exception ex)
            {
                LogWriter.Write("Error drawing moon overlay", ex);
            }

            return result;
        }

        // Dibuja la Luna 2D con su fase en la posición indicada (grados) del mapa
        private static void DrawMoonOverlayInternal(Bitmap target, double derivedLat, double derivedLon, DateTime utcTime, double thicknessNormalized)
        {
            // Draws onto target in place. The phase comes from utcTime alone, while derivedLat and
            // derivedLon, in degrees, only place the disc on the map. Its own catch logs errors,
            // so a failure midway can leave a partly drawn disc in target.
            try
            {
                var width = target.Width;
                var height = target.Height;

                double moonLat, moonLon; // Latitud y Longitud de la Luna
                double subLon, subLat;   // Posición del Sol

                // Vector Tierra->Sol y Tierra->Luna
                CalculateMoonSunVectors(utcTime, out subLon, out subLat, out moonLon, out moonLat);

                // Ángulo entre el Sol y la Luna vistos desde la Tierra
                double deltaLon = subLon - moonLon;
                // Spherical law of cosines on right ascension and declination in radians, giving
                // the cosine of the Sun–Moon angular separation.
                double separations = Math.Sin(subLat) * Math.Sin(moonLat) + 
                                     Math.Cos(subLat) * Math.Cos(moonLat) * Math.Cos(deltaLon);
                // Rounding can push the cosine slightly past ±1, and Math.Acos would then return
                // NaN and spoil every later value.
                separations = Math.Max(-1.0, Math.Min(1.0, separations));
                double crescentPhaseAngle = Math.Acos(separations);
                
                // Maps separation to a lit fraction: 0° gives 0, 90° gives (1 − 0)/2 = 0.5, and
                // 180° gives (1 + 1)/2 = 1.
                double fraction = (1.0 - Math.Cos(crescentPhaseAngle)) / 2.0;

                // Ángulo de posición del limbo iluminado
                double relativeBearing = Math.Cos(subLat) * Math.Sin(subLon - moonLon);
                double positionAngleRel = Math.Sin(subLat) * Math.Cos(moonLat) -
                                          Math.Cos(subLat) * Math.Sin(moonLat) * Math.Cos(subLon - moonLon);
                // Atan2 gives the bright-limb angle in (−180°, 180°]; it is converted to degrees
                // because RotateTransform takes degrees.
                float phaseAngleRaw = (float)(Math.Atan2(relativeBearing, positionAngleRel) * 180.0 / Math.PI);

                using (var graphics = Graphics.FromImage(target))
                {
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    graphics.CompositingQuality = CompositingQuality.HighQuality;
                    graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                    // Radius scales with the shorter side and has a floor of 3 pixels: a 2048×1024
                    // map at 0.01 gives round(10.24) = 10, and a 200×100 map gives 1, which is
                    // raised to 3.
                    float radius = (float)Math.Max(3.0, Math.Round(thicknessNormalized * Math.Min(width, height)));

                    // Longitude is offset by 180 and passed through FwGraphic.Fixangle, then
                    // scaled by width/360 pixels per degree.
                    int sxNorm = (int)Math.Round(FwGraphic.Fixangle(derivedLon + 180) * (width / 360.0));
                    // Latitude is flipped because image y grows downward: on a 1024-pixel-high
                    // map, +90° gives 0, 0° gives 512 and −90° gives 1024.
                    int syNorm = (int)Math.Round(height - (derivedLat + 90) * (height / 180.0));

                    float cx = sxNorm;
                    float cy = syNorm;

                    // Halo lunar sutil detrás del disco
                    using (var glowPath = new GraphicsPath())
                    {
                        // The halo spans three radii around the centre and is filled before the
                        // disc, so the disc covers its middle.
                        glowPath.AddEllipse(cx - radius * 3, cy - radius * 3, radius * 6, radius * 6);
                        using (var glow = new PathGradientBrush(glowPath))
                        {
                            glow.CenterPoint = new PointF(cx, cy);
                            // Alpha falls from 140 at the centre to 0 at the rim, so the halo
                            // fades into the map instead of ending at a hard edge.
                            glow.CenterColor = Color.FromArgb(140, 210, 220, 255);
                            glow.SurroundColors = new Color[] { Color.FromArgb(0, 210, 220, 255) };
                            graphics.FillPath(glow, glowPath);
                        }
                    }

                    // Restoring this state after the disc limits the translate and rotate below to
                    // the disc drawing.
                    var backup = graphics.Save();

                    // With the origin at the disc centre and the axes rotated, every shape below
                    // is drawn around (0,0), and the lit side is offset along the local x axis.
                    graphics.TranslateTransform(cx, cy);
                    graphics.RotateTransform(phaseAngleRaw);

                    var rect = new RectangleF(-radius, -radius, 2 * radius, 2 * radius);

                    // Disco base (Luna oscura)
                    using (var darkSide = new SolidBrush(Color.FromArgb(235, 90, 100, 120)))
                    {
                        graphics.FillEllipse(darkSide, rect);
                    }

                    // Offset of the second circle: 0 at a fraction of 0.5 and a full radius at 0
                    // or 1; a fraction of 0.25 gives |0.5 − 1| × r = 0.5r.
                    float shift = (float)(Math.Abs(2.0 * fraction - 1.0) * radius);

                    // Parte iluminada mediante combinación de regiones
                    using (var circlePath = new GraphicsPath())
                    using (var shiftedPath = new GraphicsPath())
                    using (var litBrush = new SolidBrush(Color.FromArgb(255, 240, 243, 250)))
                    using (var subtlePen = new Pen(Color.FromArgb(255, 210, 220, 235), Math.Max(1f, radius / 4f)))
                    {
                        circlePath.AddEllipse(-radius, -radius, 2 * radius, 2 * radius);
                        shiftedPath.AddEllipse(-radius + shift, -radius, 2 * radius, 2 * radius);

                        using (var unionRegion = new Region(circlePath))
                        using (var intersectRegion = new Region(shiftedPath))
                        {
                            // Below half lit, the overlap of the two circles is kept: a lens 2r −
                            // shift wide, e.g. 1.5r for a shift of 0.5r.
                            if (fraction < 0.5)
                            {
                                unionRegion.Intersect(intersectRegion);
                            }
                            else
                            {
                                // From half lit upward the union is taken; after the clip below,
                                // it equals the full base circle.
                                unionRegion.Union(intersectRegion);
                            }

                            // Ajustar recorte al círculo puro
                            using (var clipBounds = new Region(circlePath))
                            {
                                // Clipping to the unshifted circle removes whatever the shifted
                                // circle adds outside the disc outline.
                                unionRegion.Intersect(clipBounds);
                            }

                            // The region is rebuilt as scan rectangles in the same local
                            // coordinates, so FillPath places them through the current translate
                            // and rotate.
                            using (var litPath = ConvertRegionToPath(unionRegion))
                            {
                                graphics.FillPath(litBrush, litPath);
                            }
                        }

                        // Drawn last so the outline sits over both fills; the pen is a quarter of
                        // the radius wide, with a minimum of one pixel.
                        graphics.DrawEllipse(subtlePen, -radius, -radius, 2 * radius, 2 * radius);
                    }

                    graphics.Restore(backup);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Error rendering 2D moon disc overlay", ex);
            }
        }

        // Cálculo de vectores Sol y Luna
        private static void CalculateMoonSunVectors(DateTime utcTime, out double subLon, out double subLat, out double moonLon, out double moonLat)
        {
            // Both bodies are evaluated at one instant, expressed as Julian centuries from JD
            // 2451545.0, which is the T used by every series below.
            double jd = DateToJulian(utcTime);
            // The result is in seconds; together with 32.184 s it is divided by 86400 to become
            // days before it joins jd.
            double deltaT = DeltaTDays(utcTime.Year, utcTime.Month);
            // Conversión estándar UT -> TDT/ET en siglos julianos
            double T = (jd + (deltaT + 32.184) / 86400.0 - 2451545.0) / 36525.0;

            // Vector Sol (geocéntrico, ecuatorial)
            var sunVec = CalculateSunVector(T);
            subLon = sunVec.Item1;
            subLat = sunVec.Item2;

            // Vector Luna
            var moonVec = CalculateMoonVector(T);
            moonLon = moonVec.Item1;
            moonLat = moonVec.Item2;
        }

        // Posición aparente del Sol (algoritmo de Meeus)
        private static Tuple<double, double> CalculateSunVector(double T)
        {
            // L0 stays in degrees, while M is wrapped and then turned into radians for the sine
            // terms of the equation of the centre.
            double L0 = FrmodThreeSixty(280.46646 + 36000.76983 * T + 0.0003032 * T * T); // Longitud Media
            double M = FrmodThreeSixty(357.52911 + 35999.05029 * T - 0.0001537 * T * T + 0.00000048 * T * T * T) * Math.PI / 180.0; // Anomalía Media
            
            // Ecuación del centro
            double C = (1.914602 - 0.004817 * T - 0.000014 * T * T) * Math.Sin(M) +
                       (0.019993 - 0.000101 * T) * Math.Sin(2.0 * M) +
                       0.000289 * Math.Sin(3.0 * M);

            double sunLon = L0 + C;

            // Aberración y Nutación simplificadas
            double Omega = 125.04 - 1934.136 * T;
            // Corrects the true longitude with the constant term and the Omega-dependent term,
            // then converts to radians.
            double apparentLongRad = (sunLon - 0.00569 - 0.00478 * Math.Sin(Omega * Math.PI / 180.0)) * Math.PI / 180.0;

            // Inclinación de la Eclíptica
            double eps = EcliptObliq(T);
            var nutation = Nutation(T);
            // Mean obliquity plus the nutation in obliquity, returned as Item2.
            double eo = eps + nutation.Item2;

            // The Sun's ecliptic latitude is taken as zero, so right ascension is atan2(cos ε sin
            // λ, cos λ), wrapped into [0, 2π).
            double sunLonFinal = Math.Atan2(Math.Cos(eo) * Math.Sin(apparentLongRad), Math.Cos(apparentLongRad));
            if (sunLonFinal < 0) sunLonFinal += 2.0 * Math.PI;

            // Declination under the same zero-latitude assumption; the pair holds right ascension
            // and then declination, both in radians.
            double sunLat = Math.Asin(Math.Sin(eo) * Math.Sin(apparentLongRad));

            return new Tuple<double, double>(sunLonFinal, sunLat);
        }

        // Posición geocéntrica simplificada de la Luna (algoritmo de Meeus)
        private static Tuple<double, double> CalculateMoonVector(double T)
        {
            // Mean lunar longitude, elongation, the two anomalies and the argument of latitude,
            // each a polynomial in T in degrees, wrapped into [0, 360).
            double Lp = FrmodThreeSixty(218.3164477 + 481267.88123421 * T - 0.0015786 * T * T + T * T * T / 538841.0 - T * T * T * T / 65194000.0);
            double D = FrmodThreeSixty(297.8501921 + 445267.1114034 * T - 0.0018819 * T * T + T * T * T / 545868.0 - T * T * T * T / 113065000.0);
            double M = FrmodThreeSixty(357.5291092 + 35999.0502909 * T - 0.0001536 * T * T + T * T * T / 24490000.0);
            double Mp = FrmodThreeSixty(134.9633964 + 477198.8675055 * T + 0.0087414 * T * T + T * T * T / 69699.0 - T * T * T * T / 14712000.0);
            double F = FrmodThreeSixty(93.272095 + 483202.0175233 * T - 0.0036539 * T * T - T * T * T / 3526000.0 + T * T * T * T / 863310000.0);

            double M_rad = M * Math.PI / 180.0;
            double Mp_rad = Mp * Math.PI / 180.0;
            double D_rad = D * Math.PI / 180.0;
            double F_rad = F * Math.PI / 180.0;

            // The largest periodic terms, in degrees; the sum is not wrapped because later code
            // only takes its sine and cosine.
            double sumLon = Lp + 6.289 * Math.Sin(Mp_rad) + 1.274 * Math.Sin(2.0 * D_rad - Mp_rad) + 
                            0.658 * Math.Sin(2.0 * D_rad) + 0.214 * Math.Sin(2.0 * Mp_rad) - 
                            0.186 * Math.Sin(M_rad) - 0.114 * Math.Sin(2.0 * F_rad) +
                            0.059 * Math.Sin(2.0 * D_rad - 2.0 * Mp_rad) + 0.057 * Math.Sin(2.0 * D_rad - M_rad - Mp_rad);

            double sumLat = 5.128 * Math.Sin(F_rad) + 0.28 * Math.Sin(Mp_rad + F_rad) + 
                            0.277 * Math.Sin(Mp_rad - F_rad) + 0.173 * Math.Sin(2.0 * D_rad - F_rad) + 
                            0.055 * Math.Sin(2.0 * D_rad + F_rad - Mp_rad);

            // Mean obliquity only, without the nutation term that the Sun routine adds.
            double eo = EcliptObliq(T);

            double lambda = sumLon * Math.PI / 180.0;
            double beta = sumLat * Math.PI / 180.0;

            // Transformación eclíptica a ecuatorial
            double moonLon = Math.Atan2(Math.Sin(lambda) * Math.Cos(eo) - Math.Tan(beta) * Math.Sin(eo), Math.Cos(lambda));
            // Wrapped into [0, 2π) to match the Sun's right ascension; Asin keeps the declination
            // in [−π/2, π/2].
            if (moonLon < 0) moonLon += 2.0 * Math.PI;

            double moonLat = Math.Asin(Math.Sin(beta) * Math.Cos(eo) + Math.Cos(beta) * Math.Sin(eo) * Math.Sin(lambda));

            return new Tuple<double, double>(moonLon, moonLat);
        }

        // Helper: Date to Julian conversion
        private static double DateToJulian(DateTime dt)
        {
            int year = dt.Year;
            int month = dt.Month;
            // Fractional day built from hours, minutes and whole seconds; milliseconds are
            // dropped.
            double day = dt.Day + (dt.Hour + (dt.Minute + dt.Second / 60.0) / 60.0) / 24.0;
            // January and February count as months 13 and 14 of the previous year, so the leap day
            // falls at the end of the counted year.
            if (month <= 2) { year--; month += 12; }
            int A = year / 100;
            int B = 2 - A + A / 4;
            // For 2000-01-01 12:00: year 1999, month 13, A = 19, B = −13, and 2452653 + 428 + 1.5
            // − 13 − 1524.5 = 2451545.0.
            return Math.Floor(365.25 * (year + 4716)) + Math.Floor(30.6001 * (month + 1)) + day + B - 1524.5;
        }

        // Delta-T en segundos
        private static double DeltaTDays(int year, int month)
        {
            // Mid-month fractional year, then a quadratic about 2000: for June 2010, 2010.458
            // gives about 62.92 + 3.37 + 0.61 ≈ 66.9 seconds.
            double yearFrac = year + (month - 0.5) / 12.0;
            return 62.92 + 0.32217 * (yearFrac - 2000.0) + 0.005589 * Math.Pow(yearFrac - 2000.0, 2.0);
        }

        // Oblicuidad de la Eclíptica (radianes)
        private static double EcliptObliq(double T)
        {
            // Arcsecond polynomial, divided by 3600 to get degrees and then converted to radians;
            // at T = 0 it gives about 23.439°.
            return (84381.448 - 46.815 * T - 0.00059 * T * T + 0.001813 * T * T * T) / 3600.0 * Math.PI / 180.0;
        }

        // Nutación
        private static Tuple<double, double> Nutation(double T)
        {
            double meanElongation = (280.4665 + 36000.7698 * T) * Math.PI / 180.0;
            double moonRA = (218.3165 + 481267.8813 * T) * Math.PI / 180.0;
            double omega = (125.04452 - 1934.136261 * T) * Math.PI / 180.0;

            double deltaPsi = -17.2 * Math.Sin(omega) - 1.32 * Math.Sin(2.0 * meanElongation) -
                               0.23 * Math.Sin(2.0 * moonRA) + 0.21 * Math.Sin(2.0 * omega);
            double deltaEps = 9.2 * Math.Cos(omega) + 0.57 * Math.Cos(2.0 * meanElongation) +
                               0.1 * Math.Cos(2.0 * moonRA) - 0.09 * Math.Cos(2.0 * omega);

            // π/648000, which converts both arcsecond series above to radians.
            double factor = 4.84813681109536E-06;
            return new Tuple<double, double>(deltaPsi * factor, deltaEps * factor);
        }

        /// <summary>
        /// Wraps degrees into [0, 360); C# % keeps the dividend's sign, so −30 stays −30 and is
        /// then lifted to 330.
        /// </summary>
        private static double FrmodThreeSixty(double x)
        {
            x = x % 360.0;
            if (x < 0) x += 360.0;
            return x;
        }

        // Convierte un Region en un GraphicsPath formado por sus rectángulos de barrido
        private static GraphicsPath ConvertRegionToPath(Region region)
        {
            GraphicsPath path = new GraphicsPath();
            try
            {
                // The identity matrix keeps the scans in the region's own coordinates.
                RectangleF[] scans = region.GetRegionScans(new System.Drawing.Drawing2D.Matrix());
                foreach (var rect in scans)
                {
                    path.AddRectangle(rect);
                }
            }
            catch
            {
                // Fallback silencioso
            }
            // If reading the scans fails, the path keeps whatever rectangles were added, possibly
            // none, and filling an empty path draws nothing.
            return path;
        }
    }
}
