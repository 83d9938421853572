/*
 * Draws a glowing sun marker onto a copy of a map image whose x axis spans 360 degrees of
 * longitude and whose y axis spans 180 degrees of latitude. The coordinate overload does the
 * drawing. The two time-based overloads get the subsolar point from FWSubsolarPoint for a given
 * UTC time or for the current UTC time, then pass it to the coordinate overload. Every overload
 * returns a new bitmap rather than drawing on the caller's image. A null image throws; other
 * failures are logged and a bitmap is still returned.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using NORDABEX.Logger;

namespace NORDABEX.Framework
{
	public static class FWSunOverlay
	{
		public static Bitmap DrawSunOverlay(Bitmap image, double latitude, double longitude, double relSize = 0.01)
		{
			if (image == null)
			{
				throw new ArgumentNullException("image");
			}
			// All drawing goes onto this copy, so the caller's bitmap is never changed.
			Bitmap bitmap = new Bitmap(image);
			Bitmap result;

			try
			{
				int width = bitmap.Width;
				int height = bitmap.Height;
				// Longitude is shifted by 180, passed through FwGraphic.Fixangle, and scaled at
				// width/360 pixels per degree; for example, a shifted value of 180 on a
				// 720-pixel-wide image gives x = 360.
				int x = (int)Math.Round(FwGraphic.Fixangle(longitude + 180.0) * ((double)width / 360.0));
				// Latitude +90 maps to y = 0 at the top and -90 to y = height; for example,
				// latitude 45 on a 360-pixel-high image gives 360 - 135*2 = 90.
				int y = (int)Math.Round(height - (latitude + 90.0) * ((double)height / 180.0));
				// The radius is relSize times the shorter side, but never less than 3 pixels; for
				// example, a 1000x500 image with 0.01 gives 5.
				int sunRadius = (int)Math.Max(3.0, Math.Round(relSize * Math.Min(width, height)));
				float cx = x;
				float cy = y;
				float radius = sunRadius;
				Graphics graphics;
				using (graphics = Graphics.FromImage(bitmap))
				{
					graphics.SmoothingMode = SmoothingMode.AntiAlias;
					graphics.CompositingQuality = CompositingQuality.HighQuality;
					graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
					GraphicsPath path;
					using (path = new GraphicsPath())
					{
						// The halo spans 3.5 radii and fades from translucent yellow at the centre
						// to fully transparent at its edge.
						path.AddEllipse(cx - 3.5f * radius, cy - 3.5f * radius, 7f * radius, 7f * radius);
						PathGradientBrush pathGradientBrush;
						using (pathGradientBrush = new PathGradientBrush(path))
						{
							pathGradientBrush.CenterPoint = new PointF(cx, cy);
							pathGradientBrush.CenterColor = Color.FromArgb(180, 255, 245, 120);
							pathGradientBrush.SurroundColors = new Color[]
							{
								Color.FromArgb(0, 255, 255, 0)
							};
							graphics.FillPath(pathGradientBrush, path);
						}
					}
					SolidBrush brush;
					using (brush = new SolidBrush(Color.FromArgb(255, 255, 255, 245)))
					{
						SolidBrush innerBrush;
						using (innerBrush = new SolidBrush(Color.FromArgb(245, 255, 220, 0)))
						{
							// The white disc is painted first so that the smaller yellow disc on
							// top leaves a pale rim.
							graphics.FillEllipse(brush, cx - 0.95f * radius, cy - 0.95f * radius, 1.9f * radius, 1.9f * radius);
							graphics.FillEllipse(innerBrush, cx - 0.75f * radius, cy - 0.75f * radius, 1.5f * radius, 1.5f * radius);
						}
					}
					Pen pen;
					// The pen width scales with the radius but never drops below 1 pixel.
					using (pen = new Pen(Color.FromArgb(255, 255, 210, 0), Math.Max(1f, radius / 3.5f)))
					{
						pen.LineJoin = LineJoin.Round;
						graphics.DrawEllipse(pen, cx - radius, cy - radius, 2f * radius, 2f * radius);
					}
				}
				result = bitmap;
			}
			catch (Exception e)
			{
				// The bitmap is returned even after a failure, so it may be partly drawn.
				LogWriter.Write(MethodBase.GetCurrentMethod().DeclaringType.FullName, e, LogWriter.LogTarget.Terminal, "D:\\Sybenor-Project\\ZALVAREL\\SE4NA\\NORDABEX.Framework\\GIS\\FWSunOverlay.cs", "DrawSunOverlay", 0x15C);
				result = bitmap;
			}

			return result;
		}

		public static Bitmap DrawSunOverlay(Bitmap image, DateTime utc, double relSize = 0.01)
		{
			if (image == null)
			{
				throw new ArgumentNullException("image");
			}

			Bitmap result;
			try
			{
				// Item1 is passed as latitude and Item2 as longitude.
				var sp = FWSubsolarPoint.CalculateSubsolarPoint(utc);
				if (!sp.HasValue)
				{
					// If no subsolar point is available, the event is logged and an unmarked copy
					// is returned.
					LogWriter.Write(MethodBase.GetCurrentMethod().DeclaringType.FullName, false, string.Empty, LogWriter.LogTarget.Terminal, "D:\\Sybenor-Project\\ZALVAREL\\SE4NA\\NORDABEX.Framework\\GIS\\FWSunOverlay.cs", "DrawSunOverlay", 0x16D);
					result = new Bitmap(image);
				}
				else
				{
					result = DrawSunOverlay(image, sp.Value.Item1, sp.Value.Item2, relSize);
				}
			}
			catch (Exception e)
			{
				LogWriter.Write(MethodBase.GetCurrentMethod().DeclaringType.FullName, e, LogWriter.LogTarget.Terminal, "D:\\Sybenor-Project\\ZALVAREL\\SE4NA\\NORDABEX.Framework\\GIS\\FWSunOverlay.cs", "DrawSunOverlay", 0x174);
				result = new Bitmap(image);
			}

			return result;
		}

		public static Bitmap DrawSunOverlay(Bitmap image, double relSize = 0.01)
		{
			if (image == null)
			{
				throw new ArgumentNullException("image");
			}

			Bitmap result;
			try
			{
				// Same as the UTC overload, but it reads the system clock at the moment of the
				// call.
				var sp = FWSubsolarPoint.CalculateSubsolarPoint(DateTime.UtcNow);
				if (!sp.HasValue)
				{
					LogWriter.Write(MethodBase.GetCurrentMethod().DeclaringType.FullName, false, string.Empty, LogWriter.LogTarget.Terminal, "D:\\Sybenor-Project\\ZALVAREL\\SE4NA\\NORDABEX.Framework\\GIS\\FWSunOverlay.cs", "DrawSunOverlay", 0x185);
					result = new Bitmap(image);
				}
				else
				{
					result = DrawSunOverlay(image, sp.Value.Item1, sp.Value.Item2, relSize);
				}
			}
			catch (Exception e)
			{
				LogWriter.Write(MethodBase.GetCurrentMethod().DeclaringType.FullName, e, LogWriter.LogTarget.Terminal, "D:\\Sybenor-Project\\ZALVAREL\\SE4NA\\NORDABEX.Framework\\GIS\\FWSunOverlay.cs", "DrawSunOverlay", 0x18C);
				result = new Bitmap(image);
			}

			return result;
		}
	}
}
