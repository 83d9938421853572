/*
 * Builds the world map images that ProgramStorage holds for display. LoadBaseImage drives the
 * pipeline: LoadImage picks the base picture from the running config, MakeSunImage lays a faint
 * sun shading over it into TheWorldImageWithSun, and CreateBitmapWithPosition draws the station
 * marker onto that result into TheWorldImageWithPos. The steps pass data only through
 * ProgramStorage fields, so each must run after the step that fills its input. SetMyPosition,
 * SetSubSolarPointPosition and DrawLine convert latitude/longitude points to bitmap coordinates
 * with FwGraphic and draw markers or lines. Most failures are caught and logged, and the method
 * then returns null, the unmarked input or a default map.
 */
using System;
using System.Drawing;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using Image = System.Drawing.Image;

namespace NORDABEX.BL
{
    public class MapManagement
    {
        public Image LoadBaseImage()
        {
            try
            {
                LogWriter.Write("Start", LogWriter.Level.Verbose);
                // The base picture is refreshed before the running check, so even a call that
                // returns early updates TheWorldImage.
                ProgramStorage.TheWorldImage = LoadImage();
                // If a load under this process name is already registered, only the plain base
                // image is returned, with no sun shading or marker; the finally block below still
                // runs on this path.
                if (ProgramStorage.IsProcessRunning("PSKC2MAP Load __Day__", string.Empty))
                {
                    return ProgramStorage.TheWorldImage;
                }
                // Registers the process name so that concurrent calls take the early return until
                // the finally block removes it.
                ProgramStorage.AddProcess("PSKC2MAP Load __Day__");
                LogWriter.Write("Get Sun Info", LogWriter.Level.Verbose);
                // Must come before CreateBitmapWithPosition, which reads the TheWorldImageWithSun
                // field that this call fills.
                MakeSunImage();
                CreateBitmapWithPosition();
                LogWriter.Write("Load Finish", LogWriter.Level.Verbose);
                return ProgramStorage.TheWorldImageWithPos;
            }
            catch (Exception e)
            {
                LogWriter.Write("Loading Error:", e);
                // Callers get null on failure and must handle it.
                return null;
            }
            finally
            {
                // Raised on every exit path: success, early return or error.
                ProgramStorage.RaiseMapUpdatedEvent();
                ProgramStorage.RemoveProcess("PSKC2MAP Load __Day__");
            }
        }

        /// <summary>
        /// Selects the base map from MapSelection. A selection value that matches no case leaves
        /// img null, and null is returned.
        /// </summary>
        public Image LoadImage()
        {
            LogWriter.Write("Start");
            Image img = null;
            try
            {
                switch (ProgramStorage.RunningConfig.MapSelection)
                {
                    case MapEnum.Topo:
                        img = Properties.Resources.EarthTopo1080_small_x3;
                        break;
                    case MapEnum.Bathyorphic:
                        img = Properties.Resources.EarthBathy1080_small_x3;
                        break;
                    case MapEnum.BlueMarble:
                        img = Properties.Resources.BlueMarble1080_small_x3;
                        break;
                    case MapEnum.MyMap:
                        // The user's file is used only if a path is set and the file exists;
                        // otherwise the BlueMarble resource is used.
                        if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.MapImage) &&
                            System.IO.File.Exists(ProgramStorage.RunningConfig.MapImage))
                        {
                            try
                            {
                                // The file is opened read-only and closed when the using block
                                // ends.
                                using (System.IO.Stream bmpStream =
                                       System.IO.File.Open(ProgramStorage.RunningConfig.MapImage,
                                           System.IO.FileMode.Open, System.IO.FileAccess.Read))
                                {
                                    img = Image.FromStream(bmpStream);
                                    bmpStream.Close();
                                }
                            }
                            catch
                            {
                                // An unreadable or non-image file also falls back to BlueMarble.
                                img = Properties.Resources.BlueMarble1080_small_x3;
                            }
                        }
                        else
                        {
                            img = Properties.Resources.BlueMarble1080_small_x3;
                        }

                        break;
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                return Properties.Resources.BlueMarble1080_small_x3;
            }

            return img;
        }

        /// <summary>
        /// Send my position to image
        /// </summary>
        public Image SetMyPosition(LatLong myPosition, Image bPic)
        {
            try
            {
                LogWriter.Write("Start", LogWriter.Level.Verbose, true);
                // Draws on a copy so the caller's image stays unchanged; on error the original
                // bPic is returned without a marker.
                var bmpNew = new Bitmap(bPic);
                int stBaseSize = FwGraphic.CalculateBaseSize(bmpNew.Width);
                using (Graphics dGraphics = Graphics.FromImage(bmpNew))
                {
                    SolidBrush regularBrush = new SolidBrush(Color.Red);
                    Pen borderPen = new Pen(Color.White);
                    LatLong latLngPoint = FwGraphic.ConvertToBitmapCoordinates(myPosition, bmpNew.Width, bmpNew.Height);
                    // After conversion, Longitude is the x pixel and Latitude the y pixel. The
                    // filled square has side 2*stBaseSize+1 and is centred on the point; for
                    // example, stBaseSize 3 gives a 7x7 square from x-3 to x+3.
                    dGraphics.FillRectangle(regularBrush, (int)latLngPoint.Longitude - stBaseSize,
                        (int)latLngPoint.Latitude - stBaseSize, stBaseSize * 2 + 1, stBaseSize * 2 + 1);
                    // White outline drawn on the same rectangle so the red square stands out on
                    // any map colour.
                    dGraphics.DrawRectangle(borderPen, (int)latLngPoint.Longitude - stBaseSize,
                        (int)latLngPoint.Latitude - stBaseSize, stBaseSize * 2 + 1, stBaseSize * 2 + 1);
                }

                return bmpNew;
            }
            catch (Exception e)
            {
                LogWriter.Write("Error to place station", e);
                return bPic;
            }
            finally
            {
                LogWriter.Write("End", LogWriter.Level.Verbose, true);
            }
        }

