using System;
using System.Drawing;
using System.Drawing.Imaging;

using NORDABEX.Common;

namespace NORDABEX.Framework
{
    /// <summary>Drawing helpers for the world maps (an equirectangular image, 360° wide, 180° high)
    /// and for small status images.</summary>
    public static class FwGraphic
    {
        public static double DegToRad(double degrees) => degrees * Math.PI / 180.0;

        public static double RadToDeg(double radians) => radians * 180.0 / Math.PI;

        /// <summary>angle brought into 0 … 360 degrees.</summary>
        public static double Fixangle(double angle)
        {
            angle %= 360.0;
            return angle < 0 ? angle + 360.0 : angle;
        }

        /// <summary>The pixel of a position on a map of width × height: X in Longitude, Y in
        /// Latitude. Null when there is no position.</summary>
        public static LatLong ConvertToBitmapCoordinates(LatLong position, int width, int height)
        {
            if (position == null) return null;
            return new LatLong((90.0 - position.Latitude) * height / 180.0, (position.Longitude + 180.0) * width / 360.0);
        }

        /// <summary>The size in pixels of markers drawn on a map of the given width.</summary>
        public static byte CalculateBaseSize(int width)
        {
            return (byte)Math.Max(2, Math.Min(255, width / 250));
        }

        /// <summary>A width × height image filled with color.</summary>
        public static Bitmap CreateColoredImage(Color color, int width = 16, int height = 16)
        {
            var bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
            {
                graphics.FillRectangle(brush, 0, 0, width, height);
            }
            return bitmap;
        }

        /// <summary>overlay drawn over background, stretched to its size, as a new image.</summary>
        public static Image MergeImage(Image background, Image overlay)
        {
            var result = new Bitmap(background.Width, background.Height);
            using (Graphics graphics = Graphics.FromImage(result))
            {
                graphics.DrawImage(background, 0, 0, background.Width, background.Height);
                graphics.DrawImage(overlay, 0, 0, background.Width, background.Height);
            }
            return result;
        }

        /// <summary>A copy of image with its opacity multiplied by opacity (0 … 1).</summary>
        public static Image SetImgOpacity(Image image, double opacity)
        {
            var result = new Bitmap(image.Width, image.Height);
            using (Graphics graphics = Graphics.FromImage(result))
            using (var attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(new ColorMatrix { Matrix33 = (float)opacity }, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            return result;
        }

        /// <summary>A copy of image where the pixels within tolerance of color are transparent.</summary>
        public static Bitmap MakeTransparent(Image image, Color color, int tolerance)
        {
            var result = new Bitmap(image);
            for (int y = 0; y < result.Height; y++)
            {
                for (int x = 0; x < result.Width; x++)
                {
                    Color pixel = result.GetPixel(x, y);
                    if (Math.Abs(pixel.R - color.R) <= tolerance && Math.Abs(pixel.G - color.G) <= tolerance && Math.Abs(pixel.B - color.B) <= tolerance)
                        result.SetPixel(x, y, Color.Transparent);
                }
            }
            return result;
        }
    }
}
