/*
 * Shows a world map in a stretched PictureBox, with a red square at the configured station locator
 * and shading from GrayLineManagement.MakeSunShader laid over it, and rebuilds the map once a
 * minute. The constructor shows a blank image at once, then an initial background task and the
 * timer both call UpdateMap. UpdateMap builds the marked image only once and caches it in
 * _clickedStationLocatorImage, then recomposes the shaded chart into _chartWithGrayLine on every
 * call. Mouse moves convert pixel positions to latitude, longitude and a locator square and report
 * them through MouseMoveEvent.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.CHRON
{
    /// <summary>
    /// Chron user control.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(PictureBox))]
    public class UCChron : PictureBox
    {
        /// <summary>
        /// Delegate for MapClick event.
        /// </summary>
        /// <param name="p_sLocatorSquare">Locator square</param>
        /// <param name="p_objLatLong">Latitude & Longitude</param>
        /// <param name="p_objClickPosition">Click position</param>
        public delegate void MapClickHandler(string p_sLocatorSquare, LatLong p_objLatLong, Point p_objClickPosition);

        /// <summary>
        /// Define the single click top level action.
        /// </summary>
        public event MapClickHandler MapClickEvent;

        /// <summary>
        /// Delegate for Mouse Move event.
        /// </summary>
        /// <param name="p_objLatLong">Latitude & Longitude</param>
        /// <param name="p_sLocatorSquare">Locator square</param>
        public delegate void MouseMoveHandler(LatLong p_objLatLong, string p_sLocatorSquare);

        /// <summary>
        /// Define the mouse move top level action.
        /// </summary>
        public event MouseMoveHandler MouseMoveEvent;

        /// <summary>
        /// Base picture for every composition; the marker is drawn on copies of it, so the shown
        /// code leaves it unchanged.
        /// </summary>
        private Image _image = MapImages.CreateBlankImage();
        /// <summary>
        /// Base image with the station marker; built on the first UpdateMap and reused by every
        /// later tick.
        /// </summary>
        private Image _clickedStationLocatorImage;
        /// <summary>
        /// Last fully composed frame; if a rebuild fails, it keeps its previous value.
        /// </summary>
        private Image _chartWithGrayLine;
        private readonly Timer _updateTimer = new Timer();


        /// <summary>
        /// Obsolete constructor.
        /// </summary>
        public UCChron()
        {
            try
            {
                SizeMode = PictureBoxSizeMode.StretchImage;
                _updateTimer.Interval = (int)TimeSpan.FromMinutes(1).TotalMilliseconds; // 60,000 ms
                _updateTimer.Tick += UpdateTimer_Tick;

                // Always load image initially
                // so we don't just see a blank form.
                // Note: In design mode, UpdateMap() just
                // results in a map that's missing the red station square...
                Image = _image;

                // The map is composed on a thread-pool task, so the constructor returns without
                // waiting for the image work.
                this.InvokeIfRequired(chron => Task.Run(() => chron.UpdateMap()));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Started in finally so the minute refresh runs even when the first update could
                // not be queued.
                _updateTimer.Start();
            }
        }

        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick queues a fresh rebuild, so the shading is recomputed every minute.
                this.InvokeIfRequired(chron => Task.Run(() => chron.UpdateMap()));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }






        /// <inheritdoc cref="Control.OnHandleCreated"/>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
        }

        /// <inheritdoc cref="Control.OnHandleDestroyed"/>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // The handler is detached and the timer stopped so no further ticks queue map
                // rebuilds once the window handle is gone; nothing in this class starts the timer
                // again.
                _updateTimer.Tick -= UpdateTimer_Tick;
                _updateTimer.Stop();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            base.OnHandleDestroyed(e);
        }


        /// <inheritdoc cref="Control.OnMouseUp"/>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                base.OnMouseUp(e);
                // Equirectangular mapping over the control's own size: x from 0 to Width gives
                // longitude -180 to 180, and y from 0 to Height gives latitude 90 down to -90.
                // With an 800 by 450 control, (400, 225) gives 0, 0 and (0, 0) gives -180, 90.
                LatLong objPosClicked = new LatLong
                {
                    Longitude = e.X * 360.0 / Width - 180,
                    Latitude = (Height - e.Y) * 180.0 / Height - 90
                };
                GridSquare.LatLongToLocator(objPosClicked);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <inheritdoc cref="Control.OnMouseMove"/>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                base.OnMouseMove(e);
                // Same pixel-to-degree mapping as OnMouseUp, with floating-point division.
                LatLong objPosClicked = new LatLong
                {
                    Longitude = e.X * 360.0 / Width - 180,
                    Latitude = (Height - e.Y) * 180.0 / Height - 90
                };
                string sLocatorClicked = GridSquare.LatLongToLocator(objPosClicked);
                // Raised on every move with the degrees and their locator square; with no
                // subscriber nothing is sent.
                MouseMoveEvent?.Invoke(objPosClicked, sLocatorClicked);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Get grid position from mouse click position.
        /// </summary>
        /// <param name="p_iX"></param>
        /// <param name="p_iY"></param>
        /// <returns></returns>
        public string GetClickPosition(int p_iX, int p_iY)
        {
            try
            {
                // Uses the image size rather than the control size, and integer arithmetic, so
                // results truncate: with an 800 pixel wide image, x = 401 gives 144360 / 800 =
                // 180, then longitude 0. A missing or zero-size image throws and ends in the
                // empty-string return.
                LatLong clickMapLatLong = new LatLong
                {
                    Longitude = p_iX * 360 / Image.Width - 180,
                    Latitude = (Image.Height - p_iY) * 180 / Image.Height - 90,
                };

                return GridSquare.LatLongToLocator(clickMapLatLong);
            }
            catch (Exception ex)
            {
                LogWriter.Write($"{nameof(GetClickPosition)}: Error for p_iX {p_iX}, p_iY {p_iY}.", ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Draw the selected station on the map.
        /// </summary>
        private void UpdateMap()
        {
            try
            {
                // The marker image depends only on the station locator, so it is built on the
                // first call and kept.
                if (_clickedStationLocatorImage == null)
                {
                    LoadStationLocator();
                }
                UpdateChartWithGrayLine();
                // If the gray-line rebuild failed, this reassigns the previous frame, or null if
                // none was ever built.
                Image = _chartWithGrayLine;
            }
            catch (Exception ex)
            {
                LogWriter.Write($"{nameof(UpdateMap)}: General error.", ex);
            }
        }

        /// <summary>
        /// Draw a red square at the selected clock station’s location.
        /// </summary>
        private void LoadStationLocator()
        {
            try
            {
                // Only a missing running config or an exactly empty locator takes the unmarked
                // branch; an exception from the locator conversion lands in the catch, which also
                // stores an unmarked copy.
                if (ProgramStorage.RunningConfig != null &&
                    ProgramStorage.RunningConfig.StationLocator != string.Empty)
                {
                    _clickedStationLocatorImage = DrawOnMap(GridSquare.LocatorToLatLong(ProgramStorage.RunningConfig.StationLocator), _image);
                }
                else
                {
                    _clickedStationLocatorImage = new Bitmap(_image);
                }
            }
            catch (Exception ex)
            {
                _clickedStationLocatorImage = new Bitmap(_image);
                LogWriter.Write($"{nameof(LoadStationLocator)}: General error.", ex);
            }
            finally
            {
                // Runs on success and failure alike, tracing whether a station image now exists.
                LogWriter.Write($"{nameof(LoadStationLocator)}: {nameof(_clickedStationLocatorImage)} is not null:{_clickedStationLocatorImage != null}.", LogWriter.Level.DebugEnabled);
            }
        }

        private Image DrawOnMap(LatLong stationLatLong, Image imageToDrawOn)
        {
            try
            {
                // Draws on a copy so the source image stays unmarked.
                Bitmap imageClone = new Bitmap(imageToDrawOn);
                // The marker half-size comes from the image width, so the square scales with the
                // map.
                int redDotRadius = FwGraphic.CalculateBaseSize(imageClone.Width);

                using (Graphics gfxPaint = Graphics.FromImage(imageClone))
                {
                    SolidBrush brush = new SolidBrush(Color.Red);
                    Pen pen = new Pen(Color.White);

                    // The result reuses LatLong as a pixel point: Longitude holds x and Latitude
                    // holds y.
                    LatLong midScreenLatLong = FwGraphic.ConvertToBitmapCoordinates(stationLatLong, imageClone.Width, imageClone.Height);

                    // Square of side 2r+1 centred on that pixel: with r = 3 at pixel (100, 50) the
                    // red fill spans x 97 to 103 and y 47 to 53, and the white outline is drawn
                    // around it.
                    gfxPaint.FillRectangle(brush, (int)midScreenLatLong.Longitude - redDotRadius, (int)midScreenLatLong.Latitude - redDotRadius, redDotRadius * 2 + 1, redDotRadius * 2 + 1);
                    gfxPaint.DrawRectangle(pen, (int)midScreenLatLong.Longitude - redDotRadius, (int)midScreenLatLong.Latitude - redDotRadius, redDotRadius * 2 + 1, redDotRadius * 2 + 1);
                }


                return imageClone;
            }
            catch (Exception ex)
            {
                LogWriter.Write($"{nameof(DrawOnMap)}: General error.", ex);
                // On failure the original image itself is returned, not a copy.
                return imageToDrawOn;
            }
            finally
            {
                LogWriter.Write($"{nameof(_clickedStationLocatorImage)} is not null:{_clickedStationLocatorImage != null}.", LogWriter.Level.DebugEnabled);
            }
        }

        /// <summary>
        /// Generate earth map with graph terminator from the clicked station.
        /// </summary>
        private void UpdateChartWithGrayLine()
        {
            try
            {
                // The shader is made at a third of the marker image's width and height and merged
                // onto it; black in the result is made transparent with argument 5, and that
                // overlay is merged onto a fresh earth image. If _clickedStationLocatorImage is
                // null, the exception is logged and _chartWithGrayLine keeps its old value.
                Bitmap shader = GrayLineManagement.MakeSunShader(_clickedStationLocatorImage.Width / 3, _clickedStationLocatorImage.Height / 3);
                Bitmap imageWithShader = (Bitmap)FwGraphic.MergeImage(_clickedStationLocatorImage, shader);
                Bitmap finalImage = FwGraphic.MakeTransparent(imageWithShader, Color.Black, 5);
                Image returnImage = FwGraphic.MergeImage(MapImages.CreateEarthImage(), finalImage);
                // A clone is stored, so the kept frame is a separate image from returnImage.
                _chartWithGrayLine = (Image)returnImage.Clone();
            }
            catch (Exception ex)
            {
                LogWriter.Write($"{nameof(UpdateChartWithGrayLine)}: General error.", ex);
            }
        }



        /// <inheritdoc cref="Control.Site"/>
        public override System.ComponentModel.ISite Site
        {
            get => base.Site;
            set
            {
                base.Site = value;
                // If the guard throws, the base site has already been assigned.
                DesignTimeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
