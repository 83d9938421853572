/*
 * Shows a world map in a PictureBox and draws on it with its own zoom and pan. UpdateMap copies
 * the base map from shared program images when the map-updated notification fires, and OnPaint
 * draws the displayed copy scaled to the control, then draws the QSO great-circle route, home and
 * station markers and a distance/bearing box on top. Cluster spots are instead drawn into a fresh
 * copy of the base map on a worker thread, and that copy is then swapped in as the displayed
 * image. Every coordinate conversion uses one transform: screen = base scale × (bitmap × zoomLevel
 * + panOffset), where base scale is control size over image size. The wheel zooms about the
 * cursor, left-drag pans when zoomed in, middle click resets, and a button release that is not a
 * drag raises MapClickEvent with the clicked locator.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.Controls.MapControl
{
    [ToolboxBitmap(typeof(PictureBox))]
    public partial class UCMapImage : PictureBox
    {
        #region class variables

        /// <summary>
        /// Private copy of the plain base map made by UpdateMap. Cluster drawing starts from it,
        /// Clear puts it back on screen, and it is the last fallback when no displayed image
        /// exists; each update disposes the previous copy.
        /// </summary>
        private Image widthImage = null;
        /// <summary>
        /// Receives the locator of the clicked point, its latitude/longitude, and the click
        /// position in control pixels.
        /// </summary>
        public delegate void MapClickHandler(string locator, LatLong latlon, Point clickPoint);
        private MapClickHandler mapClick;

        /// <summary>
        /// Route start point and the first point of the drawn route; an empty LatLong (not Valid)
        /// means no QSO, and OnPaint draws the route only when this is valid.
        /// </summary>
        private LatLong myStation = new LatLong();
        private LatLong theirStation = new LatLong();

        /// <summary>
        /// Chooses which branch UpdateMap runs; see the switch there.
        /// </summary>
        private MapModeEnum mapMode;
        /// <summary>
        /// Marker colour flag set from DrawQSO's isClusterSpot: true draws the station marker light
        /// green, false red.
        /// </summary>
        private bool qsoDrawn;

        /// <summary>
        /// Re-entry guard for UpdateMap, set for the whole update including the awaited cluster
        /// drawing.
        /// </summary>
        private volatile bool updating = false;
        /// <summary>
        /// Great-circle points between the stations, null until computed; UpdateMap rebuilds it
        /// only when it is null and both stations are valid.
        /// </summary>
        private List<LatLong> fullRoute;
        /// <summary>
        /// Treated as kilometres by DrawDistanceInfo, which converts it for miles; zero suppresses
        /// the distance box.
        /// </summary>
        private double qsoDistance = 0.0;
        private double myBearing = 0.0;
        private double theirBearing = 0.0;

        /// <summary>
        /// Last non-empty spot list drawn, kept so each map update can redraw the same spots on the
        /// new base map.
        /// </summary>
        private ClusterItems clusterItems = new ClusterItems();

        /// <summary>
        /// Drawn as the blue marker; the setter replaces null with an empty LatLong, so OnPaint can
        /// read Valid without a null check.
        /// </summary>
        private LatLong homeStation = new LatLong();
        /// <summary>
        /// Multiplier applied on top of the base scale; wheel, fit and reset keep it between 1 and
        /// 12.
        /// </summary>
        private float zoomLevel = 1.0f;
        /// <summary>
        /// Pan in unzoomed bitmap units, not screen pixels; it is multiplied by the base scale when
        /// drawing and kept in range by ClampPanOffset.
        /// </summary>
        private PointF panOffset = PointF.Empty;
        private bool isDragging = false;
        /// <summary>
        /// Drag state: mouse position and pan at the press. OnMouseMove computes each new pan from
        /// these rather than adding up small steps, so rounding does not drift.
        /// </summary>
        private Point lastMousePos;
        private PointF panStart;
        /// <summary>
        /// Read when the handle is created and destroyed to decide whether to follow the
        /// program-wide map update notification.
        /// </summary>
        private bool autoUpdate = true;
        /// <summary>
        /// The image being shown; preferred source for painting and for every coordinate
        /// conversion, ahead of Image and widthImage.
        /// </summary>
        private Image mapImageCache;

        #endregion class variables

        #region constructor
        public UCMapImage()
            : base()
        {
            try
            {
                // Normal mode keeps PictureBox from scaling the image itself, because OnPaint
                // draws it with its own zoom and pan.
                SizeMode = PictureBoxSizeMode.Normal;
                // UserPaint and AllPaintingInWmPaint route all drawing through OnPaint without a
                // separate background erase, and OptimizedDoubleBuffer renders into an off-screen
                // buffer, so OnPaint's clear-then-redraw appears in one step.
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp, LogWriter.LogTarget.File, $"Function = {nameof(UCMapImage)} ", $"Class = {nameof(UCMapImage)} ");
            }
        }
        #endregion constructor

        #region events

        /// <summary>
        /// Handlers are stored in mapClick and invoked from OnMouseUp.
        /// </summary>
        public event MapClickHandler MapClickEvent
        {
            add
            {
                MapClickHandler handler = mapClick;
                MapClickHandler prev;

                do
                {
                    prev = handler;
                    MapClickHandler next = (MapClickHandler)System.Delegate.Combine(prev, value);

                    // CompareExchange stores next only if mapClick still equals prev; otherwise it
                    // returns the newer value and the loop retries with it, so a handler added at
                    // the same time on another thread is not lost.
                    handler = System.Threading.Interlocked.CompareExchange(ref mapClick, next, prev);
                }
                while (handler != prev);
            }
            remove
            {
                MapClickHandler handler = mapClick;
                MapClickHandler prev;

                do
                {
                    prev = handler;
                    // Delegate.Remove returns prev unchanged when value is not subscribed, and
                    // null once the last handler is removed.
                    MapClickHandler next = (MapClickHandler)System.Delegate.Remove(prev, value);

                    handler = System.Threading.Interlocked.CompareExchange(ref mapClick, next, prev);
                }
                while (handler != prev);
            }
        }

        #endregion events

        #region Properties

        /// <summary>
        /// Setting the mode does not redraw; it takes effect on the next UpdateMap.
        /// </summary>
        public MapModeEnum MapMode
        {
            get
            {
                return this.mapMode;
            }
            set
            {
                this.mapMode = value;
            }
        }

        public bool AutoUpdate
        {
            get
            {
                return autoUpdate;
            }
            set
            {
                autoUpdate = value;
            }
        }

        /// <summary>
        /// Read-only from outside; changed by the wheel, FitZoomToPoints and ResetZoom.
        /// </summary>
        public float ZoomLevel => zoomLevel;


        #endregion Properties

        #region setter and getter
        /// <summary>
        /// Makes one object both the paint source and the PictureBox Image, then asks for a
        /// repaint. Callers pass a fresh copy (UpdateMap, DrawClusterImage) or widthImage itself
        /// (Clear).
        /// </summary>
        private void SetMapImage(Image data)
        {
            mapImageCache = data;
            Image = data;
            Invalidate();
        }

        public LatLong HomeStation
        {
            get { return homeStation; }
            set
            {
                homeStation = value ?? new LatLong();
                Invalidate();
            }
        }
        #endregion setter and getter

        #region public 

        /// <summary>
        /// Maps a geographic point to control pixels using the same transform as OnPaint. Example:
        /// image 1600 wide, control 800, zoom 2, panOffset.X −400: base scale 0.5, scale 1.0,
        /// offset −200, so bitmap x 1000 lands at screen x 800.
        /// </summary>
        private PointF LatLongToPictureBoxCoords(LatLong latLong)
        {
            Image img = mapImageCache ?? Image ?? widthImage;
            // Empty is the control's top-left corner, so a marker drawn from this fallback appears
            // there.
            if (img == null || latLong == null) return PointF.Empty;

            // Convert lat/long to bitmap pixel coordinates
            LatLong bitmapCoords = FwGraphic.ConvertToBitmapCoordinates(latLong, img.Width, img.Height);
            if (bitmapCoords == null) return PointF.Empty;

            // Apply same transformations as OnPaint: base resize scale + zoom + pan
            float baseScaleX = (float)Width / img.Width;
            float baseScaleY = (float)Height / img.Height;
            float scaleX = baseScaleX * zoomLevel;
            float scaleY = baseScaleY * zoomLevel;
            float offsetX = panOffset.X * baseScaleX;
            float offsetY = panOffset.Y * baseScaleY;

            // ConvertToBitmapCoordinates returns pixel x in Longitude and pixel y in Latitude, so
            // X comes from Longitude.
            float screenX = (float)bitmapCoords.Longitude * scaleX + offsetX;
            float screenY = (float)bitmapCoords.Latitude * scaleY + offsetY;

            return new PointF(screenX, screenY);
        }

        /// <summary>
        /// Subscribes to the static ProgramStorage notification only while the control has a window
        /// handle, and loads the map once at once so it does not wait for the first notification.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            try
            {
                if (AutoUpdate)
                {
                    ProgramStorage.MapUpdatedEvent += ProgramStorage_MapUpdatedEvent;
                    ProgramStorage_MapUpdatedEvent();
                }
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp, LogWriter.LogTarget.File, $"Function = {nameof(OnHandleCreated)} ", $"Class = {nameof(UCMapImage)} ");
            }
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// The unsubscription reads AutoUpdate now, so it matches the subscription only if
        /// AutoUpdate has kept its value since the handle was created.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                if (AutoUpdate)
                {
                    ProgramStorage.MapUpdatedEvent -= ProgramStorage_MapUpdatedEvent;
                }
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp, LogWriter.LogTarget.File, $"Function = {nameof(OnHandleDestroyed)} ", $"Class = {nameof(UCMapImage)} ");
            }
            base.OnHandleDestroyed(e);
        }

        private void ProgramStorage_MapUpdatedEvent()
        {
            // The static notification can still arrive while the control is being torn down;
            // without a handle there is nothing to invoke on.
            if (IsDisposed || !IsHandleCreated)
                return;

            try
            {
                // InvokeIfRequired runs UpdateMap on the UI thread; since the lambda is async,
                // exceptions inside UpdateMap are handled by UpdateMap's own catch.
                this.InvokeIfRequired(async m => await m.UpdateMap());
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
            }
        }


        /// <summary>
        /// Reloads the base map, shows a copy of it, then for the current mode either recomputes
        /// the route and repaints (Qso), redraws cluster spots into a new image (Cluster), or both
        /// (ClusterQso). Errors are logged and the re-entry flag is always cleared.
        /// </summary>
        public async Task UpdateMap()
        {
            // A call made while an earlier one is still awaiting cluster drawing returns at once;
            // the request is dropped, not queued.
            if (updating)
            {
                LogWriter.Write($"{nameof(UpdateMap)} already started", LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                return;
            }
            try
            {
                LogWriter.Write($"{nameof(UpdateMap)} is started :  MapMode {MapMode.ToString()}", LogWriter.Level.Debug, true, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                updating = true;

                // Kept so the old base copy can be disposed once the new one is in place.
                var oldWidthImage = widthImage;
                // Source order: TheWorldImageWithSun, then TheWorldImage, then
                // FormEarthMap.WorldMap. Each copy is made while holding that object's lock, so
                // other code that locks the same object cannot run during the copy.
                if (ProgramStorage.TheWorldImageWithSun != null)
                {
                    lock (ProgramStorage.TheWorldImageWithSun)
                    {
                        widthImage = new Bitmap(ProgramStorage.TheWorldImageWithSun);
                    }
                }
                else if (ProgramStorage.TheWorldImage != null)
                {
                    lock (ProgramStorage.TheWorldImage)
                    {
                        widthImage = new Bitmap(ProgramStorage.TheWorldImage);
                    }
                }
                else
                {
                    lock (FormEarthMap.WorldMap)
                    {
                        widthImage = new Bitmap(FormEarthMap.WorldMap);
                    }
                }

                LogWriter.Write($"{nameof(UpdateMap)} save mapImageCache", LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                // The displayed image is a clone, so widthImage stays an untouched source for
                // later cluster drawing.
                SetMapImage((Bitmap)widthImage.Clone());

                // A new Bitmap was just made, so the references always differ here; the null check
                // covers the first update.
                if (oldWidthImage != null && !object.ReferenceEquals(oldWidthImage, widthImage))
                {
                    try
                    {
                        oldWidthImage.Dispose();
                    }
                    catch
                    {
                        // ignore
                    }
                }
                LogWriter.Write($"{nameof(UpdateMap)} old image released", LogWriter.Level.Debug, false, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                switch (MapMode)
                {
                    case MapModeEnum.Qso:
                        // Only a missing route is rebuilt; DrawQSO sets the route itself, so this
                        // covers a route cleared before the stations became valid.
                        if (theirStation.Valid && myStation.Valid && fullRoute == null)
                        {
                            LogWriter.Write($"{nameof(UpdateMap)} fullRoute recalc", LogWriter.Level.Debug, true, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                            fullRoute = new List<LatLong>(FwMap.GetGreatCircleRoute(myStation, theirStation, 100));
                            LogWriter.Write($"{nameof(UpdateMap)} fullRoute recalc done", LogWriter.Level.Debug, true, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                        }

                        // In Qso mode the route and markers are drawn at paint time, so a repaint
                        // is all that is needed.
                        Invalidate();
                        break;
                    case MapModeEnum.Cluster:
                        LogWriter.Write($"{nameof(UpdateMap)} start {nameof(DrawClusterImage)}", LogWriter.Level.Debug, true, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                        // Spots are drawn into a new copy of widthImage, which replaces the clone
                        // shown above.
                        await DrawClusterImage(clusterItems);
                        LogWriter.Write($"{nameof(UpdateMap)} end {nameof(DrawClusterImage)}", LogWriter.Level.Debug, true, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                        break;
                    case MapModeEnum.ClusterQso:
                        // ClusterQso does both: the route overlay is painted by OnPaint on top of
                        // the spot image that DrawClusterImage installs.
                        if (theirStation.Valid && myStation.Valid && fullRoute == null)
                        {
                            LogWriter.Write($"{nameof(UpdateMap)} fullRoute recalc (isclsuter)", LogWriter.Level.Debug, true, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                            fullRoute = new List<LatLong>(FwMap.GetGreatCircleRoute(myStation, theirStation, 100));
                            LogWriter.Write($"{nameof(UpdateMap)} fullRoute recalc done (isclsuter)", LogWriter.Level.Debug, true, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                        }
                        LogWriter.Write($"{nameof(UpdateMap)} start {nameof(DrawClusterImage)}", LogWriter.Level.Debug, true, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                        await DrawClusterImage(clusterItems);
                        LogWriter.Write($"{nameof(UpdateMap)} end {nameof(DrawClusterImage)}", LogWriter.Level.Debug, true, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                        break;
                }
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
            }
            finally
            {
                LogWriter.Write($"{nameof(UpdateMap)} is end  : MapMode {MapMode.ToString()}", LogWriter.Level.Debug, true, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(UpdateMap)} ", $"Class = {nameof(UCMapImage)} ");
                // Cleared in finally so a failed update does not block every later one.
                updating = false;
            }
        }

        /// <summary>
        /// Shows the plain base map at zoom 1 and forgets the QSO, cluster spots, route and
        /// distance/bearing values.
        /// </summary>
        public void Clear()
        {
            // Returns before any reset when the control is disposed, not on a form, or neither it
            // nor its form has a handle; in that case the old QSO state is kept.
            if (IsDisposed || FindForm() == null || (!IsHandleCreated && !FindForm().IsHandleCreated))
                return;

            try
            {
                if (InvokeRequired)
                {
                    // From another thread the image reset is marshalled to the UI thread through
                    // ResetMapImage; the field reset in finally still runs on the calling thread.
                    Invoke(new EventHandler(ResetMapImage));
                }
                else
                {
                    SetMapImage(widthImage);
                    ResetZoom();
                }
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp, LogWriter.LogTarget.File, $"Function = {nameof(Clear)} ", $"Class = {nameof(UCMapImage)} ");
            }
            finally
            {
                // Runs even when the image reset throws, so the QSO and cluster state is always
                // cleared once the early-return check has passed.
                theirStation = new LatLong();
                myStation = new LatLong();
                qsoDrawn = false;
                clusterItems = new ClusterItems();
                fullRoute = null;
                qsoDistance = 0;
                myBearing = 0;
                theirBearing = 0;
            }
        }

        /// <summary>
        /// Both strings go through GridSquare.LocatorToLatLong and the results go to the LatLong
        /// overload; a conversion failure is logged, not thrown.
        /// </summary>
        public void DrawQSO(string callsign, string otherCallsign, bool isClusterSpot)
        {
            try
            {
                DrawQSO(GridSquare.LocatorToLatLong(callsign), GridSquare.LocatorToLatLong(otherCallsign), isClusterSpot);
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp, LogWriter.LogTarget.File, $"Function = {nameof(DrawQSO)} ", $"Class = {nameof(UCMapImage)} ");
            }

        }

        public void DrawQSO(LatLong myStation, LatLong theirStation, bool isClusterSpot)
        {
            // Nothing is drawn when both points are equal, or when theirStation equals the point
            // already stored in the myStation field, so repeating the same call does not reset the
            // view.
            if ((myStation.Latitude == theirStation.Latitude && myStation.Longitude == theirStation.Longitude) ||
                (theirStation.Latitude == this.myStation.Latitude && theirStation.Longitude == this.myStation.Longitude))
            {
                return;
            }
            try
            {
                // Clear resets zoom and sets fullRoute to null before the new route is assigned
                // below.
                Clear();
                // The fields take the arguments crosswise: the myStation field holds the
                // theirStation argument (route start) and the theirStation field holds the
                // myStation argument, so the red or green marker and the home marker both sit on
                // the myStation argument.
                this.myStation = (LatLong)theirStation.Clone();
                this.theirStation = (LatLong)myStation.Clone();
                qsoDrawn = isClusterSpot;
                homeStation = (LatLong)myStation.Clone();
                // Route runs from the theirStation argument to the myStation argument, so it
                // begins at the myStation field, where DrawQSORoute starts its line.
                fullRoute = new List<LatLong>(FwMap.GetGreatCircleRoute(theirStation, myStation, 100));
                // Both points are turned into 10-character locators and measured by GridSquare.
                qsoDistance = GridSquare.Distance(GridSquare.LatLongToLocator(myStation.Latitude, myStation.Longitude, 10), GridSquare.LatLongToLocator(theirStation.Latitude, theirStation.Longitude, 10)); // GridSquare measures between locators
                myBearing = GridSquare.Azimuth(GridSquare.LatLongToLocator(myStation.Latitude, myStation.Longitude, 10), GridSquare.LatLongToLocator(theirStation.Latitude, theirStation.Longitude, 10));
                // The azimuth pair is shown together as AZ/ZA in the distance box.
                theirBearing = GridSquare.ReverseAzimuth(myBearing);
                // Must follow the route assignment, because FitZoomToPoints widens its bounding
                // box with fullRoute.
                FitZoomToPoints(myStation, theirStation);
                Invalidate();
            }
            catch (Exception exp)
            {
                LogWriter.Write($"{nameof(DrawQSO)} is End  : ",exp, LogWriter.LogTarget.File, $"Function = {nameof(DrawQSO)} ", $"Class = {nameof(UCMapImage)} ");
            }
        }

        /// <summary>
        /// Draws one red spot per distinct locator onto a copy of the base map on a thread-pool
        /// thread, with green halos for spots from the last five minutes, then makes the copy the
        /// displayed image. The route and markers are not drawn here; OnPaint adds them.
        /// </summary>
        public async Task DrawClusterImage(ClusterItems items)
        {
            // Without a base map there is nothing to copy; the displayed image is left as it is.
            if (widthImage == null)
            {
                LogWriter.Write($"{nameof(DrawClusterImage)}: No map image to draw on", LogWriter.Level.Error, false, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(DrawClusterImage)} ", $"Class = {nameof(UCMapImage)} ");
                return;
            }

            Bitmap result = null;
            try
            {
                result = new Bitmap(widthImage);

                await Task.Run(() =>
                {
                    // With an empty list the result stays a plain copy of the base map, and the
                    // stored clusterItems are not replaced.
                    if (items == null || items.Count == 0)
                        return;

                    // A clone is stored so the next UpdateMap redraws the same spots even if the
                    // caller changes its list.
                    clusterItems = (ClusterItems)items.Clone();

                    int baseSize = FwGraphic.CalculateBaseSize(result.Width);
                    // Spot radius grows with image width through CalculateBaseSize; halos use six
                    // times this radius.
                    float maxOpacityRadius = baseSize * 1.2f;
                    // Case-insensitive, so locators differing only in letter case share one spot.
                    HashSet<string> drawnLocators = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    Dictionary<string, int> fadingLocators = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                    const int maxFadingSpotsPerLocator = 5;
                    const int spotFadeMinutes = 5;
                    Color textColor = Color.FromArgb(220, 255, 60, 60);
                    Color innerSpotColor = Color.FromArgb(255, 255, 120, 120);
                    using (Graphics g = Graphics.FromImage(result))
                    {
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                        g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                        foreach (ClusterItem item in items)
                        {
                            try
                            {
                                LatLong bitmapCoords = FwGraphic.ConvertToBitmapCoordinates(
                                    GridSquare.LocatorToLatLong(item.CallsignLocator),
                                    result.Width, result.Height);

                                if (bitmapCoords == null)
                                    continue;

                                float x = (float)bitmapCoords.Longitude;
                                float y = (float)bitmapCoords.Latitude;

                                // Add returns false for a locator already drawn, so each locator's
                                // spot and white border are drawn once.
                                if (drawnLocators.Add(item.CallsignLocator))
                                {
                                    using (GraphicsPath outerPath = new GraphicsPath())
                                    {
                                        outerPath.AddEllipse(x - maxOpacityRadius, y - maxOpacityRadius, maxOpacityRadius * 2, maxOpacityRadius * 2);
                                        using (var gradient = new PathGradientBrush(outerPath))
                                        {
                                            gradient.CenterColor = innerSpotColor;
                                            gradient.SurroundColors = new[] { textColor };
                                            g.FillPath(gradient, outerPath);
                                        }
                                    }

                                    using (Pen whiteBorder = new Pen(Color.FromArgb(200, Color.White),
                                        Math.Max(0.8f, baseSize * 0.3f)))
                                    {
                                        g.DrawEllipse(whiteBorder, x - maxOpacityRadius, y - maxOpacityRadius, maxOpacityRadius * 2, maxOpacityRadius * 2);
                                    }
                                }

                                // Only the first four characters of the time are used, read as
                                // HHmm for today. Example: at 00:03 UTC a spot at 2358 parses as
                                // today 23:58, which is later than now, so a day is taken off and
                                // it counts as 5 minutes old.
                                DateTime time = DateTime.ParseExact(item.Time.ToString().Substring(0, 4), "HHmm", CultureInfo.CurrentCulture);
                                if (time > DateTime.UtcNow)
                                    time = time.AddDays(-1);

                                // A spot counts as recent only if it is newer than five minutes
                                // before now.
                                if (DateTime.UtcNow.AddMinutes(-spotFadeMinutes) < time)
                                {
                                    if (!fadingLocators.TryGetValue(item.CallsignLocator, out int fadingSpotCount))
                                        fadingSpotCount = 0;

                                    fadingLocators[item.CallsignLocator] = fadingSpotCount + 1;

                                    // At most five halos per locator; overlapping translucent
                                    // halos build up a denser green where several recent spots
                                    // share a locator.
                                    if (fadingSpotCount < maxFadingSpotsPerLocator)
                                    {
                                        float fadingRadius = maxOpacityRadius * 6;

                                        using (GraphicsPath fadePath = new GraphicsPath())
                                        {
                                            fadePath.AddEllipse(x - fadingRadius, y - fadingRadius, fadingRadius * 2, fadingRadius * 2);
                                            using (var fadeGradient = new PathGradientBrush(fadePath))
                                            {
                                                fadeGradient.CenterColor = Color.FromArgb(45, 100, 255, 100);
                                                fadeGradient.SurroundColors = new[] { Color.FromArgb(0, 100, 255, 100) };
                                                g.FillPath(fadeGradient, fadePath);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception exp)
                            {
                                // A bad item, such as an unparsable locator or time, is logged and
                                // skipped; the others are still drawn.
                                LogWriter.Write($"Error drawing cluster item {item.Callsign}",exp, LogWriter.LogTarget.File, $"Function = {nameof(DrawClusterImage)} ", $"Class = {nameof(UCMapImage)} ");
                            }
                        }
                    }
                });
            }
            catch (Exception exp)
            {
                LogWriter.Write($"{nameof(DrawClusterImage)} failed", LogWriter.Level.Debug, exp, false, string.Empty, LogWriter.LogTarget.File, $"Function = {nameof(DrawClusterImage)} ", $"Class = {nameof(UCMapImage)} ");
            }
            finally
            {
                // Runs even on failure, so the displayed image becomes whatever was drawn so far,
                // or null if the copy itself failed.
                SetMapImage(result);
            }
        }
        #endregion public

        #region protected
        /// <summary>
        /// Draws the displayed image with zoom and pan, then the route, station marker with
        /// distance box, and home marker. With no image at all, PictureBox paints as usual.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Image imageToDraw = null;
            try
            {
                imageToDraw = mapImageCache ?? Image ?? widthImage;
                if (imageToDraw == null)
                {
                    base.OnPaint(e);
                    return;
                }

                Graphics g = e.Graphics;
                // The whole surface is cleared because, when zoomed out or panned, the image may
                // not cover the control.
                g.Clear(BackColor);

                // Above 3× zoom, pixels are enlarged without smoothing; at lower zoom bilinear
                // filtering is used.
                g.InterpolationMode = zoomLevel > 3f ? InterpolationMode.NearestNeighbor : InterpolationMode.HighQualityBilinear;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                // Base scale to fit image into PictureBox
                float baseScaleX = (float)Width / imageToDraw.Width;
                float baseScaleY = (float)Height / imageToDraw.Height;
                // Zoom on top of base scale
                float scaleX = baseScaleX * zoomLevel;
                float scaleY = baseScaleY * zoomLevel;
                // Pan offset in screen coords (from base scale space)
                float offX = panOffset.X * baseScaleX;
                float offY = panOffset.Y * baseScaleY;

                // Draw the image with zoom and pan
                g.DrawImage(imageToDraw, offX, offY, imageToDraw.Width * scaleX, imageToDraw.Height * scaleY);

                // Draw QSO overlay with zoom/pan transform
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                // Marker size grows with the square root of the zoom: zoom 1 gives 2.5, zoom 4
                // gives 5.
                float markerSize = Math.Max(2.0f, 2.5f * (float)Math.Sqrt(zoomLevel));
                // The field is read once, so the check and the drawing use the same list even if
                // fullRoute is replaced meanwhile.
                var currentRoute = fullRoute;

                // Draw route line
                if (currentRoute != null && currentRoute.Count > 1 && myStation.Valid)
                {
                    DrawQSORoute(g, markerSize, currentRoute);
                }

                // Draw home marker
                if (homeStation != null && homeStation.Valid)
                {
                    PointF homePt = LatLongToPictureBoxCoords(homeStation);
                    DrawMarkerWithGlow(g, homePt, Color.FromArgb(30, 144, 255), markerSize);
                }
            }
            catch (ExternalException exExp)
            {
                // GDI+ reports failures as ExternalException; the fallback draws widthImage
                // stretched to the control without zoom, pan or overlays.
                LogWriter.Write($"{nameof(OnPaint)} ExternalException: both theWorldImage and WorldMap are disposed", exExp, LogWriter.LogTarget.File, $"Function = {nameof(OnPaint)} ", $"Class = {nameof(UCMapImage)} ");
                try { if (widthImage != null) { e.Graphics.Clear(BackColor); e.Graphics.DrawImage(widthImage, 0, 0, Width, Height); } } catch { }
            }
            catch (Exception exp)
            {
                LogWriter.Write($"{nameof(OnPaint)} Exception:", exp, LogWriter.LogTarget.File, $"Function = {nameof(OnPaint)} ", $"Class = {nameof(UCMapImage)} ");
            }
            finally
            {
                if (imageToDraw != mapImageCache && imageToDraw != widthImage)
                {
                    try { imageToDraw.Dispose(); } catch { }
                }
            }
        }

        /// <summary>
        /// Draws the route as a wider translucent white line under a narrower opaque white line,
        /// then the station marker and distance box.
        /// </summary>
        private void DrawQSORoute(Graphics g, float markerSize, List<LatLong> route)
        {
            // Example: markerSize 2.5 gives 1.5 for the narrow pen and 2.5 for the wide one; the
            // wider width goes to the translucent pen.
            float lineShadowWidth = Math.Max(1.5f, markerSize * 0.25f);
            float lineMainWidth = lineShadowWidth + 1.0f;

            // Draw shadow line (semi-transparent)
            using (var shadowPen = new Pen(Color.FromArgb(50, Color.White), lineMainWidth))
            using (var mainPen = new Pen(Color.White, lineShadowWidth))
            {
                shadowPen.LineJoin = LineJoin.Round;
                shadowPen.StartCap = LineCap.Round;
                shadowPen.EndCap = LineCap.Round;
                mainPen.LineJoin = LineJoin.Round;
                mainPen.StartCap = LineCap.Round;
                mainPen.EndCap = LineCap.Round;

                // The first segment runs from the myStation field to the first route point.
                PointF lastPt = LatLongToPictureBoxCoords(myStation);
                LatLong lastLatLong = myStation;
                foreach (LatLong pt in route)
                {
                    // Skip antimeridian-crossing segments to avoid horizontal line artifacts
                    if (Math.Abs(lastLatLong.Latitude - pt.Latitude) > 5 ||
                        Math.Abs(lastLatLong.Longitude - pt.Longitude) > 5)
                    {
                        lastPt = LatLongToPictureBoxCoords(pt);
                        lastLatLong = pt;
                        continue;
                    }

                    PointF ptScreen = LatLongToPictureBoxCoords(pt);
                    g.DrawLine(shadowPen, lastPt, ptScreen);
                    g.DrawLine(mainPen, lastPt, ptScreen);
                    lastPt = ptScreen;
                    lastLatLong = pt;
                }
            }

            // Draw station marker (green for cluster spots, red otherwise)
            if (theirStation.Valid)
            {
                // qsoDrawn holds DrawQSO's isClusterSpot value.
                Color gwColor = qsoDrawn ? Color.LightGreen : Color.Red;
                PointF gwPt = LatLongToPictureBoxCoords(theirStation);
                DrawMarkerWithGlow(g, gwPt, gwColor, markerSize);

                // Draw distance/bearing info
                if (qsoDistance > 0)
                {
                    DrawDistanceInfo(g, gwPt, markerSize);
                }
            }
        }

        /// <summary>
        /// Draws the bearing and distance in a rounded dark box beside the marker. Failures are
        /// logged so the rest of the paint still finishes.
        /// </summary>
        private void DrawDistanceInfo(Graphics g, PointF pt, float markerSize)
        {
            try
            {
                bool useMile = ProgramStorage.ProgramConfig.DistanceMetric == DistanceMetricEnum.Mile;
                // qsoDistance is in kilometres; 1.609344 km per mile, so 1609.344 km shows as
                // 1,000 mi.
                double displayDistance = useMile ? qsoDistance / 1.609344 : qsoDistance;
                string unitLabel = useMile ? "mi" : "km";
                string distToNice;
                // At 1000 or more the value is rounded with group separators (1234.5 → "1,235");
                // below that one decimal is kept (87.26 → "87.3"). Separators follow the current
                // culture.
                if (displayDistance >= 1000)
                    distToNice = $"{displayDistance:N0} {unitLabel}";
                else
                    distToNice = $"{displayDistance:F1} {unitLabel}";

                string bearingStr = $"AZ/ZA {myBearing:N0}°/{theirBearing:N0}°";
                string distStr = "Dist " + distToNice;

                // Font grows with zoom but stays between 7 and 11 points: zoom 1 gives 8, zoom 4
                // would give 16 and is capped at 11.
                float baseFontSize = Math.Max(7f, Math.Min(11f, 8f * (float)Math.Sqrt(zoomLevel)));
                using (Font infoFont = new Font("Segoe UI", baseFontSize, FontStyle.Regular))
                {
                    SizeF bearSize = g.MeasureString(bearingStr, infoFont);
                    SizeF distSize = g.MeasureString(distStr, infoFont);

                    float textW = Math.Max(bearSize.Width, distSize.Width) + 10;
                    float textH = bearSize.Height + distSize.Height + 6;

                    // The box goes to the right of the marker and flips to the left if it would
                    // pass within 4 px of the right edge; it is then kept 2 px inside the top and
                    // bottom.
                    float boxX = pt.X + markerSize + 6;
                    float boxY = pt.Y - textH / 2;

                    if (boxX + textW > Width - 4)
                        boxX = pt.X - markerSize - 6 - textW;
                    if (boxY < 2)
                        boxY = 2;
                    if (boxY + textH > Height - 2)
                        boxY = Height - 2 - textH;

                    // Background rounded rect
                    float r = 4;
                    using (var bgBrush = new SolidBrush(Color.FromArgb(180, 10, 10, 30)))
                    using (var path = new GraphicsPath())
                    {
                        // Four quarter arcs of radius 4, clockwise from the top-left corner;
                        // CloseFigure joins them with straight edges.
                        path.AddArc(boxX, boxY, r * 2, r * 2, 180f, 90f);
                        path.AddArc(boxX + textW - r * 2, boxY, r * 2, r * 2, 270f, 90f);
                        path.AddArc(boxX + textW - r * 2, boxY + textH - r * 2, r * 2, r * 2, 0f, 90f);
                        path.AddArc(boxX, boxY + textH - r * 2, r * 2, r * 2, 90f, 90f);
                        path.CloseFigure();
                        g.FillPath(bgBrush, path);
                    }

                    // Border
                    using (var borderPen = new Pen(Color.FromArgb(100, 150, 200, 255), 1f))
                    using (var path2 = new GraphicsPath())
                    {
                        // Same rounded outline built again for the border, because the fill path
                        // is disposed above.
                        path2.AddArc(boxX, boxY, r * 2, r * 2, 180f, 90f);
                        path2.AddArc(boxX + textW - r * 2, boxY, r * 2, r * 2, 270f, 90f);
                        path2.AddArc(boxX + textW - r * 2, boxY + textH - r * 2, r * 2, r * 2, 0f, 90f);
                        path2.AddArc(boxX, boxY + textH - r * 2, r * 2, r * 2, 90f, 90f);
                        path2.CloseFigure();
                        g.DrawPath(borderPen, path2);
                    }

                    // Text
                    float nx = boxX + 5;
                    float ny = boxY + 3;
                    using (var textBrush = new SolidBrush(Color.FromArgb(240, 220, 230, 255)))
                    {
                        // ClearType text rendering is set on the shared Graphics and stays in
                        // effect for the rest of this paint.
                        g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                        g.DrawString(bearingStr, infoFont, textBrush, nx, ny);
                        g.DrawString(distStr, infoFont, textBrush, nx, ny + bearSize.Height);
                    }
                }
            }
            catch (Exception exp)
            {
                LogWriter.Write($"{nameof(DrawDistanceInfo)}", exp, LogWriter.LogTarget.File,
                    $"Function = {nameof(DrawDistanceInfo)} ", $"Class = {nameof(UCMapImage)} ");
            }
        }

        /// <summary>
        /// Draws a soft glow 2.2 times the radius, a disk shaded from a lighter centre to the given
        /// colour, and a white ring.
        /// </summary>
        private void DrawMarkerWithGlow(Graphics g, PointF pt, Color color, float radius)
        {
            // Outer glow
            using (var glowPath = new GraphicsPath())
            {
                float glowR = radius * 2.2f;
                glowPath.AddEllipse(pt.X - glowR, pt.Y - glowR, glowR * 2, glowR * 2);
                using (var glowBrush = new PathGradientBrush(glowPath))
                {
                    glowBrush.CenterColor = Color.FromArgb(50, color);
                    glowBrush.SurroundColors = new[] { Color.FromArgb(0, color) };
                    g.FillPath(glowBrush, glowPath);
                }
            }

            // Main marker with gradient
            using (var markerPath = new GraphicsPath())
            {
                markerPath.AddEllipse(pt.X - radius, pt.Y - radius, radius * 2, radius * 2);
                using (var markerBrush = new PathGradientBrush(markerPath))
                {
                    // ControlPaint.Light gives a lighter shade of the colour for the highlight in
                    // the centre.
                    markerBrush.CenterColor = Color.FromArgb(255, ControlPaint.Light(color));
                    markerBrush.SurroundColors = new[] { color };
                    g.FillPath(markerBrush, markerPath);
                }
            }

            // White ring
            float ringWidth = Math.Max(1f, radius * 0.15f);
            using (var ringPen = new Pen(Color.White, ringWidth))
            {
                g.DrawEllipse(ringPen, pt.X - radius, pt.Y - radius, radius * 2, radius * 2);
            }
        }

        /// <summary>
        /// Inverse of LatLongToPictureBoxCoords. With the same numbers (base scale 0.5, zoom 2,
        /// offset −200), screen x 800 gives (800 + 200) / 1.0 = 1000 in bitmap pixels.
        /// </summary>
        private PointF ScreenToImageCoords(Point screenPt)
        {
            Image img = mapImageCache ?? Image ?? widthImage;
            if (img == null) return PointF.Empty;

            // Reverse: screen → base-scale → zoom-pan → bitmap
            float baseScaleX = (float)Width / img.Width;
            float baseScaleY = (float)Height / img.Height;
            float scaleX = baseScaleX * zoomLevel;
            float scaleY = baseScaleY * zoomLevel;
            float offsetX = panOffset.X * baseScaleX;
            float offsetY = panOffset.Y * baseScaleY;

            float x = (screenPt.X - offsetX) / scaleX;
            float y = (screenPt.Y - offsetY) / scaleY;

            return new PointF(x, y);
        }

        /// <summary>
        /// Treats the bitmap as an equirectangular world map: x 0..width gives longitude −180..180,
        /// and y 0..height gives latitude 90..−90. Example: 1600×800, point (800, 400) gives 0, 0.
        /// Points off the image give values outside these ranges.
        /// </summary>
        private LatLong BitmapToLatLong(PointF bitmapPt)
        {
            Image img = mapImageCache ?? Image ?? widthImage;
            if (img == null) return null;

            double longitude = bitmapPt.X * 360.0 / img.Width - 180.0;
            double latitude = (img.Height - bitmapPt.Y) * 180.0 / img.Height - 90.0;

            return new LatLong { Longitude = longitude, Latitude = latitude };
        }

        /// <summary>
        /// Keeps the zoomed image covering the control. Since the image spans the control at zoom
        /// 1, the fit test below holds only at zoom 1, which centres the image with pan 0.
        /// </summary>
        private void ClampPanOffset()
        {
            Image img = mapImageCache ?? Image ?? widthImage;
            if (img == null) return;

            float baseScaleX = (float)Width / img.Width;
            float baseScaleY = (float)Height / img.Height;
            float scaledWidth = img.Width * zoomLevel;
            float scaledHeight = img.Height * zoomLevel;

            // X: if scaled image fits within window, center it
            if (scaledWidth * baseScaleX <= Width)
            {
                panOffset.X = (Width / baseScaleX - img.Width * zoomLevel) / 2f;
            }
            else
            {
                // Example: image width 1600, zoom 2: pan is limited to −1600..0, so neither edge
                // of the map moves into view past the control.
                float minX = -(scaledWidth - Width / baseScaleX);
                panOffset.X = Math.Max(minX, Math.Min(0, panOffset.X));
            }

            // Y: same logic for vertical
            if (scaledHeight * baseScaleY <= Height)
            {
                panOffset.Y = (Height / baseScaleY - img.Height * zoomLevel) / 2f;
            }
            else
            {
                float minY = -(scaledHeight - Height / baseScaleY);
                panOffset.Y = Math.Max(minY, Math.Min(0, panOffset.Y));
            }
        }

        /// <summary>
        /// Also reached from Clear, ResetMapImage and a middle click.
        /// </summary>
        public void ResetZoom()
        {
            zoomLevel = 1.0f;
            panOffset = PointF.Empty;
            Invalidate();
        }

        /// <summary>
        /// Chooses zoom and pan so both points and the route fit with 20% padding, centred. Any
        /// failure falls back to zoom 1 with no pan.
        /// </summary>
        private void FitZoomToPoints(LatLong p1, LatLong p2)
        {
            Image img = mapImageCache ?? Image ?? widthImage;
            // Falls back when there is no image or the control has no size yet.
            if (img == null || Width <= 0 || Height <= 0)
            {
                zoomLevel = 1.0f;
                panOffset = PointF.Empty;
                return;
            }

            try
            {
                // Convert both points to bitmap coordinates
                LatLong bp1 = FwGraphic.ConvertToBitmapCoordinates(p1, img.Width, img.Height);
                LatLong bp2 = FwGraphic.ConvertToBitmapCoordinates(p2, img.Width, img.Height);
                if (bp1 == null || bp2 == null)
                {
                    zoomLevel = 1.0f;
                    panOffset = PointF.Empty;
                    return;
                }

                float x1 = (float)Math.Min(bp1.Longitude, bp2.Longitude);
                float x2 = (float)Math.Max(bp1.Longitude, bp2.Longitude);
                float y1 = (float)Math.Min(bp1.Latitude, bp2.Latitude);
                float y2 = (float)Math.Max(bp1.Latitude, bp2.Latitude);

                // Include route points too for better visibility
                if (fullRoute != null)
                {
                    var prev = p1;
                    foreach (var node in fullRoute)
                    {
                        // Skip antimeridian-crossing segments
                        if (Math.Abs(prev.Longitude - node.Longitude) > 90)
                        {
                            prev = node;
                            continue;
                        }
                        LatLong rp = FwGraphic.ConvertToBitmapCoordinates(node, img.Width, img.Height);
                        if (rp != null)
                        {
                            x1 = Math.Min(x1, (float)rp.Longitude);
                            x2 = Math.Max(x2, (float)rp.Longitude);
                            y1 = Math.Min(y1, (float)rp.Latitude);
                            y2 = Math.Max(y2, (float)rp.Latitude);
                        }
                        prev = node;
                    }
                }

                // Ensure minimum bounding box (10px x 10px) to prevent extreme zoom on nearby stations
                float displayWidth = x2 - x1;
                float displayHeight = y2 - y1;
                const float minZoomWidth = 10f;
                const float minZoomHeight = 10f;
                if (displayWidth < minZoomWidth) displayWidth = minZoomWidth;
                if (displayHeight < minZoomHeight) displayHeight = minZoomHeight;

                // Add 20% padding (adjusted after minimum bbox is applied)
                float padding = 0.20f;
                float padX = displayWidth * padding;
                float padY = displayHeight * padding;
                x1 -= padX;
                x2 += padX;
                y1 -= padY;
                y2 += padY;

                // Calculate zoom to fit bounding box
                float baseScaleX = (float)Width / img.Width;
                float baseScaleY = (float)Height / img.Height;
                float bboxWidth = x2 - x1;
                float bboxHeight = y2 - y1;
                // Example: image 1600×800 and a padded box of 200×100 give 8 both ways, so zoom 8;
                // the result is clamped to 1..12.
                float zoomX = img.Width / bboxWidth;
                float zoomY = img.Height / bboxHeight;
                float fitZoom = Math.Min(zoomX, zoomY);
                zoomLevel = Math.Max(1.0f, Math.Min(12.0f, fitZoom));

                // Pan: center the bounding box
                float centerX = (x1 + x2) / 2f;
                float centerY = (y1 + y2) / 2f;
                // Width / baseScaleX is the image width, so this puts the box centre at the middle
                // of the control at the chosen zoom.
                panOffset.X = Width / baseScaleX / 2f - centerX * zoomLevel;
                panOffset.Y = Height / baseScaleY / 2f - centerY * zoomLevel;

                // Clamping can move the box off centre when it is near the map edge.
                ClampPanOffset();
            }
            catch (Exception exp)
            {
                LogWriter.Write($"{nameof(FitZoomToPoints)}", exp, LogWriter.LogTarget.File,
                    $"Function = {nameof(FitZoomToPoints)} ", $"Class = {nameof(UCMapImage)} ");
                zoomLevel = 1.0f;
                panOffset = PointF.Empty;
            }
        }

        /// <summary>
        /// Zooms about the mouse pointer, keeping the map point under the pointer fixed.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            try
            {
                base.OnMouseWheel(e);

                float oldZoom = zoomLevel;

                // Step: slow at low zoom, fast at high zoom
                float zoomStep = e.Delta > 0 ? 0.15f : -0.15f;
                zoomStep *= Math.Max(1.0f, zoomLevel * 0.3f);

                zoomLevel = Math.Max(1.0f, Math.Min(12.0f, zoomLevel + zoomStep));

                // At the 1 or 12 limit the zoom does not change, so nothing is repainted.
                if (Math.Abs(zoomLevel - oldZoom) < 0.001f)
                    return;

                Image img = mapImageCache ?? Image ?? widthImage;
                if (img != null)
                {
                    float baseScaleX = (float)Width / img.Width;
                    float baseScaleY = (float)Height / img.Height;
                    // Finds the bitmap point under the pointer at the old zoom, then solves for
                    // the pan that puts it under the pointer at the new zoom.
                    float mouseBitmapX = (e.X / baseScaleX - panOffset.X) / oldZoom;
                    float mouseBitmapY = (e.Y / baseScaleY - panOffset.Y) / oldZoom;
                    panOffset.X = e.X / baseScaleX - mouseBitmapX * zoomLevel;
                    panOffset.Y = e.Y / baseScaleY - mouseBitmapY * zoomLevel;
                }

                ClampPanOffset();
                Invalidate();
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp, LogWriter.LogTarget.File, $"Function = {nameof(OnMouseWheel)} ", $"Class = {nameof(UCMapImage)} ");
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                base.OnMouseDown(e);
                // Dragging starts only when zoomed in; at zoom 1 there is nothing to pan.
                if (e.Button == MouseButtons.Left && zoomLevel > 1.01f)
                {
                    isDragging = true;
                    lastMousePos = e.Location;
                    panStart = panOffset;
                    Cursor = Cursors.SizeAll;
                }
                else if (e.Button == MouseButtons.Middle)
                {
                    ResetZoom();
                }
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp, LogWriter.LogTarget.File, $"Function = {nameof(OnMouseDown)} ", $"Class = {nameof(UCMapImage)} ");
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                base.OnMouseMove(e);
                if (isDragging)
                {
                    Image img = mapImageCache ?? Image ?? widthImage;
                    if (img != null)
                    {
                        float baseScaleX = (float)Width / img.Width;
                        float baseScaleY = (float)Height / img.Height;
                        // Mouse movement in screen pixels is divided by the base scale, because
                        // panOffset is kept in unzoomed bitmap units.
                        panOffset.X = panStart.X + (e.X - lastMousePos.X) / baseScaleX;
                        panOffset.Y = panStart.Y + (e.Y - lastMousePos.Y) / baseScaleY;
                        ClampPanOffset();
                        Invalidate();
                    }
                }
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp, LogWriter.LogTarget.File, $"Function = {nameof(OnMouseMove)} ", $"Class = {nameof(UCMapImage)} ");
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                base.OnMouseUp(e);
                if (isDragging)
                {
                    isDragging = false;
                    Cursor = Cursors.Default;
                    // A drag of more than 3 px on either axis ends here; a shorter one counts as a
                    // click and raises the event.
                    if (Math.Abs(e.X - lastMousePos.X) > 3 || Math.Abs(e.Y - lastMousePos.Y) > 3)
                        return;
                }

                // Any release that is not a longer drag, of any button, raises the click event.
                PointF bitmapPt = ScreenToImageCoords(e.Location);
                LatLong ll = BitmapToLatLong(bitmapPt);
                if (ll != null)
                {
                    string locator = GridSquare.LatLongToLocator(ll);
                    mapClick?.Invoke(locator, ll, e.Location);
                }
            }
            catch (Exception exp)
            {
                LogWriter.Write(exp, LogWriter.LogTarget.File, $"Function = {nameof(OnMouseUp)} ", $"Class = {nameof(UCMapImage)} ");
            }
        }

        /// <summary>
        /// Same conversion as a click, for any control pixel; returns an empty string when there is
        /// no image or on error.
        /// </summary>
        public string GetClickPosition(int x, int y)
        {
            try
            {
                PointF bitmapPt = ScreenToImageCoords(new Point(x, y));
                LatLong ll = BitmapToLatLong(bitmapPt);
                if (ll == null) return string.Empty;
                return GridSquare.LatLongToLocator(ll);
            }
            catch (Exception exp)
            {
                LogWriter.Write($"{nameof(GetClickPosition)}", exp, LogWriter.LogTarget.File, $"Function = {nameof(GetClickPosition)} ", $"Class = {nameof(UCMapImage)} ");
                return string.Empty;
            }
        }
        #endregion protected

        #region private
        /// <summary>
        /// EventHandler signature so Clear can pass it to Invoke when called off the UI thread.
        /// </summary>
        private void ResetMapImage(object sender, EventArgs e)
        {
            SetMapImage(widthImage);
            ResetZoom();
        }
        #endregion private
    }
}
