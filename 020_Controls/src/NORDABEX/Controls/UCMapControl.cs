/*
 * A Windows Forms user control that shows a GMap.NET map with a locator text box, a beam/distance
 * readout and a hint icon. Station coordinates come from the running configuration, either when
 * the control loads or later when user initialisation completes. Setting them centres the map,
 * places a station marker and computes the path from the map centre to the station. Right-button
 * release, typing a valid locator or assigning GridSquare each go through CalculatePath, which
 * updates the beam readout and raises LocationChangedEvent and GridChangedEvent. Internet status
 * switches tile access between server-plus-cache and cache only; the static subscriptions made in
 * Load are removed when the handle is destroyed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using Constants = NORDABEX.Common.Constants;

namespace NORDABEX.Controls
{
    using System.ComponentModel;

    public class UCMapControl : NORDABEXControlBase
    {
        #region Callback

        /// <summary>
        /// Receives a locator string. Clear raises it with an empty string, and CalculatePath
        /// raises it with the GridSquare property, which is empty whenever the locator box holds an
        /// invalid value.
        /// </summary>
        public delegate void GridChangedHandler(string gridSquare);

        public event GridChangedHandler GridChangedEvent;

        /// <summary>
        /// Receives the map centre coordinates after each path calculation made with notification.
        /// </summary>
        public delegate void LocationChangedHandler(LatLong coordinates);

        public event LocationChangedHandler LocationChangedEvent;

        #endregion

        #region Private Fields

        /// <summary>
        /// Holds the locator rectangles drawn by DrawGridSquare; they build up across calls until
        /// Clear empties the overlay.
        /// </summary>
        private GMapOverlay polyOverlay = new GMapOverlay("polygons");
        private GMapOverlay gsOverlay = new GMapOverlay("gridsquare");
        /// <summary>
        /// Holds at most one great-circle route, because DrawGreatCircleRoute clears its routes
        /// before adding a new one.
        /// </summary>
        private GMapOverlay rtOverlay = new GMapOverlay("routes");
        /// <summary>
        /// Holds the station marker. Clear rebuilds the map's overlay list with this overlay alone,
        /// so the marker survives a Clear.
        /// </summary>
        private GMapOverlay markerOverlay = new GMapOverlay("markers");
        /// <summary>
        /// Reference end of every path calculation; the StationCoordinates setter replaces it only
        /// with a Valid value.
        /// </summary>
        private LatLong stationCoordinates = new LatLong();
        /// <summary>
        /// Number of extra locator pairs passed to LatLongToLocator; the property keeps it within
        /// 0..3, and it starts at 0.
        /// </summary>
        private int gridsquarePrecision;
        private IContainer components;
        private GMapControl mapControl;
        private UCGridSquare gridSquare;
        private UCHint ucHint;
        private UCBeamDistance uccluster;
        private TableLayoutPanel tableLayoutPanel;

        #endregion


        #region Constructor

        public UCMapControl()
        {
            this.InitializeComponent();

            // Keeps the map from taking focus when the mouse passes over it, so typing in the
            // locator box is not interrupted.
            this.mapControl.DisableFocusOnMouseEnter = true;
        }

        #endregion

        #region Private Events

        /// <summary>
        /// Subscribes to the static connectivity and user-init events, then sets up the provider,
        /// tile access mode and cache. It applies station coordinates only if the user is already
        /// initialised; otherwise ProgramStorage_UserInitEvent applies them later. The finally
        /// block always resumes layout and restores the cursor, even if setup throws.
        /// </summary>
        private void mapControl_Load(object sender, EventArgs e)
        {
            try
            {
                Constants.InternetStatusEvent += Constants_InternetStatusEvent;
                ProgramStorage.UserInitEvent += ProgramStorage_UserInitEvent;

                this.mapControl.SuspendLayout();

                Cursor = Cursors.WaitCursor;

                // config map              
                this.mapControl.MapProvider = GoogleTerrainMapProvider.Instance;

                // The connectivity state at load time chooses the access mode; later changes
                // arrive through Constants_InternetStatusEvent.
                if (Constants.InternetConnected)
                {
                    this.mapControl.Manager.Mode = AccessMode.ServerAndCache;
                }
                else
                {
                    this.mapControl.Manager.Mode = AccessMode.CacheOnly;

                    // Skips logging inside the designer, where there is no connection and the
                    // message would be noise.
                    if (!this.DesignMode)
                    {
                        LogWriter.Write("Map server offline.", LogWriter.Level.Error);
                    }
                }

                // map setup
                this.mapControl.MouseWheelZoomType = MouseWheelZoomType.MousePositionWithoutCenter;
                this.mapControl.CacheLocation = Constants.Log4OM2Folder;
                // Asks the tile manager to optimise its cache database after the cache location
                // has been set above.
                this.mapControl.Manager.OptimizeMapDb(null);
                this.mapControl.Refresh();

                if (ProgramStorage.RunningConfig != null && ProgramStorage.UserInitialized)
                {
                    // Explicit coordinates take precedence; the locator is converted to
                    // coordinates only when they are not Valid.
                    if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
                    {
                        this.StationCoordinates = ProgramStorage.RunningConfig.StationCoordinates;
                    }
                    else if (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.StationLocator))
                    {
                        this.StationCoordinates = NORDABEX.Common.GridSquare.LocatorToLatLong(ProgramStorage.RunningConfig.StationLocator);
                    }
                }
            }
            catch (Exception ex)
            {
                if (!this.DesignMode)
                {
                    LogWriter.Write(ex);
                }
            }
            finally
            {
                this.mapControl.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Public Properties

        public UCBeamDistance BeamDistance => this.uccluster;

        public double ShortPath => this.uccluster.ShortPath;

        public double LongPath => this.uccluster.LongPath;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LatLong StationCoordinates
        {
            get => this.stationCoordinates;
            // Silently ignores values that are not Valid. A value of exactly 0,0 is stored but
            // treated as unset: no recentring, no marker, no path and no locator text.
            set
            {
                if (value.Valid)
                {
                    this.stationCoordinates = value;

                    try
                    {
                        if (this.stationCoordinates != null)
                        {
                            // Clear empties the locator text and raises GridChangedEvent with an
                            // empty string. Because the new locator text is written only after
                            // CalculatePath, the GridChangedEvent raised there also carries an
                            // empty string.
                            if (this.stationCoordinates.Latitude != 0 || this.stationCoordinates.Longitude != 0)
                            {
                                // override map position
                                this.mapControl.Position = new PointLatLng(this.stationCoordinates.Latitude, this.stationCoordinates.Longitude);

                                // double check
                                if (this.mapControl.Position.Lat != 0 || this.mapControl.Position.Lng != 0)
                                {
                                    // remove existing marker from ovelay
                                    this.Clear();
                                    // Removes the previous marker so only one station marker is
                                    // shown.
                                    this.markerOverlay.Markers.Clear();

                                    // create new marker and add it on overlay
                                    GMapMarker marker = new GMarkerGoogle(this.mapControl.Position, Resources.station);
                                    this.markerOverlay.Markers.Add(marker);
                                    this.mapControl.Overlays.Add(this.markerOverlay);
                                }

                                // calculate beam direction and distance
                                this.CalculatePath(true);

                                // calc grid square
                                this.gridSquare.Text = NORDABEX.Common.GridSquare.LatLongToLocator(this.stationCoordinates, this.gridsquarePrecision);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Clamps into 0..3, so 5 is stored as 3 and -1 as 0.
        /// </summary>
        public int GridsquarePrecision
        {
            get => this.gridsquarePrecision;
            set
            {
                if (value < 0)
                {
                    this.gridsquarePrecision = 0;
                }
                else if (value > 3)
                {
                    this.gridsquarePrecision = 3;
                }
                else
                {
                    this.gridsquarePrecision = value;
                }
            }
        }

        public int MaxZoom
        {
            get => this.mapControl.MaxZoom;
            set => this.mapControl.MaxZoom = value;
        }

        public int MinZoom
        {
            get => this.mapControl.MinZoom;
            set => this.mapControl.MinZoom = value;
        }

        public double Zoom
        {
            get => this.mapControl.Zoom;
            set => this.mapControl.Zoom = value;
        }

        /// <summary>
        /// Returns an empty string while the box content is not a valid locator. Assigning it goes
        /// through SetGridSquare, which redraws the map.
        /// </summary>
        public string GridSquare
        {
            get
            {
                if (!this.gridSquare.Valid) return string.Empty;
                return this.gridSquare.Text;
            }

            set => this.SetGridSquare(value);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Unsubscribes from the static events, which would otherwise keep referencing this control
        /// and deliver calls to it after its handle is gone.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);

            try
            {
                Constants.InternetStatusEvent -= Constants_InternetStatusEvent;
                ProgramStorage.UserInitEvent -= ProgramStorage_UserInitEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Runs when user initialisation finishes, and applies the same coordinate-or-locator
        /// precedence as the Load handler.
        /// </summary>
        private void ProgramStorage_UserInitEvent(bool IsComplete)
        {
            try
            {
                if (IsComplete)
                {
                    if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
                    {
                        this.StationCoordinates = ProgramStorage.RunningConfig.StationCoordinates;
                    }
                    else if (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.StationLocator))
                    {
                        this.StationCoordinates = NORDABEX.Common.GridSquare.LocatorToLatLong(ProgramStorage.RunningConfig.StationLocator);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Switches tile access so that, when offline, cached tiles are used without any server
        /// requests.
        /// </summary>
        private void Constants_InternetStatusEvent(bool IsConnected)
        {
            try
            {
                if (IsConnected)
                {
                    this.mapControl.Manager.Mode = AccessMode.ServerAndCache;
                }
                else
                {
                    this.mapControl.Manager.Mode = AccessMode.CacheOnly;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Recentres on the station only; it does not recompute the path or raise any events.
        /// </summary>
        public void Reset()
        {
            try
            {
                this.mapControl.Position = new PointLatLng(this.stationCoordinates.Latitude, this.stationCoordinates.Longitude);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Null or empty input is ignored and leaves the map unchanged. Any other input clears the
        /// map first, so an invalid locator leaves the map and box empty. A valid locator is
        /// outlined, centred at zoom 10, written to the box, and then the path is computed and
        /// events are raised.
        /// </summary>
        private void SetGridSquare(string gridSquare)
        {
            try
            {
                if (string.IsNullOrEmpty(gridSquare)) return;

                this.Clear();

                if (NORDABEX.Common.GridSquare.Valid(gridSquare))
                {
                    LatLong coordinates = NORDABEX.Common.GridSquare.LocatorToLatLong(gridSquare);

                    this.DrawGridSquare(gridSquare, Color.Black);

                    this.mapControl.Position = new PointLatLng(coordinates.Latitude, coordinates.Longitude);

                    this.mapControl.Zoom = 10;

                    this.gridSquare.Text = gridSquare;

                    this.CalculatePath(true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// The getter reports the current map centre. The setter moves the centre for Valid values
        /// only, without recomputing the path or raising events.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LatLong Coordinates
        {
            get => new LatLong(this.mapControl.Position.Lat, this.mapControl.Position.Lng);

            set
            {
                if (value.Valid)
                {
                    this.mapControl.Position = new PointLatLng(value.Latitude, value.Longitude);
                    this.mapControl.Refresh();
                }
            }
        }

        /// <summary>
        /// Clamps to the current zoom limits; with the designer values 0..18, a request of 25
        /// becomes 18. On an exception it falls back to MinZoom, and the map is refreshed in every
        /// case.
        /// </summary>
        public void SetZoom(double zoom)
        {
            try
            {
                if (zoom < this.mapControl.MinZoom)
                {
                    this.mapControl.Zoom = this.mapControl.MinZoom;
                }
                else if (zoom > this.mapControl.MaxZoom)
                {
                    this.mapControl.Zoom = this.mapControl.MaxZoom;
                }
                else
                {
                    this.mapControl.Zoom = zoom;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                this.mapControl.Zoom = this.mapControl.MinZoom;
            }
            finally
            {
                this.mapControl.Refresh();
            }
        }

        /// <summary>
        /// Removes the routes, polygons, locator text and beam readout. The overlay list is rebuilt
        /// with only the marker overlay, and listeners are told that the locator is now empty.
        /// </summary>
        public void Clear()
        {
            try
            {
                this.rtOverlay.Clear();
                this.polyOverlay.Clear();
                this.gsOverlay.Clear();
                this.uccluster.Clear();
                this.gridSquare.Text = string.Empty;
                this.gridSquare.Clear();

                this.mapControl.Overlays.Clear();
                this.mapControl.Overlays.Add(this.markerOverlay);
                this.mapControl.Refresh();

                this.GridChangedEvent?.Invoke(string.Empty);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        public void DrawGridSquare(string gridSquareText, Color gsColor)
        {
            try
            {
                List<string> gridSquares = new List<string> { gridSquareText };
                this.DrawGridSquare(gridSquares, gsColor);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// For each locator, two corner points are taken by appending the lowest and highest letter
        /// suffixes and converting them. The rectangle is then built from their latitudes and
        /// longitudes in the order c1/c1, c1/c2, c2/c2, c2/c1. A length other than 4 or 6 leaves c1
        /// and c2 unchanged: they keep the previous entry's corners, or the default LatLong for the
        /// first entry.
        /// </summary>
        public void DrawGridSquare(List<string> gridSquares, Color gsColor)
        {
            try
            {
                LatLong c1 = new LatLong();
                LatLong c2 = new LatLong();

                List<PointLatLng> points;


                foreach (string gridsquareText in gridSquares)
                {
                    points = new List<PointLatLng>();

                    // check length
                    if (gridsquareText.Length == 4)
                    {
                        c1 = NORDABEX.Common.GridSquare.LocatorToLatLong(gridsquareText + "aa");
                        c2 = NORDABEX.Common.GridSquare.LocatorToLatLong(gridsquareText + "xx");
                    }

                    // check length
                    if (gridsquareText.Length == 6)
                    {
                        c1 = NORDABEX.Common.GridSquare.LocatorToLatLong(gridsquareText + "aaa");
                        c2 = NORDABEX.Common.GridSquare.LocatorToLatLong(gridsquareText + "xxx");
                    }

                    points.Add(new PointLatLng(c1.Latitude, c1.Longitude));
                    points.Add(new PointLatLng(c1.Latitude, c2.Longitude));
                    points.Add(new PointLatLng(c2.Latitude, c2.Longitude));
                    points.Add(new PointLatLng(c2.Latitude, c1.Longitude));

                    GMapPolygon polygon = new GMapPolygon(points, gridsquareText);
                    // The fill is gsColor at alpha 50 so the tiles stay visible; the outline is
                    // always red, whatever gsColor is.
                    polygon.Fill = new SolidBrush(Color.FromArgb(50, gsColor));
                    polygon.Stroke = new Pen(Color.Red, 1);

                    this.polyOverlay.Polygons.Add(polygon);
                }

                this.mapControl.Overlays.Add(this.polyOverlay);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reacts only to the right button. It uses the current map centre, not the clicked point.
        /// Because CalculatePath runs before the locator text is updated, its GridChangedEvent
        /// carries the previous text.
        /// </summary>
        private void mapControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.CalculatePath(true);

                this.gridSquare.Text = NORDABEX.Common.GridSquare.LatLongToLocator(this.Coordinates, this.gridsquarePrecision);
            }
        }

        /// <summary>
        /// Computes the beam from the map centre to the station. The finally block raises the
        /// events even if the calculation throws; every call in this class passes true.
        /// </summary>
        private void CalculatePath(bool notify)
        {
            try
            {
                LatLong myCoordinates = new LatLong(this.mapControl.Position.Lat, this.mapControl.Position.Lng);

                this.uccluster.Calculate(myCoordinates, this.stationCoordinates);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                if (notify)
                {
                    this.LocationChangedEvent?.Invoke(new LatLong(this.mapControl.Position.Lat, this.mapControl.Position.Lng));
                    this.GridChangedEvent?.Invoke(this.GridSquare);
                }
            }
        }

        /// <summary>
        /// Fires on every key release, so the map follows the box as soon as its text forms a valid
        /// locator; the text is trimmed before conversion.
        /// </summary>
        private void gridSquare_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.gridSquare.Valid)
            {
                LatLong c = NORDABEX.Common.GridSquare.LocatorToLatLong(this.gridSquare.Text.Trim());
                PointLatLng g = new PointLatLng(c.Latitude, c.Longitude);
                this.mapControl.Position = g;

                this.CalculatePath(true);
            }
        }

        /// <summary>
        /// Zoom levels above 16 (17 and 18 with the designer MaxZoom) use satellite imagery; lower
        /// levels use terrain.
        /// </summary>
        private void mapControl_OnMapZoomChanged ()
        {
            try
            {
                if (this.mapControl.Zoom > 16)
                {
                    this.mapControl.MapProvider = GoogleSatelliteMapProvider.Instance;
                }
                else
                {
                    this.mapControl.MapProvider = GoogleTerrainMapProvider.Instance;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Converts both locators to coordinates and delegates to the coordinate overload.
        /// </summary>
        public void DrawGreatCircleRoute(string loc1, string loc2, Color color)
        {
            this.DrawGreatCircleRoute(NORDABEX.Common.GridSquare.LocatorToLatLong(loc1), NORDABEX.Common.GridSquare.LocatorToLatLong(loc2), color);
        }

        public void DrawGreatCircleRoute(LatLong coordinate1, LatLong coordinate2, Color color)
        {
            try
            {
                PointLatLng a = new PointLatLng(coordinate1.Latitude, coordinate1.Longitude);
                PointLatLng b = new PointLatLng(coordinate2.Latitude, coordinate2.Longitude);

                // Identical endpoints give a central angle of 0, so Sin(u) would be 0 in
                // GetGreatCircleMidPoint and produce NaN points; returning early avoids that.
                if (a == b) { return; }


                // 100 interpolated points plus both endpoints give a smooth curve on the Mercator
                // map.
                List<PointLatLng> points = this.GetGreatCircleRoutePointLatLngs(a, b, 100);

                this.rtOverlay.Routes.Clear();

                GMapRoute route = new GMapRoute(points, "Path");

                route.Stroke = new Pen(color, 1);

                this.rtOverlay.Routes.Add(route);

                this.mapControl.RoutesEnabled = true;
                this.mapControl.Overlays.Add(this.rtOverlay);
                this.mapControl.UpdateRouteLocalPosition(route);
                this.Refresh();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Calculates points on a path between two points on the surface of a spere (http://en.wikipedia.org/wiki/Slerp).
        /// </summary>
        /// <param name="c1">The first point.</param>
        /// <param name="c2">The second point.</param>
        /// <param name="s">Number of points to calculate (>1).</param>
        /// <returns>List of calculated points.</returns>
        private List<PointLatLng> GetGreatCircleRoutePointLatLngs(PointLatLng c1, PointLatLng c2, int s)
        {
            // With s of 1 or less no interpolation steps exist, so the call is rejected.
            if (s <= 1)
            {
                throw new ArgumentException(@"Not enought points");
            }

            // The capacity covers c1, the s computed points and c2.
            List<PointLatLng> points = new List<PointLatLng>(s + 2) { c1 };

            double d;
            int i;

            // convert to radians
            double lat1 = FwGraphic.DegToRad(c1.Lat);
            double lon1 = FwGraphic.DegToRad(c1.Lng);
            double lat2 = FwGraphic.DegToRad(c2.Lat);
            double lon2 = FwGraphic.DegToRad(c2.Lng);

            // u = angle between the 2 points
            double u = this.GetDistance(lat1, lon1, lat2, lon2);

            // add points
            double I;
            // u, the central angle in radians, is scaled by the fraction d. d runs 1/s, 2/s and so
            // on, ending near 1, so the last computed point lies at (or within rounding of) c2
            // before c2 is appended. With s = 100 the list holds 102 points.
            I = 1d / s;
            d = I;

            for (i = 0; i < s; i++)
            {
                PointLatLng score = this.GetGreatCircleMidPoint(d, u, lat1, lon1, lat2, lon2);
                points.Add(score);

                // advance d to the next point
                d += I;
            }

            // add last point c2
            points.Add(c2);

            return points;
        }

        /// <summary>
        /// Spherical linear interpolation: A and B weight the two endpoint unit vectors for
        /// fraction d of angle u. The blended vector is converted back to latitude and longitude
        /// with Atan2. At d = 0.5, A = B = sin(u/2)/sin(u), giving the midpoint.
        /// </summary>
        private PointLatLng GetGreatCircleMidPoint(double d, double u, double lat1, double lon1, double lat2, double lon2)
        {
            double A = Math.Sin((1 - d) * u) / Math.Sin(u);
            double B = Math.Sin(d * u) / Math.Sin(u);
            double x = A * Math.Cos(lat1) * Math.Cos(lon1) + B * Math.Cos(lat2) * Math.Cos(lon2);
            double y = A * Math.Cos(lat1) * Math.Sin(lon1) + B * Math.Cos(lat2) * Math.Sin(lon2);
            double latm = Math.Atan2(A * Math.Sin(lat1) + B * Math.Sin(lat2), Math.Sqrt(x * x + y * y));
            double lonm = Math.Atan2(y, x);

            return new PointLatLng(FwGraphic.RadToDeg(latm), FwGraphic.RadToDeg(lonm));
        }

        /// <summary>
        /// Haversine central angle between two points given in radians, with the result also in
        /// radians. Example: from (0,0) to (0, π/2), the sum is sin²(π/4) = 0.5, so the result is
        /// 2·asin(√0.5) = 2·π/4 = π/2.
        /// </summary>
        private double GetDistance(double lat1, double lon1, double lat2, double lon2)
        {
            return 2d * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin((lat1 - lat2) / 2d), 2d) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin((lon1 - lon2) / 2d), 2d)));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from a
            // finaliser.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the map spans all three columns of the top row, with the locator box,
        /// beam readout and hint below it. It also wires the zoom, mouse-up, key-up and Load
        /// handlers. The MouseWheelZoomType set here is replaced in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCMapControl));
            this.mapControl = new GMapControl();
            this.uccluster = new UCBeamDistance();
            this.ucHint = new UCHint();
            this.gridSquare = new UCGridSquare();
            this.tableLayoutPanel = new TableLayoutPanel();
            ((ISupportInitialize)this.ucHint).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mapControl
            // 
            this.mapControl.Bearing = 0F;
            this.mapControl.BorderStyle = BorderStyle.Fixed3D;
            this.mapControl.CanDragMap = true;
            this.tableLayoutPanel.SetColumnSpan(this.mapControl, 3);
            this.mapControl.Dock = DockStyle.Fill;
            this.mapControl.EmptyTileColor = Color.Navy;
            this.mapControl.GrayScaleMode = false;
            this.mapControl.HelperLineOption = HelperLineOptions.DontShow;
            this.mapControl.LevelsKeepInMemmory = 5;
            this.mapControl.Location = new Point(3, 3);
            this.mapControl.MarkersEnabled = true;
            this.mapControl.MaxZoom = 18;
            this.mapControl.MinZoom = 0;
            this.mapControl.MouseWheelZoomEnabled = true;
            this.mapControl.MouseWheelZoomType = MouseWheelZoomType.MousePositionAndCenter;
            this.mapControl.Name = "mapControl";
            this.mapControl.NegativeMode = false;
            this.mapControl.PolygonsEnabled = true;
            this.mapControl.RetryLoadTile = 0;
            this.mapControl.RoutesEnabled = true;
            this.mapControl.ScaleMode = ScaleModes.Integer;
            this.mapControl.SelectedAreaFillColor = Color.FromArgb(33, 65, 105, 225);
            this.mapControl.ShowTileGridLines = false;
            this.mapControl.Size = new Size(379, 169);
            this.mapControl.TabIndex = 0;
            this.mapControl.Zoom = 2D;
            this.mapControl.OnMapZoomChanged += new MapZoomChanged(this.mapControl_OnMapZoomChanged);
            this.mapControl.MouseUp += new MouseEventHandler(this.mapControl_MouseUp);
            // 
            // uccluster
            // 
            this.uccluster.Font = new Font("Segoe UI", 9F);
            this.uccluster.Location = new Point(98, 178);
            this.uccluster.Name = "uccluster";
            this.uccluster.Size = new Size(234, 24);
            this.uccluster.TabIndex = 1;
            // 
            // ucHint
            // 
            this.ucHint.Image = (Image)resources.GetObject("ucHint.Image");
            this.ucHint.Location = new Point(338, 178);
            this.ucHint.MessageHint = "Right click on the map to select a position";
            this.ucHint.MessagePopup = string.Empty;
            this.ucHint.Name = "ucHint";
            this.ucHint.Size = new Size(21, 19);
            this.ucHint.SizeMode = PictureBoxSizeMode.Zoom;
            this.ucHint.TabIndex = 31;
            this.ucHint.TabStop = false;
            // 
            // gridSquare
            // 
            this.gridSquare.BackColor = SystemColors.Window;
            this.gridSquare.ForeColor = Color.Black;
            this.gridSquare.Location = new Point(3, 178);
            this.gridSquare.MaxLength = 12;
            this.gridSquare.Name = "gridSquare";
            this.gridSquare.Required = false;
            this.gridSquare.Ro = false;
            this.gridSquare.Size = new Size(89, 22);
            this.gridSquare.TabIndex = 0;
            this.gridSquare.Watermark = string.Empty;
            this.gridSquare.KeyUp += new KeyEventHandler(this.gridSquare_KeyUp);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.mapControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.ucHint, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.uccluster, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.gridSquare, 0, 1);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.Size = new Size(385, 205);
            this.tableLayoutPanel.TabIndex = 2;
            // 
            // UCMapControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.MinimumSize = new Size(385, 100);
            this.Name = "UCMapControl";
            this.Size = new Size(385, 205);
            this.Load += new EventHandler(this.mapControl_Load);
            ((ISupportInitialize)this.ucHint).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
