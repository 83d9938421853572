/*
 * Draws a day and night mask for a world map of the given size: rows on the night side are painted
 * black and the sunlit span is made transparent, with one orange pixel on the middle row at the
 * sun's column. MakeSunShader reads the current UTC time, derives the sun's position and Greenwich
 * sidereal time into static fields, then calls UpdateShading. UpdateShading has
 * ProjectIllumination turn the declination into a per-row table of lit widths, works out the sun's
 * column from right ascension and sidereal time, and passes both to ShadeBitmap. Each step logs
 * its own exceptions instead of rethrowing them.
 */
using System;
using System.Drawing;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.BL
{
    public static class GrayLineManagement
    {
        #region Private Fields

        /// <summary>
        /// Time and sun values from the latest MakeSunShader call; every call shares these static
        /// fields and overwrites them before UpdateShading reads them.
        /// </summary>
        private static double julianTime;
        private static double sunRightAscension;
        private static double sunDeclination;
        private static double sunDistance;
        /// <summary>
        /// Set by Sunpos, then overwritten in UpdateShading with the angle that places the lit
        /// span's centre.
        /// </summary>
        private static double sunAngle;
        private static double greenwichSiderealTime;
        private static DateTime currentUtcTime;

        #endregion Private Fields

        #region Private Methods

        /// <summary>
        /// Fills widthTable with the width in pixels of the lit span on each row, or leaves -1
        /// where none is found; each value is twice the terminator's column, since the span is
        /// centred on the sun's column.
        /// </summary>
        private static void ProjectIllumination(short[] widthTable, int width, int height, double declination)
        {
            try
            {
                int row = 0;
                int lastRow, index;
                double angle;
                int column, rowIndex;
                int lastColumn = 0;
                lastRow = 0;
                int counter, interpolated;
                double x, y;
                bool first = true;
                for (counter = 0; counter < height; counter++)
                {
                    widthTable[counter] = -1;
                }
                double slope, longitude, latitude;
                // The terminator is a great circle tilted by the declination, so only its sine and
                // cosine are needed, taken of the negated angle.
                double sinDeclination = Math.Sin(-(NORDABEX.Framework.FwGraphic.DegToRad(declination)));
                double cosDeclination = Math.Cos(-(NORDABEX.Framework.FwGraphic.DegToRad(declination)));
                // Sweeps half the circle in steps of pi/100; the upper bound sits just above pi/2
                // so rounding in the running sum cannot drop the last point. Because y =
                // cos(angle) is never negative here, longitudes stay within 0 to 180 and columns
                // within 0 to width/2.
                for (angle = -(1.5707963267948966); angle <= (1.5717963267948964); angle += (0.031415926535897934))
                {
                    x = -sinDeclination * Math.Sin(angle);
                    y = Math.Cos(angle);
                    double z = cosDeclination * Math.Sin(angle);
                    longitude = ((y == (0d)) && (x == (0d))) ? (0d) : NORDABEX.Framework.FwGraphic.RadToDeg(
                    Math.Atan2(y, x));
                    latitude = NORDABEX.Framework.FwGraphic.RadToDeg(Math.Asin(z));
                    // Latitude +90 gives row 0 and -90 gives row height; with height 180, the
                    // point at angle 0 (latitude 0, longitude 90) gives row 90, and with width 360
                    // column 90, so entry 89 becomes 180, half the map.
                    row = (int)(height - (latitude + 90d) * (
                        height / 180d));
                    column = (int)((longitude) * (width / 360d));
                    // The first point only seeds the previous row and column; entries are written
                    // from the second point on.
                    if (first)
                    {
                        lastColumn = column;
                        lastRow = row;
                        first = false;
                    }
                    else
                    {
                        if (lastRow == row)
                        {
                            // A column of 0 is stored as width 2 so a row that has a value always
                            // keeps a visible lit span.
                            widthTable[height - 1 - row] = (short)(
                            2 * ((column == 0) ? 1 : column));
                        }
                        else
                        {
                            // When consecutive points skip rows, columns are interpolated linearly
                            // and rounded for every row from the previous one up to, but not
                            // including, the current row.
                            slope = (double)(column - lastColumn) / (double)(row - lastRow);
                            for (rowIndex = lastRow; rowIndex != row; rowIndex += (Math.Sign(row - lastRow)))
                            {
                                interpolated = (int)(lastColumn + Math.Floor(slope * (rowIndex - lastRow) + 0.5));
                                widthTable[height - 1 - rowIndex] = (short)(
                                    2 * ((interpolated == 0) ? 1 : interpolated));
                            }
                        }
                        lastColumn = column;
                        lastRow = row;
                    }
                }
                // Fills the polar cap: lastRow now acts as the step direction, starting from the
                // table edge chosen by the sign of the declination.
                if (declination < 0)
                {
                    row = height - 1;
                    lastRow = -1;
                }
                else
                {
                    row = 0;
                    lastRow = 1;
                }
                index = row;
                // Walks toward the middle until the first entry set by the sweep, then sets it and
                // every entry back to the edge to the full width, so those rows are lit end to
                // end; if none is found before height/2, nothing changes.
                while (index != (height / 2))
                {
                    if (widthTable[index] != -1)
                    {
                        while (true)
                        {
                            widthTable[index] = (short)width;
                            if (index == row) break;
                            index -= lastRow;
                        }
                        break;
                    }
                    index += lastRow;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276618708), ex);
            }
        }
        /// <summary>
        /// Paints each row black, then makes transparent a run of widthTable[y] pixels centred on
        /// centerX, wrapping past the right edge onto the left; rows with a negative entry stay
        /// fully black.
        /// </summary>
        private static void ShadeBitmap(Bitmap bitmap,
            short[] widthTable, int centerX)
        {
            int x, width;
            int y = 0;
            x = 0;
            int start, pixelY;
            int length = 0;
            start = 0;
            int end = 0;
            pixelY = 0;
            width = 0;
            int height = 0;
            try
            {
                width = bitmap.Width;
                height = bitmap.Height;
                for (y = 0; y < height; y++)
                {
                    pixelY = y;
                    if (widthTable[y] < 0)
                    {
                        for (x = 0; x < width; x++)
                        {
                            bitmap.SetPixel(x, pixelY, Color.Black);
                        }
                        continue;
                    }
                    for (x = 0; x < width; x++)
                    {
                        bitmap.SetPixel(x, pixelY, Color.Black);
                    }
                    // Adding width before the modulo keeps start non-negative; with width 360,
                    // centerX 10 and an entry of 180, start is 280 and end 459.
                    start = (centerX - widthTable[y] / 2 + width) % width;
                    end = start + widthTable[y] - 1;
                    length = end - start + 1;
                    // The wrapping case: transparent from start to the right edge, then from
                    // column 0 onward, in the example above through column 100.
                    if ((start + length) > width)
                    {
                        {
                            for (x = start; x < width; x++)
                            {
                                bitmap.SetPixel(x, pixelY, Color.Transparent);
                            }
                            for (x = 0; x < (start + length - width + 1); x++)
                            {
                                if ((x >= 0) && (x < width))
                                {
                                    bitmap.SetPixel(x, pixelY, Color.Transparent);
                                }
                            }
                        }
                        continue;
                    }
                    for (x = start; x < (start + length + 1); x++)
                    {
                        if ((x >= 0) && (x < width))
                        {
                            bitmap.SetPixel(x, pixelY, Color.Transparent);
                        }
                    }
                }
                // Marks the sun's column on the middle row.
                bitmap.SetPixel(centerX, bitmap.Height / 2, Color.Orange);
            }
            catch (Exception ex)
            {
                // The logged values are the loop counters and span bounds reached when the failure
                // happened, which locate the offending row and table entry.
                LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276618811) + y.ToString() +
                    dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276618783) + x.ToString() +
                    dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276618773) + length.ToString() +
                    dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276618762) + start.ToString() +
                    dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276618879) + end.ToString() +
                    dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276618868) + pixelY.ToString() +
                    dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276618854) + width.ToString() +
                    dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276618842) + height.ToString(), ex);
            }
        }
        /// <summary>
        /// Builds the lit-width table for the current declination and shades the bitmap with it,
        /// relying on the static sun fields already set by MakeSunShader.
        /// </summary>
        private static void UpdateShading(Bitmap bitmap)
        {
            try
            {
                int index;
                short[] widthTable, swapTable;
                int height = bitmap.Height;
                widthTable = new short[height];
                swapTable = new short[height];
                for (index = 0; index < height; index++)
                {
                    widthTable[index] = swapTable[index] = (short)(-(1));
                }
                ProjectIllumination(widthTable, bitmap.Width,
                    bitmap.Height, sunDeclination);
                // After the swap, swapTable refers to the projected table, which is the one passed
                // to ShadeBitmap.
                short[] temp = widthTable;
                widthTable = swapTable;
                swapTable = temp;
                // Sidereal time is scaled by 15, the degrees per sidereal hour, before being
                // subtracted from right ascension; 180 is added and Fixangle applied to the
                // result.
                sunAngle = NORDABEX.Framework.FwGraphic.Fixangle(180 +
                    (sunRightAscension - greenwichSiderealTime * 15));
                int centerX;
                // Converts degrees to a pixel column; with width 720, an angle of 90 gives column
                // 180.
                centerX = (int)(sunAngle * (bitmap.Width / 360d));
                ShadeBitmap(bitmap, swapTable, centerX);
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276618830), ex);
            }
        }        

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Returns a new bitmap of the given size shaded for the moment of the call.
        /// </summary>
        public static Bitmap MakeSunShader(int width,
            int height)
        {
            try
            {
                Bitmap bitmap = new Bitmap(width, height);
                currentUtcTime = DateTime.UtcNow;
                julianTime = NORDABEX.Framework.FwAstro.Jtime(currentUtcTime);
                NORDABEX.Framework.FwAstro.Sunpos(julianTime, false,
                    ref sunRightAscension, ref sunDeclination,
                    ref sunDistance, ref sunAngle);
                greenwichSiderealTime = NORDABEX.Framework.FwAstro.Gmst(julianTime);
                UpdateShading(bitmap);
                return bitmap;
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276618918), ex);
                // A fresh bitmap of the same size is returned so the caller still receives an
                // image when shading fails.
                return new Bitmap(width, height);
            }
        }


        #endregion Public Methods
    }
}