        /// <summary>
        /// Mark the sun position into image
        /// </summary>
        public Image SetSubSolarPointPosition(Image bPic)
        {
            try
            {
                // The subsolar point is computed at call time and drawn with the same marker as
                // SetMyPosition.
                LatLong stSubSolarPoint = SolarInfo.SubsolarPoint();
                LogWriter.Write("Start", LogWriter.Level.Verbose, true);
                var bmpNew = new Bitmap(bPic);
                int stBaseSize = FwGraphic.CalculateBaseSize(bmpNew.Width);
                using (Graphics dGraphics = Graphics.FromImage(bmpNew))
                {
                    SolidBrush regularBrush = new SolidBrush(Color.Red);
                    Pen borderPen = new Pen(Color.White);
                    LatLong latLngPoint =
                        FwGraphic.ConvertToBitmapCoordinates(stSubSolarPoint, bmpNew.Width, bmpNew.Height);
                    dGraphics.FillRectangle(regularBrush, (int)latLngPoint.Longitude - stBaseSize,
                        (int)latLngPoint.Latitude - stBaseSize, stBaseSize * 2 + 1, stBaseSize * 2 + 1);
                    dGraphics.DrawRectangle(borderPen, (int)latLngPoint.Longitude - stBaseSize,
                        (int)latLngPoint.Latitude - stBaseSize, stBaseSize * 2 + 1, stBaseSize * 2 + 1);
                }

                return bmpNew;
            }
            catch (Exception e)
            {
                LogWriter.Write("Error to place station", e);
                return bPic;
            }
            finally
            {
                LogWriter.Write("End", LogWriter.Level.Verbose, true);
            }
        }

        public void DrawLine(LatLong startPoint, LatLong endPoint, ref Image currentPic, Color drawColor)
        {
            try
            {
                // Draws directly onto currentPic, so the caller's image is changed in place; any
                // exception, such as one from Graphics.FromImage, is only logged.
                using (Graphics g = Graphics.FromImage(currentPic))
                {
                    var p = new Pen(drawColor);
                    var tmpsp = FwGraphic.ConvertToBitmapCoordinates(startPoint, currentPic.Width, currentPic.Height);
                    var tmpep = FwGraphic.ConvertToBitmapCoordinates(endPoint, currentPic.Width, currentPic.Height);
                    g.DrawLine(p, (float)tmpsp.Longitude, (float)tmpsp.Latitude, (float)tmpep.Longitude, (float)tmpep.Latitude);
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        public void CreateBitmapWithPosition()
        {
            try
            {
                //place my position
                LogWriter.Write("Start", LogWriter.Level.Verbose, true);
                // The marker is drawn only when a config exists and a station locator is set.
                if (ProgramStorage.RunningConfig != null && ProgramStorage.RunningConfig.StationLocator != string.Empty)
                {
                    ProgramStorage.TheWorldImageWithPos =
                        SetMyPosition(
                            GridSquare.LocatorToLatLong(ProgramStorage.RunningConfig.StationLocator),
                            ProgramStorage.TheWorldImageWithSun);
                }
                else
                {
                    // A new Bitmap is made so that TheWorldImageWithPos is a separate object from
                    // TheWorldImageWithSun.
                    ProgramStorage.TheWorldImageWithPos = new Bitmap(ProgramStorage.TheWorldImageWithSun);
                }
            }
            catch (Exception e)
            {
                // On failure the fallback is the base image without sun shading, so a failed
                // MakeSunImage that left TheWorldImageWithSun null still yields a map.
                ProgramStorage.TheWorldImageWithPos = new Bitmap(ProgramStorage.TheWorldImage);
                LogWriter.Write("Error to place my position", e);
            }
            finally
            {
                LogWriter.Write("End", LogWriter.Level.Verbose, true);
            }
        }

        public void MakeSunImage()
        {
            try
            {
                LogWriter.Write("Start");
                // The shader is made at one third of the base image size, using integer division;
                // for example, a 900x450 base gives a 300x150 shader.
                ProgramStorage.Bmi =
                    GrayLineManagement.MakeSunShader(ProgramStorage.TheWorldImage.Width / 3,
                        ProgramStorage.TheWorldImage.Height / 3);
                // The shader is made 15% opaque before merging, so the base map stays clearly
                // visible. A clone of the merged result is stored. If this step fails,
                // TheWorldImageWithSun keeps its previous value.
                ProgramStorage.TheWorldImageWithSun =
                    FwGraphic.MergeImage(ProgramStorage.TheWorldImage,
                        FwGraphic.SetImgOpacity(ProgramStorage.Bmi, 0.15)).Clone() as Image;
            }
            catch (Exception e)
            {
                LogWriter.Write("Load day image fail", e);
            }
        }
    }
}
