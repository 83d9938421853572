/*
 * Builds the world map image the program shows and draws markers on it. A base map is picked from
 * the running config and kept in shared program storage, and a day/night version is made by
 * blending a shading image and sun and moon overlays onto it. Other methods draw on images: a red
 * disc at a location, a red square at the current sub-solar point, and straight lines between two
 * waypoints. InitialBaseImageLoading has to run before MakeSunImage, which reads the base map that
 * call stores. Exceptions are caught inside each method and answered with a fallback image, null
 * or the unchanged input, or only logged.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NORDABEX.Framework;
using NORDABEX.Common;
using NORDABEX.Logger;
using System.IO;

namespace NORDABEX.BL
{
    /// <summary>
    /// Holds no state of its own; all shared images and the running-process list live in
    /// Storage.ProgramStorage.
    /// </summary>
    public class MapManagement
    {
        #region Initialize Image
        public MapManagement()
        {

        }

        /// <summary>
        /// This function is called ONLY at the beginning of the program.
        /// </summary>
        public Image InitialBaseImageLoading()
        {
            try
            {
                LogWriter.Write("FUNCION START", LogWriter.Level.DEBUG);

                // The base map is stored before the re-entry check, so even a call that finds the
                // process already running replaces TheWorldImage.
                Storage.ProgramStorage.TheWorldImage = LoadImage();

                // While another call has this process name registered, this call returns the plain
                // base map without building a sun version.
                if (Storage.ProgramStorage.IsProcessRunning("InitialBaseImageLoading")) return Storage.ProgramStorage.TheWorldImage;
                Storage.ProgramStorage.AddProcess("InitialBaseImageLoading");

                LogWriter.Write("Process BaseImage completed.", LogWriter.Level.DEBUG);

                LogWriter.Write("Make Sun Image Start.", LogWriter.Level.DEBUG);
                // Must come after the store at the top, because MakeSunImage builds from
                // TheWorldImage.
                this.MakeSunImage();

                LogWriter.Write("Return FWStorage.TheWorldImageWithSun.", LogWriter.Level.DEBUG);

                // MakeSunImage only logs its errors, so if it fails this returns whatever
                // TheWorldImageWithSun held before.
                return Storage.ProgramStorage.TheWorldImageWithSun;
            }
            catch (Exception ex)
            {
                LogWriter.Write("InitialBaseImageLoading.", ex);
                return null;
            }
            finally
            {
                // Runs on every exit, including the early return and the error path, so map
                // listeners are notified and the process name is removed each time.
                Storage.ProgramStorage.RaiseMapUpdatedEvent();
                Storage.ProgramStorage.RemoveProcess("InitialBaseImageLoading");
            }
        }

        /// <summary>
        /// Chooses a world map based on the current config specified by the user.
        /// </summary>
        /// <returns>Image</returns>
        public Image LoadImage()
        {
            LogWriter.Write("FUNCTION START", LogWriter.Level.DEBUG);
            Image img = null;

            try
            {
                // A MapSelection value with no case below leaves img null, and null is returned.
                switch (Storage.ProgramStorage.RunningConfig.MapSelection)
                {
                    case MapEnum.BLUE_MARBLE:
                        img = Properties.Resources.MapBlueMarble;
                        break;
                    case MapEnum.NASA_GODDARD_SPACE_FLIGHT_CENTER:
                        img = Properties.Resources.MapNasaGoddard;
                        break;
                    case MapEnum.NATURAL_EARTH_V5:
                        img = Properties.Resources.MapNaturalEarthV5;
                        break;
                    case MapEnum.GOOGLE_HYBRID_ANTIALIAS:
                        img = Properties.Resources.MapGoogleHybridAntiAlias;
                        break;
                    case MapEnum.ALTERNATIVE:
                        img = Properties.Resources.MapAlternative;
                        break;
                    case MapEnum.USER:
                        // A user map is read only when the configured path is non-empty and the
                        // file exists; otherwise Blue Marble is used.
                        if (!string.IsNullOrEmpty(Storage.ProgramStorage.RunningConfig.MapImage) && File.Exists(Storage.ProgramStorage.RunningConfig.MapImage))
                        {
                            try
                            {
                                using (Stream fs = new FileStream(Storage.ProgramStorage.RunningConfig.MapImage, FileMode.Open, FileAccess.Read))
                                {
                                    using (Image loaded = Image.FromStream(fs))
                                    {
                                        // Image.FromStream needs its stream kept open for the
                                        // image's lifetime, so the pixels are copied into a new
                                        // Bitmap that stays usable after both using blocks dispose
                                        // the stream and the loaded image.
                                        img = new Bitmap(loaded);
                                    }
                                    fs.Close();
                                }
                            }
                            catch
                            {
                                // A file that cannot be opened or decoded falls back to Blue
                                // Marble without being logged.
                                img = Properties.Resources.MapBlueMarble;
                            }
                        }
                        else
                        {
                            img = Properties.Resources.MapBlueMarble;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return Properties.Resources.MapBlueMarble;
            }
            return img;
        }
        #endregion

        #region Paint my position and get sub-solar point
        /// <summary>
        /// This function put DE mark on the map.
        /// </summary>
        /// <param name="mainLoc">LatLong</param>
        /// <param name="OriginalImage">Image</param>
        public Image SetMyPosition(LatLong mainLoc, Image OriginalImage)
        {
            try
            {
                LogWriter.Write("FUNCTION START", LogWriter.Level.DEBUG, true);

                // Draws on a copy, so the caller's image is left unchanged.
                Bitmap modifiedImage = new Bitmap(OriginalImage);
                int baseSize = FwGraphic.CalculateBaseSize(modifiedImage.Width);

                // Size + 50%.
                float totalSize = baseSize * 1.5f;

                using (Graphics graphs = Graphics.FromImage(modifiedImage))
                {
                    graphs.SmoothingMode = SmoothingMode.AntiAlias;
                    graphs.PixelOffsetMode = PixelOffsetMode.HighQuality;

                    // Obtener coordenadas y color.
                    LatLong locDE = FwGraphic.ConvertToBitmapCoordinates(mainLoc, modifiedImage.Width, modifiedImage.Height);
                    float rojoCenter = (float)locDE.Longitude;
                    float rojoBlanco = (float)locDE.Latitude;
                    Color rojo = Color.Red;

                    // Se dibuja la posición final con un gradiente.
                    using (var path = new GraphicsPath())
                    {
                        // The disc is centred on the point with radius totalSize: with baseSize 4,
                        // totalSize is 6, giving a 12 px wide disc from x-6 to x+6.
                        path.AddEllipse(rojoCenter - totalSize, rojoBlanco - totalSize, totalSize * 2, totalSize * 2);
                        using (var brush = new PathGradientBrush(path))
                        {
                            // The gradient runs from a lightened red at the centre to pure red at
                            // the edge.
                            brush.CenterColor = Color.FromArgb(255, ControlPaint.Light(rojo));
                            brush.SurroundColors = new Color[] { rojo };
                            graphs.FillPath(brush, path);
                        }
                    }

                    // Solo un borde delgado.
                    using (Pen outlinePen = new Pen(Color.White, Math.Max(1, baseSize * 0.4f)))
                    {
                        graphs.DrawEllipse(outlinePen, rojoCenter - totalSize, rojoBlanco - totalSize, totalSize * 2, totalSize * 2);
                    }
                }

                return modifiedImage;
            }
            catch (Exception ex)
            {
                LogWriter.Write("FUNCTION ERROR", ex);
                // On failure the input comes back with no marker, and the caller cannot tell the
                // difference.
                return OriginalImage;
            }
            finally
            {
                LogWriter.Write("FUNCTION END", LogWriter.Level.DEBUG, true);
            }
        }


        /// <summary>
        /// This function gets the sub-solar point and put it on the map.
        /// </summary>
        /// <param name="OriginalImage">Image</param>
        public Image SetSubSolarPointPosition(Image OriginalImage)
        {
            try
            {
                // If no sub-solar point is returned, latitude 0 and longitude 0 are used instead.
                var subsolar = NORDABEX.Framework.FWSubsolarPoint.CalculateSubsolarPoint(DateTime.UtcNow); LatLong currentSubSolarPosition = new LatLong(subsolar?.Latitude ?? 0, subsolar?.Longitude ?? 0);

                LogWriter.Write("FUNCTION START", LogWriter.Level.DEBUG, true);
                
                Bitmap modifiedImage = new Bitmap(OriginalImage);
                int baseSize = FwGraphic.CalculateBaseSize(modifiedImage.Width);

                using (Graphics graph = Graphics.FromImage(modifiedImage))
                {
                    //config colores
                    SolidBrush redb = new SolidBrush(Color.Red);
                    Pen whitePen = new Pen(Color.White);
                    LatLong subsolarPoint = FwGraphic.ConvertToBitmapCoordinates(currentSubSolarPosition, modifiedImage.Width, modifiedImage.Height);
                    // The square is centred on the pixel: with baseSize 3 and x at 100, it starts
                    // at 97 and is 7 px wide, reaching 103.
                    graph.FillRectangle(redb, (int)subsolarPoint.Longitude - baseSize, (int)subsolarPoint.Latitude - baseSize, baseSize * 2 + 1, baseSize * 2 + 1);
                    graph.DrawRectangle(whitePen, (int)subsolarPoint.Longitude - baseSize, (int)subsolarPoint.Latitude - baseSize, baseSize * 2 + 1, baseSize * 2 + 1);
                }
                // Returns the marked copy; OriginalImage itself is not drawn on.
                return modifiedImage;
            }
            catch (Exception ex)
            {
                LogWriter.Write("FUNCTION ERROR", ex);
                return OriginalImage;
            }
            finally
            {
                LogWriter.Write("FUNCTION END", LogWriter.Level.DEBUG, true);
            }
        }
        #endregion

        #region Draw Lines
        /// <summary>
        /// This function draw lines between two waypoints
        /// </summary>
        /// <param name="WayPoint1"></param>
        /// <param name="WayPoint2"></param>
        /// <param name="OriginalImage"></param>
        /// <param name="lineColor"></param>
        public void DrawLine(LatLong WayPoint1, LatLong WayPoint2, ref Image OriginalImage, Color lineColor)
        {
            try
            {
                // Unlike the marker methods, this draws straight into the image passed in, so the
                // caller's image is changed in place.
                using (Graphics graph = Graphics.FromImage(OriginalImage))
                {
                    Pen cyan = new Pen(lineColor);

                    LatLong wp1 = FwGraphic.ConvertToBitmapCoordinates(WayPoint1, OriginalImage.Width, OriginalImage.Height);
                    LatLong wp2 = FwGraphic.ConvertToBitmapCoordinates(WayPoint2, OriginalImage.Width, OriginalImage.Height);

                    // The line is straight in pixel space between the two converted points, using
                    // the same Longitude-as-x and Latitude-as-y layout.
                    graph.DrawLine(cyan, (float)wp1.Longitude, (float)wp1.Latitude, (float)wp2.Longitude, (float)wp2.Latitude);
                }


            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion

        public void MakeSunImage()
        {
            try
            {
                // MOST USED, it has to be as fast as posible.
                LogWriter.Write("FUNCTION START", LogWriter.Level.DEBUG, false);

                // The shader is built at one third of the base map's width and height: a 3600×1800
                // map gives a 1200×600 shader.
                Storage.ProgramStorage.Bmi = FWGrayLineManagement.MakeSunShader(Storage.ProgramStorage.TheWorldImage.Width / 3, Storage.ProgramStorage.TheWorldImage.Height / 3);

                // The layers are applied in this order: the shader at 15% opacity is merged onto
                // the base map, then the sun overlay, then the moon overlay. A clone of the result
                // is stored as TheWorldImageWithSun.
                Storage.ProgramStorage.TheWorldImageWithSun = (Image)FWMoonOverlay.DrawMoonOverlay((Bitmap)FWSunOverlay.DrawSunOverlay((Bitmap)FwGraphic.MergeImage(Storage.ProgramStorage.TheWorldImage, FwGraphic.SetImgOpacity(Storage.ProgramStorage.Bmi, 0.15)), .01), .01).Clone();
            }
            catch (Exception ex)
            {
                LogWriter.Write("FUNCTION ERROR", ex);
            }
        }

    }
}
