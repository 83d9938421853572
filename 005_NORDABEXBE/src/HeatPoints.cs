using System;
using System.Collections.Generic ;
using System.Drawing;
using System.Drawing.Drawing2D ;
using System.Drawing.Imaging;
using NORDABEX.Logger;
namespace NORDABEX.BE
{

    public class HeatPoints
    {
        #region "Public variable"

        public List<HeatPoint> HeatPointList = new();

        #endregion
        #region "Public methods"

        /// <summary>
        ///   Maps random points to a grayscale image (byte 0 .. 255). 
        /// </summary>
        /// <param name="srcBitmap">Source image</param>
        /// <returns>Mask, black and white heat map</returns>
        public Bitmap CreateIntensityMask(Bitmap srcBitmap)
        {
            try
            {
                // Draws directly onto the bitmap passed in and returns that same instance; the
                // Graphics is not disposed.
                Graphics g = Graphics.FromImage(srcBitmap);
                g.Clear(Color.White);
                foreach (HeatPoint thePoint in HeatPointList)
                {
                    // The radius is one thirtieth of the image width; for example, an
                    // 800-pixel-wide image gives a radius of 26 pixels.
                    DrawLinearRadialGradientEllipse(g, thePoint, srcBitmap.Width / 30);
                }

                return srcBitmap;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, NORDABEX.Common.ConstantValue.LogFile.MESSAGE_FILE, "BE", 32);
                return srcBitmap;
            }
        }

        /// <summary>
        ///   Maps the values calculated in <see cref="CreateIntensityMask"/> to the specified colors.
        ///   Creates a result image.
        /// </summary>
        /// <param name="IntensityMask">Value source mask</param>
        /// <param name="Intensity">Intensivity of colors in results</param>
        /// <param name="Clrize">Image with color definitions</param>
        /// <returns>Resultant heat map</returns>
        public Bitmap Colorize(Bitmap IntensityMask, byte Intensity, Bitmap Clrize)
        {
            // 32bpp ARGB output cleared to transparent, so pixels left uncovered by the remapped
            // mask stay see-through.
            Bitmap bmp = new(IntensityMask.Width, IntensityMask.Height, PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.Transparent);
            ColorMap[] map = CreateColorMap(Intensity, Clrize);
            ImageAttributes attr = new();
            attr.SetRemapTable(map);
            g.DrawImage(IntensityMask, new Rectangle(0, 0, IntensityMask.Width, IntensityMask.Height), 0, 0, IntensityMask.Width, IntensityMask.Height, GraphicsUnit.Pixel, attr);
            return bmp;
        }

        #endregion
        #region "Private methods"

        private void DrawLinearRadialGradientEllipse(Graphics g, HeatPoint MyHeatPoints, int diameter)
        {
            double angle;
            List<Point> Pts = new ();
            // Pulls the intensity slightly toward 127 and scales it to 0..1 (0.003921569 ≈ 1/255).
            // For example, 255 gives byte(248.6) = 248, then 248/255 ≈ 0.97.
            float middle = (byte)(MyHeatPoints.Intensity - (MyHeatPoints.Intensity - 127) * .05) * 0.003921569f;

            // Samples every 30 degrees from 0 to 360 inclusive, giving 13 points whose last point
            // repeats the first, closing a 12-sided outline.
            for (angle = 0; angle <= 360; angle = angle + 30)
            {
                Point thePoint = new ();
                thePoint.X = Convert.ToInt32(MyHeatPoints.X + diameter * Math.Cos(deg2rad(angle)));
                thePoint.Y = Convert.ToInt32(MyHeatPoints.Y + diameter * Math.Sin(deg2rad(angle)));
                Pts.Add(thePoint);
            }

            Point[] PtsArr = Pts.ToArray();

            PathGradientBrush PBrush = new (PtsArr);

            ColorBlend CBlend = new (3);
            CBlend.Positions = new float[] { 0, middle, 1 };
            // The centre is transparent white and the outer part is black with alpha 255 minus
            // Intensity, so a higher intensity draws a fainter mark.
            CBlend.Colors = new Color[3] { Color.FromArgb(0, Color.White), Color.FromArgb(255 - MyHeatPoints.Intensity, Color.Black), Color.FromArgb(255 - MyHeatPoints.Intensity, Color.Black) };

            PBrush.InterpolationColors = CBlend;

            g.FillPolygon(PBrush, PtsArr);
        }

        /// <summary>
        ///   This method create a map that maps one specified color (e.g. black) to another color (e.g. red)
        /// </summary>
        /// <param name="Intensity">Presumed intensity</param>
        /// <param name="ClrMap">Color map source</param>
        /// <returns>Color map</returns>
        private static ColorMap[] CreateColorMap(byte Intensity, Bitmap ClrMap)
        {
            // One entry per gray level, mapping gray (i,i,i) in the mask to pixel (i,0) of the
            // colour strip.
            ColorMap[] oRetMap = new ColorMap[256];
            // tune the image attributes to use the color map
            using (Bitmap bmpColorMap = ClrMap)
            {
                //For each possible color value (0 to 255)
                for (int i = 0; i <= 255; i++)
                {
                    oRetMap[i] = new ColorMap();
                    //Set the original color (Grayscale color - used to calculate the point intensity) 
                    oRetMap[i].OldColor = Color.FromArgb(i, i, i);
                    //Set the new color - the color from "clrMap" corresponding with the grayscale color position in "intensityImg" image
                    oRetMap[i].NewColor = Color.FromArgb(Intensity, bmpColorMap.GetPixel(i, 0));
                }
            }
            return oRetMap;
        }

        private double deg2rad(double deg)
        {
            return (Math.PI / 180) * deg;
        }
        #endregion
    }
}
