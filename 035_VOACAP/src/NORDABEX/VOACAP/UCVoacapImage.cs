/*
 * A PictureBox that shows a world map, reports mouse clicks as latitude, longitude and grid
 * locator to subscribers, and paints propagation results over the map as a heat map.
 * DrawHeatMapAsync copies the base map, scores each calculation point on a 0–255 scale in a
 * background task, then blends the points with a palette bitmap. Clear and any drawing failure put
 * the base map back. Click mapping treats the area as spanning longitude −180 to 180 and latitude
 * −90 to 90.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq;
using NORDABEX.Common;
using NORDABEX.BE.VOACAP;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.VOACAP
{
    [ToolboxBitmap(typeof(PictureBox))]
    public class UCVoacapImage : PictureBox
    {
        /// <summary>
        /// Base map shown when no heat map is drawn, and the source each heat map is drawn onto.
        /// </summary>
        private Image defaultMapImage;

        public delegate void MapClickHandler(string grid, LatLong latLong, Point clickPosition);
        private MapClickHandler mapClickEvent;

        private MapModeEnum mapMode;

        private bool autoUpdate = true;

        public UCVoacapImage()
        {
            try
            {
                SizeMode = PictureBoxSizeMode.Zoom;
                defaultMapImage = ImageResources.GetBitmap15();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        public event MapClickHandler MapClickEvent
        {
            add { mapClickEvent += value; }
            remove { mapClickEvent -= value; }
        }

        public MapModeEnum MapMode { get { return mapMode; } set { mapMode = value; } }
        public bool AutoUpdate { get { return autoUpdate; } set { autoUpdate = value; } }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        public void Clear()
        {
            // Returns early when the control is disposed, not on a form, or neither it nor its
            // form has a window handle, since Invoke needs a handle.
            if (this.IsDisposed || this.FindForm() == null || (!this.IsHandleCreated && !this.FindForm().IsHandleCreated))
            {
                return;
            }
            try
            {
                // Assignment is marshalled to the UI thread when Clear is called from a worker
                // thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler(delegate (object s, EventArgs args) { Image = defaultMapImage; }));
                }
                else
                {
                    Image = defaultMapImage;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                base.OnMouseUp(e);
                var latLong = new LatLong();
                // Uses the control's size, not the image's. Example: Width 720 and X 540 give
                // 540·360/720 − 180 = 90.
                latLong.Longitude = ((double)e.X * 360) / Width - 180;
                // Screen Y grows downward, so it is inverted. Example: Height 360 and Y 90 give
                // 270·180/360 − 90 = 45.
                latLong.Latitude = ((Height - e.Y) * 180d) / Height - 90;
                string grid = GridSquare.LatLongToLocator(latLong);

                mapClickEvent?.Invoke(grid, latLong, e.Location);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        public string GetClickPosition(int X, int Y)
        {
            try
            {
                {
                    var latLong = new LatLong();
                    // Uses the image's pixel size, so X and Y must be in image coordinates. A null
                    // Image throws, which is logged, and an empty string is returned.
                    latLong.Longitude = ((double)X * 360) / Image.Width - 180;
                    latLong.Latitude = ((Image.Height - Y) * 180d) / Image.Height - 90;
                    string grid = GridSquare.LatLongToLocator(latLong);

                    return grid;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("GetClickPosition", ex);
            }

            return string.Empty;
        }

        public async Task DrawHeatMapAsync(VoacapParameters parameters)
        {
            try
            {
                // The background work receives its own bitmap copied from the base map.
                Bitmap mapImage = new Bitmap(defaultMapImage);
                Image result = null;

                await Task.Run(() =>
                {
                    var minValue = parameters.MinValue;
                    var maxValue = parameters.MaxValue;
                    // A range of 1 is used when max is not above min, so the scaling below never
                    // divides by zero.
                    var range = maxValue > minValue ? maxValue - minValue : 1d;

                    // Clamps into [min, max], and null, NaN or infinite scores become min.
                    // Example: with min −10 and max 40, a score of 55 becomes 40.
                    Func<double?, double> normalize = score =>
                    {
                        double clamped = score ?? double.NaN;
                        if (double.IsNaN(clamped) || double.IsInfinity(clamped))
                        {
                            clamped = minValue;
                        }
                        if (clamped < minValue)
                        {
                            clamped = minValue;
                        }
                        else if (clamped > maxValue)
                        {
                            clamped = maxValue;
                        }
                        return clamped;
                    };

                    var points = new System.Collections.Generic.List<PointScore>();

                    var data = parameters.Calculations.Items.OrderBy(_ => _.Snrxx);
                    foreach (var pr in data)
                    {
                        double value;

                        switch (parameters.VoacapView)
                        {
                            case VoacapViewEnum.SignaltoNoise:
                                value = normalize(pr.Snrxx);
                                break;
                            case VoacapViewEnum.SdBW:
                                value = normalize(pr.SDbw);
                                break;
                            case VoacapViewEnum.Probability:
                                // Reliability is taken unclamped, and a missing value becomes 0.
                                value = pr.Rel.HasValue ? (double)pr.Rel.Value : 0d;
                                break;
                            default:
                                value = minValue;
                                break;
                        }

                        // Maps the value onto 0–255. Example: with min −10 and max 40, a value of
                        // 15 gives 25/50·255 = 127.5.
                        points.Add(new PointScore(pr.Lat, pr.Lon, (float)((value - minValue) / range * 255)));
                    }

                    // Picks the palette by PaletteId and falls back to a built-in bitmap when that
                    // resource is missing or is not a bitmap.
                    Bitmap workingImage = ImageResources.GetResourceManager().GetObject("Palette" + parameters.PaletteId.ToString()) as Bitmap ?? ImageResources.GetBitmap02();
                    result = FWGeoProbabilityMap.Generate(mapImage, points, workingImage, 0.55f, default(CubicKernel), 2);
                });

                // Runs after the await, on the caller's context, and shows a copy of the generated
                // image.
                Image = new Bitmap(result);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                // On any failure, shows a fresh copy of the base map instead of a partial result.
                Image = new Bitmap(defaultMapImage);
            }
        }

        public override System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
                // The site is stored before the guard inspects the new value.
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
