/*
 * Builds a day/night mask for a world image whose x and y map linearly to longitude and latitude,
 * for a given UTC time. MakeSunShaderAt finds the subsolar point and converts its longitude to a
 * pixel column. GetArrayOfHoleStrength then traces the terminator into one lit-pixel count per
 * row. GrayLineToImage paints each row opaque black with a transparent span centred on that
 * column. The short array is the only data passed between the two steps. Each step catches and
 * logs its own exceptions instead of rethrowing them.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using NORDABEX.Logger;

namespace NORDABEX.Framework
{
    public static class FWGrayLineManagement
    {
        #region [定義]

        /// <summary>
        /// Carries the row width in pixels, passed by ref to the buffer helpers so they bound their
        /// loops by it.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct TexelInfo
        {
            public int Width;
        }

        #endregion [定義]

        #region [公開方法]

        public static Bitmap MakeSunShader(int width, int height)
        {
            // Uses the current UTC clock, so repeated calls give different masks as time passes.
            return MakeSunShaderAt(DateTime.UtcNow, width, height);
        }

        /// <summary>
        /// Returns a bitmap of the requested size in every handled path: the full mask, or an
        /// unpainted bitmap when the subsolar point is unavailable or an exception is caught.
        /// </summary>
        public static Bitmap MakeSunShaderAt(DateTime utcTime, int width, int height)
        {
            try
            {
                var bitmap = new Bitmap(width, height, PixelFormat.Format32bppPArgb);

                var subsolarPoint = FWSubsolarPoint.CalculateSubsolarPoint(utcTime);
                if (!subsolarPoint.HasValue)
                {
                    // Logs the time that produced no subsolar point and skips all painting.
                    LogWriter.Write($"{utcTime}", false, string.Empty, LogWriter.LogTarget.All, "[MakeSunShaderAt]", "FWGrayLineManagement", 41);
                    return bitmap; // 回傳透明背景
                }

                double sunLatitude = subsolarPoint.Value.Item1;
                // Shifts longitude from -180..180 into 0..360 before scaling. With width 720 and
                // longitude 30, sunX is round(210 * 2) = 420.
                int sunX = (int)Math.Round((subsolarPoint.Value.Item2 + 180.0) * (width / 360.0));

                // One entry per image row, each either -1 (row fully dark) or the width in pixels
                // of its lit span.
                short[] holeStrength = new short[height];
                GetArrayOfHoleStrength(holeStrength, width, height, sunLatitude);
                GrayLineToImage(bitmap, holeStrength, sunX);

                return bitmap;
            }
            catch (Exception ex)
            {
                LogWriter.Write("[MakeSunShaderAt] 錯誤，回傳透明背景", ex, LogWriter.LogTarget.All, "[MakeSunShaderAt]", "FWGrayLineManagement", 62);
                return new Bitmap(width, height, PixelFormat.Format32bppPArgb);
            }
        }

        #endregion [公開方法]

        #region [私有方法]

        /// <summary>
        /// Works through the terminator as a great circle, turning each sampled point into a row
        /// and a lit half-width. Requires the array length to equal imageHeight. On any exception
        /// the array is left partly filled and the error is only logged.
        /// </summary>
        private static void GetArrayOfHoleStrength(short[] holeStrength, int imageWidth, int imageHeight, double sunLatitude)
        {
            try
            {
                if (holeStrength == null || holeStrength.Length != imageHeight)
                {
                    throw new ArgumentException("長度不符合圖片高度");
                }

                // 初始化為 -1
                for (int i = 0; i < imageHeight; i++)
                {
                    holeStrength[i] = -1;
                }

                // The negated sun latitude tilts the terminator circle away from the equator.
                double sinLat = Math.Sin(-FwGraphic.DegToRad(sunLatitude));
                double cosLat = Math.Cos(-FwGraphic.DegToRad(sunLatitude));

                bool isFirst = true;
                int prevX = 0;
                int prevY = 0;

                // Takes 101 samples from -90 to +90 degrees in steps of 1.8 degrees. The small
                // epsilon keeps the last sample despite floating-point drift.
                for (double angle = -Math.PI / 2.0; angle <= Math.PI / 2.0 + 0.000001; angle += (Math.PI / 100.0))
                {
                    // 根據日照量生成的線邊界上的點
                    double px = -sinLat * Math.Sin(angle);
                    // py is never negative here, so Atan2 yields 0..180 degrees, which is the
                    // angular distance from the sun's meridian rather than an absolute longitude.
                    double py = Math.Cos(angle);
                    double pz = cosLat * Math.Sin(angle);

                    double longitude = py == 0 && px == 0
                        ? 0
                        : FwGraphic.RadToDeg(Math.Atan2(py, px));

                    double latitude = FwGraphic.RadToDeg(Math.Asin(pz));

                    // Latitude +90 maps to row 0 and -90 to imageHeight. With height 180, latitude
                    // 30 gives y = 180 - 120 = 60.
                    int y = (int)Math.Round(imageHeight - (latitude + 90.0) * (imageHeight / 180.0));
                    int x = (int)Math.Round(longitude * (imageWidth / 360.0));

                    y = Clamp(y, 0, imageHeight - 1);

                    if (isFirst)
                    {
                        prevX = x;
                        prevY = y;
                        isFirst = false;
                        continue;
                    }

                    if (prevY == y)
                    {
                        // A half-width x becomes a full span of 2x. A zero half-width still yields
                        // 2 so the row keeps a visible span.
                        holeStrength[imageHeight - 1 - y] = (short)(2 * (x == 0 ? 1 : x));
                    }
                    else
                    {
                        double slope = (double)(x - prevX) / (double)(y - prevY);
                        int stepSign = Math.Sign(y - prevY);

                        for (int row = prevY; row != y; row += stepSign)
                        {
                            // Interpolates linearly between the previous and current sample, so
                            // rows skipped by a steep segment still get a value. The end row y is
                            // left for the next segment.
                            int rowX = (int)(prevX + Math.Floor(slope * (row - prevY) + 0.5));
                            // Rows are stored mirrored, at imageHeight - 1 - row. The unsigned
                            // comparison rejects negative and too-large indices in one test.
                            int index = imageHeight - 1 - row;
                            if ((uint)index < (uint)imageHeight)
                            {
                                holeStrength[index] = (short)(2 * (rowX == 0 ? 1 : rowX));
                            }
                        }
                    }

                    prevX = x;
                    prevY = y;
                }

                // 向外擴張 hole 並轉為強度值
                int start, step, current;
                // Fills the polar cap facing the sun. The scan starts at the top edge for a
                // northern sun and the bottom edge for a southern one.
                if (sunLatitude < 0)
                {
                    start = imageHeight - 1;
                    step = -1;
                }
                else
                {
                    start = 0;
                    step = 1;
                }

                // The scan stops at the middle row. The first traced row it meets, together with
                // every row back to the edge, is set to the full width, so the polar cap becomes
                // fully lit.
                for (current = start; current != imageHeight / 2; current += step)
                {
                    if (holeStrength[current] != -1)
                    {
                        int fillIndex = current;
                        while (true)
                        {
                            holeStrength[fillIndex] = (short)imageWidth;
                            if (fillIndex == start)
                            {
                                break;
                            }
                            fillIndex -= step;
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("[GetArrayOfHoleStrength] 發生錯誤", ex, LogWriter.LogTarget.All, "[GetArrayOfHoleStrength]", "FWGrayLineManagement", 149);
            }
        }

        /// <summary>
        /// Writes one row at a time from a single reused buffer of width*4 bytes. It relies on
        /// holeStrength having exactly one entry per bitmap row.
        /// </summary>
        private static void GrayLineToImage(Bitmap bitmap, short[] holeStrength, int sunX)
        {
            var width = bitmap.Width;
            var height = bitmap.Height;
            var computerTexel = new byte[width * 4];

            var texelInfo = new TexelInfo { Width = width };

            var rect = new Rectangle(0, 0, width, height);
            BitmapData bitmapData = null;

            try
            {
                bitmapData = bitmap.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format32bppPArgb);

                for (int y = 0; y < height; y++)
                {
                    ClearComputerTexel(computerTexel, ref texelInfo);

                    short strength = holeStrength[y];
                    if (strength >= 0)
                    {
                        // Centres the span on sunX, wrapping left of 0. With width 360, sunX 180
                        // and strength 100, start is 130 and pixels 130..229 are cleared.
                        int start = PositiveModulo(sunX - strength / 2, texelInfo.Width);
                        int end1 = strength;
                        if (start + end1 > texelInfo.Width)
                        {
                            // A span running past the right edge continues from column 0. With
                            // sunX 350 and strength 100, start is 300, so columns 300..359 and
                            // then 0..40 are filled.
                            FillComputerTexel(computerTexel, start, texelInfo.Width - 1, ref texelInfo);
                            int wrapped = start + end1 - texelInfo.Width;
                            FillComputerTexel(computerTexel, 0, wrapped, ref texelInfo);
                        }
                        else
                        {
                            FillComputerTexel(computerTexel, start, start + strength - 1, ref texelInfo);
                        }
                    }

                    // Stride can exceed width*4, so each row's address comes from Scan0 plus y
                    // times Stride.
                    IntPtr pFirstPixelOfLine = bitmapData.Scan0 + y * bitmapData.Stride;
                    Marshal.Copy(computerTexel, 0, pFirstPixelOfLine, computerTexel.Length);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("[GrayLineToImage 或 FillComputerTexel] 發生錯誤", ex, LogWriter.LogTarget.All, "[GrayLineToImage 或 FillComputerTexel]", "FWGrayLineManagement", 223);
            }
            finally
            {
                if (bitmapData != null)
                {
                    // Unlocks even after a failed row, so the bitmap stays usable for the caller.
                    bitmap.UnlockBits(bitmapData);
                }
            }
        }

        private static int Clamp(int value, int min, int max)
        {
            return value < min ? min : value > max ? max : value;
        }

        /// <summary>
        /// Unlike %, never returns a negative result: -30 with divisor 360 gives 330.
        /// </summary>
        private static int PositiveModulo(int value, int divisor)
        {
            int m = value % divisor;
            return m < 0 ? m + divisor : m;
        }

        /// <summary>
        /// Resets every pixel to opaque black. In premultiplied ARGB, zero colour channels are
        /// valid at any alpha.
        /// </summary>
        private static void ClearComputerTexel(byte[] texel, ref TexelInfo info)
        {
            for (int x = 0; x < info.Width; x++)
            {
                int offset = x * 4;

                texel[offset] = 0;     // B
                texel[offset + 1] = 0; // G
                texel[offset + 2] = 0; // R
                texel[offset + 3] = 255; // Alpha fully opaque
            }
        }

        /// <summary>
        /// Clears only the alpha byte over an inclusive range. The colour bytes are already 0 from
        /// the clear, so each pixel becomes fully transparent in premultiplied form.
        /// </summary>
        private static void FillComputerTexel(byte[] texel, int start, int end, ref TexelInfo info)
        {
            // An empty or reversed range leaves the row untouched. Bounds are clamped only after
            // this check.
            if (start > end) return;

            start = Clamp(start, 0, info.Width - 1);
            end = Clamp(end, 0, info.Width - 1);

            for (int x = start; x <= end; x++)
            {
                int offset = x * 4;
                // 此範圍 Alpha 設為 0（透明）
                texel[offset + 3] = 0;
            }
        }

        #endregion [私有方法]
    }
}
