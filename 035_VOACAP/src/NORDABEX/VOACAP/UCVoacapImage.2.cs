/*
 * Shows a world map in a zoomed picture box, turns mouse clicks into latitude, longitude and a
 * grid locator for subscribers, and can replace the map with a heat map of propagation
 * predictions. The base map loaded in the constructor is shared state: Clear puts it back, and
 * DrawHeatMapAsync uses it both for the canvas size and as the half-transparent background. The
 * heat map's colour work runs on a worker thread, and only the final merged image is assigned back
 * to Image.
 */
using NORDABEX.BE;
using NORDABEX.BE.VOACAP;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Resource;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.VOACAP
{
    [ToolboxBitmap(typeof(PictureBox))]
    public class UCVoacapImage : PictureBox
    {
        /// <summary>
        /// Raised from OnMouseUp with the locator, the computed coordinates and the raw pixel
        /// location of the click.
        /// </summary>
        public event MapClickHandler MapClickEvent;

        /// <summary>
        /// Base world map. It stays null if loading fails in the constructor.
        /// </summary>
        private Image _imgMap;

        private MapModeEnum _mapMode;
        public MapModeEnum MapMode
        {
            get { return _mapMode; }
            set { _mapMode = value; }
        }

        private bool _autoUpdate = true;
        public bool AutoUpdate
        {
            get { return _autoUpdate; }
            set { _autoUpdate = value; }
        }

        /// <summary>
        /// Errors while loading the map are logged rather than thrown, so the control is still
        /// created.
        /// </summary>
        public UCVoacapImage()
        {
            try
            {
                SizeMode = PictureBoxSizeMode.Zoom;

                _imgMap = VoacapHelper.GetWorldMap();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        public void Clear()
        {
            // Returns early when there is no window handle to marshal to, because Invoke needs
            // either this control's handle or its form's handle.
            if (IsDisposed || FindForm() == null || (!IsHandleCreated && !FindForm().IsHandleCreated)) { return; }

            try
            {
                if (InvokeRequired)
                {
                    // Invoke runs ClearImage synchronously on the UI thread, so Image is only set
                    // on the thread that owns the control.
                    Invoke(new EventHandler(ClearImage));
                }
                else
                {
                    Image = _imgMap;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void ClearImage(object sender, EventArgs e)
        {
            Image = _imgMap;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                base.OnMouseUp(e);

                LatLong ll = new LatLong();
                // Maps the pixel linearly onto an equirectangular world. For example, x=540 on a
                // 720-pixel-wide control gives 540*360/720-180 = 90 degrees east.
                ll.Longitude = (e.X * 360) / (double)Width - 180;
                // Y is flipped so that the top edge is +90. For example, y=90 on a 360-pixel-high
                // control gives (270)*180/360-90 = 45 degrees north.
                ll.Latitude = ((Height - e.Y) * 180 / (double)Height - 90);
                string gridSquare = GridSquare.LatLongToLocator(ll);

                MapClickEvent?.Invoke(gridSquare, ll, e.Location);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Same mapping as OnMouseUp, but x and y are read against the image's own pixel size, not
        /// the control's. Any error is logged and returns an empty string.
        /// </summary>
        public string GetClickPosition(int x, int y)
        {
            try
            {
                LatLong ll = new LatLong();
                ll.Longitude = (x * 360) / (double)Image.Width - 180;
                ll.Latitude = ((Image.Height - y) * 180 / (double)Image.Height - 90);

                string grid_square = GridSquare.LatLongToLocator(ll);

                return grid_square;
            }
            catch (Exception ex)
            {
                LogWriter.Write(LogText.GeneralError, ex);
                return string.Empty;
            }
        }

        public async Task DrawHeatMapAsync(VoacapParameters parameters)
        {
            try
            {
                // Working copy of the map. Its size sets the heat map canvas, which starts out
                // blank at the same dimensions.
                Bitmap bitmapOut = new Bitmap(_imgMap);
                // glaculate radious base
                Bitmap img = new Bitmap(bitmapOut.Width, bitmapOut.Height);

                byte baseRadius = FwGraphic.CalculateBaseSize(bitmapOut.Width);

                HeatPoints heatPoints = new HeatPoints();

                Image imgTemp = null;

                // The point collection, colorizing and opacity work run off the calling thread.
                // Awaiting from the UI thread resumes there before Image is set.
                await Task.Run(() =>
                {
                    #region Add points

                    // Points are added in ascending Snrxx order.
                    foreach (Prediction i in parameters.Calculations.Items.OrderBy(x => x.Snrxx))
                    {
                        LatLong latlong = FwGraphic.ConvertToBitmapCoordinates(new LatLong(i.Lat, i.Lon), bitmapOut.Width, bitmapOut.Height);

                        int x = (int)latlong.Longitude;
                        int y = (int)latlong.Latitude;

                        byte c = 0;

                        switch (parameters.VoacapView)
                        {
                            case VoacapViewEnum.Snr:
                                // Linear scaling: MinValue maps to 0 and MaxValue maps to 255.
                                c = (byte)(((i.Snrxx - parameters.MinValue) / (parameters.MaxValue - parameters.MinValue)) * 255);
                                break;
                            case VoacapViewEnum.Sdbw:
                                c = (byte)(((i.SDbw - parameters.MinValue) / (parameters.MaxValue - parameters.MinValue)) * 255 + 0);
                                break;
                            case VoacapViewEnum.Rel:
                                // Reliability is multiplied by 255 directly, with no min/max
                                // range, so a Rel of 1 gives full intensity.
                                c = (byte)(i.Rel * 255);
                                break;
                            default:
                                break;
                        }

                        if (c > 255) { c = 255; }
                        if (c < 0) { c = 0; }

                        heatPoints.HeatPointList.Add(new HeatPoint(x, y, c));
                    }

                    #endregion Add points

                    Bitmap bitmap = null;
                    // The palette is looked up by a resource key built from the Voacap directory
                    // plus the palette id. If the lookup finds nothing, the default palette is
                    // used.
                    bitmap = (Bitmap)ResourceHelper.GetObject(ResourceDirEnum.Voacap + parameters.PaletteId.ToString());

                    if (bitmap == null)
                    {
                        bitmap = VoacapHelper.GetDefaultPalet();
                    }

                    //Colorize
                    img = heatPoints.Colorize(heatPoints.CreateIntensityMask(img), 255, bitmap);

                    imgTemp = FwGraphic.SetImgOpacity(_imgMap, 0.5);
                });

                //Merge Image
                Image = FwGraphic.MergeImage(img, imgTemp);

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Signature of MapClickEvent handlers.
        /// </summary>
        public delegate void MapClickHandler(string gridSquare, LatLong ll, Point location);

        public override System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
                // Every site change, including a null site, is passed on to ResourceHelper after
                // the base property is set.
                ResourceHelper.DesingSitenChange(value);
            }
        }
    }
}
