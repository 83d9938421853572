/*
 * Draws an interactive, rotatable globe inside a WinForms control. Each paint derives the globe
 * radius and centre from the client size and zoom, fills the background and optional glow, and
 * rasterises the visible hemisphere pixel by pixel into a reused ARGB bitmap by sampling an
 * equirectangular texture (or the ocean colour). Grid, great-circle lines and markers are then
 * drawn on top as vectors. The forward projection (ProjectToScreen, GetDepth) and its inverse (the
 * surface sampler and ScreenToGeo) share one rotation: a spin about the vertical axis by the
 * longitude angle, then a tilt by the latitude angle. Drag and wheel input change rotation or zoom
 * and switch to a coarser sampling step until a 150 ms timer after the last input restores full
 * quality. Hit tests and ScreenToGeo read the radius and centre stored by the last paint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Controls.MapControl
{
    /// <summary>
    /// Interactive 3D globe control rendered with GDI+ and an equirectangular texture.
    /// </summary>
    public class UCGlobeControl : NORDABEXControlBase
    {
        #region Private Fields

        // Mouse dragging state
        private bool _isDragging;
        /// <summary>
        /// Anchor for drag deltas; it is replaced on every move, so each OnMouseMove rotates only
        /// by the distance since the previous event.
        /// </summary>
        private Point _lastMousePosition;

        /// <summary>
        /// Guarded by _textureLock for swapping and for locking its bits; DrawGlobeSurface reads
        /// its pixels and disposes nothing, while the TextureImage setter and Dispose release it.
        /// </summary>
        private Bitmap _texture;           // Source texture
        private Bitmap _meridianCache;     // Legacy meridian cache

        // Current globe geometry
        private int _globeRadius;
        /// <summary>
        /// Written by RenderGlobe on each paint and read between paints by ProjectToScreen,
        /// HitTestMarker and ScreenToGeo; both stay zero until the first paint, which makes
        /// projection and ScreenToGeo return null.
        /// </summary>
        private Point _globeCenter;

        // Persistent per-pixel layer buffer and its metadata (reused across frames to avoid large allocations)
        private Bitmap _globeLayer;        // Persistent ARGB buffer for per-pixel globe
        /// <summary>
        /// Equals 2 * radius + 2 of the last surface render; the bitmap is only reallocated when
        /// this differs from the newly required diameter.
        /// </summary>
        private int _globeLayerSize;       // Diameter of the persistent globe buffer

        // Interaction-level flag used during active rotation to lower sampling quality
        private bool _isInteracting;

        /// <summary>
        /// WinForms timer, so its Tick runs on the UI thread and may safely clear _isInteracting
        /// and call Invalidate.
        /// </summary>
        private System.Windows.Forms.Timer _interactionTimer;

        private Font _labelFont;           // Font for marker labels
        private bool _needsRecalc;         // Need to recalculate positions
        private string _lastError;         // Last error for debugging

        // Events
        private EventHandler<GlobeMarkerClickEventArgs> _markerClicked;
        /// <summary>
        /// The four event fields back the explicit event accessors below; every raise site wraps
        /// the invocation in try/catch so a throwing subscriber cannot break painting or input
        /// handling.
        /// </summary>
        private EventHandler _rotationChanged;
        private EventHandler<Exception> _renderingError;
        private EventHandler _zoomChanged;
        #endregion

        #region Default Rotation State

        // Initial rotation (radians)
        private double _rotationLongitude = 0.19;  // ~11° longitude
        /// <summary>
        /// Both angles are in radians. By the mapping in CenterOn (rotation latitude = −latitude),
        /// these start values put roughly latitude −44.7°, longitude 10.9° at the centre of the
        /// disc.
        /// </summary>
        private double _rotationLatitude = 0.78;   // ~45° latitude

        #endregion

        #region Collections & Locks

        /// <summary>
        /// Marker and line lists are only touched under their own lock; readers copy them first, so
        /// drawing and hit-testing never hold a lock while calling into GDI+.
        /// </summary>
        private readonly List<GlobeMarker> _markers = new List<GlobeMarker>();
        private readonly List<GlobeLine> _lines = new List<GlobeLine>();
        private readonly object _markersLock = new object();
        private readonly object _linesLock = new object();
        /// <summary>
        /// Serialises the texture swap in TextureImage against LockBits in DrawGlobeSurface.
        /// </summary>
        private readonly object _textureLock = new object();

        #endregion

        #region Appearance State

        private bool _layoutDirty = true;
        /// <summary>
        /// Block size used while interacting: each sampled pixel is copied into a 2×2 block, so
        /// roughly a quarter of the trigonometry per frame.
        /// </summary>
        private int _interactiveStep = 2;
        /// <summary>
        /// Multiplies the base radius (42% of the smaller client dimension); kept in [0.5, 5.0] by
        /// ZoomLevel and CenterOn.
        /// </summary>
        private double _zoomLevel = 1.0;
        private Color _oceanColor = Color.FromArgb(20, 50, 120);
        private Color _landColor = Color.FromArgb(34, 139, 34);
        /// <summary>
        /// Alpha 60 keeps grid lines faint over the texture.
        /// </summary>
        private Color _gridColor = Color.FromArgb(60, 255, 255, 255);
        private Color _backgroundColor = Color.FromArgb(10, 10, 30);
        private bool _showGrid = true;
        private int _gridSpacingDegrees = 30;
        /// <summary>
        /// Radians of rotation per pixel of drag at zoom 1; OnMouseMove divides it by the zoom
        /// level, so the globe turns slower when zoomed in.
        /// </summary>
        private float _dragSensitivity = 0.005f;
        private bool _showGlow = true;
        private Color _labelColor = Color.White;
        private Color _labelBackColor = Color.FromArgb(180, 0, 0, 0);

        #endregion

        #region Constructor

        /// <summary>
        /// Double buffering together with AllPaintingInWmPaint lets OnPaint draw the whole frame
        /// off-screen before it is shown, so the background fill and surface do not flicker while
        /// dragging.
        /// </summary>
        public UCGlobeControl()
        {
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);

            try
            {
                // If the font cannot be created, the catch falls back to the system default font
                // so labels can still be drawn.
                _labelFont = new Font(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104029280), 8f, FontStyle.Regular); 
            }
            catch
            {
                _labelFont = SystemFonts.DefaultFont;
            }
            // Use a Timer as an accurate interaction timeout for adaptive quality
            _interactionTimer = new Timer { Interval = 150 };
            // Each drag or wheel event restarts this timer, so the tick fires only once input has
            // paused for 150 ms.
            _interactionTimer.Tick += OnInteractionTimerTick;
            MinimumSize = new Size(100, 100);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Hidden from the designer because it holds a runtime bitmap; prefer LoadTexture, which
        /// hands the control its own 32bpp copy.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Bitmap TextureImage
        {
            get => _texture;
            // The control takes ownership of the assigned bitmap: the previous texture is disposed
            // here, and the current one is disposed with the control.
            set
            {
                Bitmap toDispose = null;
                lock (_textureLock)
                {
                    // The swap happens under the lock so a paint that is locking the texture's
                    // bits sees either the old or the new bitmap, never a half-updated field.
                    toDispose = _texture;
                    _texture = value;
                }

                // Assigning the same instance again must not dispose it, because it is now the
                // live texture.
                if (toDispose != null && toDispose != value)
                {
                    try { toDispose.Dispose(); } catch { }
                }
                _needsRecalc = false;
                Invalidate();
            }
        }

        [Category("Globe")]
        [Description("Color of the ocean when no texture is set")]
        [DefaultValue(typeof(Color), "20, 50, 120")]
        public Color OceanColor
        {
            get => _oceanColor;
            set { _oceanColor = value; Invalidate(); }
        }

        /// <summary>
        /// Keeps its own colour field instead of the inherited one; RenderGlobe and
        /// DrawErrorFallback fill the client area with it.
        /// </summary>
        [Category("Globe")]
        [Description("Background color behind the globe")]
        [DefaultValue(typeof(Color), "10, 10, 30")]
        public Color BackColor
        {
            get => _backgroundColor;
            set { _backgroundColor = value; Invalidate(); }
        }

        [Category("Globe")]
        [Description("Show latitude/longitude grid lines")]
        [DefaultValue(true)]
        public bool ShowGrid
        {
            get => _showGrid;
            set { _showGrid = value; Invalidate(); }
        }

        [Category("Globe")]
        [Description("Grid spacing in degrees")]
        [DefaultValue(30)]
        public int GridSpacingDegrees
        {
            get => _gridSpacingDegrees;
            // Clamped to 5–90°. For example, 90 gives latitude lines at −90, 0 and 90 and
            // meridians at −180, −90, 0 and 90; 30 gives seven latitude lines and twelve
            // meridians.
            set { _gridSpacingDegrees = Math.Max(5, Math.Min(90, value)); Invalidate(); }
        }

        [Category("Globe")]
        [Description("Mouse drag sensitivity")]
        [DefaultValue(0.005f)]
        public float DragSensitivity
        {
            get => _dragSensitivity;
            set => _dragSensitivity = value;
        }

        [Category("Globe")]
        [Description("Zoom level (0.5 = half size, 1.0 = normal, 5.0 = max zoom)")]
        [DefaultValue(1.0)]
        public double ZoomLevel
        {
            get => _zoomLevel;
            set
            {
                // Clamped to [0.5, 5.0]. Changes under 0.001 are ignored, so repeated clamping at
                // a limit neither raises ZoomChanged nor repaints.
                var v = Math.Max(0.5, Math.Min(5.0, value));
                if (Math.Abs(v - _zoomLevel) < 0.001) return;
                _zoomLevel = v;
                try { _zoomChanged?.Invoke(this, EventArgs.Empty); } catch { }
                Invalidate();
            }
        }

        /// <summary>
        /// MinZoom and MaxZoom repeat the constants used for clamping in ZoomLevel and CenterOn and
        /// do not affect them.
        /// </summary>
        [Category("Globe")]
        [Description("Minimum zoom level")]
        [DefaultValue(0.5)]
        public double MinZoom => 0.5;

        [Category("Globe")]
        [Description("Maximum zoom level")]
        [DefaultValue(5.0)]
        public double MaxZoom => 5.0;

        [Category("Globe")]
        [Description("Show glow effect around the globe")]
        [DefaultValue(true)]
        public bool ShowGlow
        {
            get => _showGlow;
            set { _showGlow = value; Invalidate(); }
        }

        [Category("Globe")]
        [Description("Color of the grid lines")]
        [DefaultValue(typeof(Color), "60, 255, 255, 255")]
        public Color GridColor
        {
            get => _gridColor;
            set { _gridColor = value; Invalidate(); }
        }

        [Category("Globe")]
        [Description("Color of marker labels")]
        [DefaultValue(typeof(Color), "White")]
        public Color LabelColor
        {
            get => _labelColor;
            set { _labelColor = value; Invalidate(); }
        }

        [Category("Globe")]
        [Description("Background color of marker labels")]
        [DefaultValue(typeof(Color), "180, 0, 0, 0")]
        public Color LabelBackColor
        {
            get => _labelBackColor;
            set { _labelBackColor = value; Invalidate(); }
        }

        [Browsable(false)]
        public double RotationLongitude
        {
            // Exposed in degrees and stored in radians. Longitude is not wrapped, so after long
            // drags this can return values beyond ±180.
            get => _rotationLongitude * 180.0 / Math.PI;
            set { _rotationLongitude = value * Math.PI / 180.0; Invalidate(); }
        }

        [Browsable(false)]
        public double RotationLatitude
        {
            get => _rotationLatitude * 180.0 / Math.PI;
            // Clamped to ±90° after conversion, matching the clamp applied while dragging.
            set { _rotationLatitude = Math.Max(-Math.PI / 2, Math.Min(Math.PI / 2, value * Math.PI / 180.0)); Invalidate(); }
        }

        [Browsable(false)]
        public IReadOnlyList<GlobeMarker> Markers
        {
            // Returns a read-only snapshot; later adds or removes do not show up in a list
            // obtained earlier.
            get
            {
                lock (_markersLock)
                    return _markers.ToList().AsReadOnly();
            }
        }

        [Browsable(false)]
        public IReadOnlyList<GlobeLine> Lines
        {
            get
            {
                lock (_linesLock)
                    return _lines.ToList().AsReadOnly();
            }
        }

        [Browsable(false)]
        public string LastError => _lastError;

        #endregion

        #region Events

        /// <summary>
        /// Fired when a marker is clicked.
        /// </summary>
        public event EventHandler<GlobeMarkerClickEventArgs> MarkerClicked
        {
            add => _markerClicked += value;
            remove => _markerClicked -= value;
        }

        /// <summary>
        /// Fired when rotation changes.
        /// </summary>
        public event EventHandler RotationChanged
        {
            add => _rotationChanged += value;
            remove => _rotationChanged -= value;
        }

        /// <summary>
        /// Fired when an error occurs during rendering.
        /// </summary>
        public event EventHandler<Exception> RenderingError
        {
            add => _renderingError += value;
            remove => _renderingError -= value;
        }

        /// <summary>
        /// Fired when zoom level changes.
        /// </summary>
        public event EventHandler ZoomChanged
        {
            add => _zoomChanged += value;
            remove => _zoomChanged -= value;
        }

        #endregion

        #region Marker Methods

        /// <summary>
        /// Unpacks the LatLong and delegates; any exception is logged and turns into a null result
        /// rather than propagating.
        /// </summary>
        public GlobeMarker AddMarker(LatLong position, string label = null, Color? color = null, int size = 8, object tag = null)
        {
            try
            {
                return AddMarker(position.Latitude, position.Longitude, label, color, size, tag);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        /// <summary>
        /// Latitude is clamped to ±90 and longitude wrapped into range, so out-of-range input is
        /// accepted rather than rejected. Returns null on failure.
        /// </summary>
        public GlobeMarker AddMarker(double latitude, double longitude, string label = null, Color? color = null, int size = 8, object tag = null)
        {
            try
            {
                latitude = Math.Max(-90.0, Math.Min(90.0, latitude));
                longitude = NormalizeLongitude(longitude);

                var id = Guid.NewGuid();
                // The id is the first 8 characters of a formatted new Guid; RemoveMarker matches
                // on this string.
                var marker = new GlobeMarker(id.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104045013)).Substring(0, 8), latitude, longitude, label)
                {
                    // Defaults to red; size is clamped to 2–50 pixels.
                    Color = color ?? Color.Red,
                    Size = Math.Max(2, Math.Min(50, size)),
                    Tag = tag
                };

                lock (_markersLock) _markers.Add(marker);

                Invalidate();
                return marker;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        /// <summary>
        /// Removes only the first marker with a matching id; null or empty ids return false without
        /// taking the lock.
        /// </summary>
        public bool RemoveMarker(string id)
        {
            if (string.IsNullOrEmpty(id)) return false;

            lock (_markersLock)
            {
                var marker = _markers.FirstOrDefault(m => m.Id == id);
                if (marker != null)
                {
                    _markers.Remove(marker);
                    Invalidate();
                    return true;
                }
            }
            return false;
        }

        public void ClearMarkers()
        {
            lock (_markersLock) _markers.Clear();
            Invalidate();
        }

        #endregion

        #region Line Methods

        /// <summary>
        /// Same pattern as the LatLong marker overload: unpack, delegate, log and return null on
        /// failure.
        /// </summary>
        public GlobeLine AddLine(LatLong from, LatLong to, Color? color = null, float width = 2f, object tag = null)
        {
            try
            {
                return AddLine(from.Latitude, from.Longitude, to.Latitude, to.Longitude, color, width, tag);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        /// <summary>
        /// Endpoints are clamped and wrapped like marker positions. The line is stored as two
        /// points, and its great-circle path is computed at draw time.
        /// </summary>
        public GlobeLine AddLine(double latitude1, double longitude1, double latitude2, double longitude2, Color? color = null, float width = 2f, object tag = null)
        {
            try
            {
                latitude1 = Math.Max(-90.0, Math.Min(90.0, latitude1));
                latitude2 = Math.Max(-90.0, Math.Min(90.0, latitude2));
                longitude1 = NormalizeLongitude(longitude1);
                longitude2 = NormalizeLongitude(longitude2);

                var id = Guid.NewGuid();
                var line = new GlobeLine(id.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104045013)).Substring(0, 8), latitude1, longitude1, latitude2, longitude2)
                {
                    // Defaults to yellow; the pen width is clamped to 0.5–10.
                    Color = color ?? Color.Yellow,
                    Width = Math.Max(0.5f, Math.Min(10f, width)),
                    Tag = tag
                };

                lock (_linesLock) _lines.Add(line);

                Invalidate();
                return line;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        public bool RemoveLine(string id)
        {
            if (string.IsNullOrEmpty(id)) return false;

            lock (_linesLock)
            {
                var line = _lines.FirstOrDefault(l => l.Id == id);
                if (line != null)
                {
                    _lines.Remove(line);
                    Invalidate();
                    return true;
                }
            }
            return false;
        }

        public void ClearLines()
        {
            lock (_linesLock) _lines.Clear();
            Invalidate();
        }

        #endregion

        #region Navigation Methods

        public void CenterOn(LatLong position, bool animate = false, double? zoom = null)
        {
            try
            {
                CenterOn(position.Latitude, position.Longitude, animate, zoom);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Rotation is set so the target lands at disc centre. Example: latitude 30, longitude 60
        /// gives a spin of 60° and a tilt of −30°; ProjectToScreen then yields u = 0, v = 0 and
        /// depth = 1 for that point.
        /// </summary>
        public void CenterOn(double latitude, double longitude, bool animate = false, double? zoom = null)
        {
            latitude = Math.Max(-90.0, Math.Min(90.0, latitude));
            longitude = NormalizeLongitude(longitude);

            _rotationLongitude = longitude * Math.PI / 180.0;
            _rotationLatitude = -latitude * Math.PI / 180.0;

            // Writes the field directly, so ZoomChanged is not raised here, unlike when going
            // through ZoomLevel. The animate flag is not read.
            if (zoom.HasValue) _zoomLevel = Math.Max(0.5, Math.Min(5.0, zoom.Value));

            try { _rotationChanged?.Invoke(this, EventArgs.Empty); } catch { }
            Invalidate();
        }

        /// <summary>
        /// The step grows with zoom: +0.1 up to zoom 2, then 5% of the current level (at 4.0 the
        /// step is 0.2). The ZoomLevel setter clamps the result.
        /// </summary>
        public void ZoomIn() => ZoomLevel = _zoomLevel + (0.1 * Math.Max(1.0, _zoomLevel * 0.5));

        public void ZoomOut() => ZoomLevel = _zoomLevel - (0.1 * Math.Max(1.0, _zoomLevel * 0.5));

        public void ResetZoom() => ZoomLevel = 1.0;

        #endregion

        #region Texture Loading

        /// <summary>
        /// Returns false for a null or empty path. Load or conversion errors are stored in
        /// LastError, raised through RenderingError and return false.
        /// </summary>
        public bool LoadTexture(string path)
        {
            if (string.IsNullOrEmpty(path)) return false;

            try
            {
                // Bitmaps loaded from a file keep that file locked until disposed; drawing into a
                // fresh bitmap and disposing the loaded one releases the file.
                using (var bmp = new Bitmap(path))
                {
                    // Converting to 32bpp ARGB gives the sampler the 4-byte B,G,R,A layout it
                    // indexes with tx * 4.
                    var converted = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format32bppArgb);
                    using (var g = Graphics.FromImage(converted)) g.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
                    TextureImage = converted;
                }
                return true;
            }
            catch (Exception ex)
            {
                _lastError = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104045040) + ex.Message;
                RaiseRenderingError(ex);
                return false;
            }
        }

        /// <summary>
        /// Copies the caller's image, so the caller keeps ownership of it and may dispose it; a
        /// null image fails inside the try and returns false.
        /// </summary>
        public bool LoadTexture(Bitmap image)
        {
            try
            {
                var converted = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
                using (var g = Graphics.FromImage(converted))
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                TextureImage = converted;
                return true;
            }
            catch (Exception ex)
            {
                _lastError = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104045040) + ex.Message;
                RaiseRenderingError(ex);
                return false;
            }
        }

        #endregion

        #region Rendering

        /// <summary>
        /// Only exceptions from the background fill or the surface raster reach this catch; glow,
        /// grid, lines, markers and border each swallow their own.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            try
            {
                RenderGlobe(e.Graphics);
            }
            catch (Exception ex)
            {
                // The error is recorded, reported to subscribers and then replaced on screen by a
                // text message instead of a partial frame.
                _needsRecalc = true;
                _lastError = ex.Message;
                RaiseRenderingError(ex);

                // Try to draw a fallback error display
                DrawErrorFallback(e.Graphics, ex);
            }
        }

        /// <summary>
        /// Drawing order matters: background, then glow rings just outside the disc, then the
        /// opaque surface, then the grid, lines and markers on top, and finally the rim border.
        /// </summary>
        private void RenderGlobe(Graphics g)
        {
            // Very small clients are skipped; _globeRadius and _globeCenter then keep their
            // previous values.
            if (Width < 10 || Height < 10) return;

            var size = Math.Min(Width, Height);
            // Apply zoom: larger ZoomLevel -> larger globe
            _globeRadius = (int)(size * 0.42 * _zoomLevel);
            // Below 5 px the surface and overlays are not worth drawing, so the frame stays
            // unpainted.
            if (_globeRadius < 5) return;

            _globeCenter = new Point(Width / 2, Height / 2);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;

            // Clear background
            using (var bg = new SolidBrush(_backgroundColor))
                g.FillRectangle(bg, ClientRectangle);

            // Draw glow effect
            if (_showGlow)
            {
                try { DrawGlow(g); } catch { }
            }

            // Draw the globe surface
            DrawGlobeSurface(g);

            // Vector overlays: grid, lines and markers
            if (_showGrid)
            {
                try { DrawGrid(g); } catch { }
            }
            try { DrawLines(g); } catch { }
            try { DrawMarkers(g); } catch { }

            // Draw a subtle border around the globe
            try
            {
                using (var pen = new Pen(Color.FromArgb(80, 100, 150, 255), 1.5f))
                {
                    g.DrawEllipse(pen, _globeCenter.X - _globeRadius, _globeCenter.Y - _globeRadius,
                        _globeRadius * 2, _globeRadius * 2);
                }
            }
            catch { }
        }

        /// <summary>
        /// Drawn in place of the globe when rendering throws. If even this fails, it clears to
        /// black so the control is never left with stale pixels.
        /// </summary>
        private void DrawErrorFallback(Graphics g, Exception error)
        {
            try
            {
                // Fill background
                using (var bg = new SolidBrush(_backgroundColor))
                    g.FillRectangle(bg, ClientRectangle);

                // Draw error message
                var msg = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104044821) + error.Message;
                using (var font = new Font(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104029280), 9f))
                using (var brush = new SolidBrush(Color.FromArgb(200, 255, 100, 100)))
                using (var format = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                })
                {
                    g.DrawString(msg, font, brush, ClientRectangle, format);
                }
            }
            catch
            {
                // If even this fails, just fill with black
                try { g.Clear(Color.Black); } catch { }
            }
        }

        /// <summary>
        /// Draws concentric 2-px rings from the outermost (fully transparent) inwards. Example:
        /// radius 168 gives 25 rings; the ring one pixel outside the rim gets alpha (int)(30 *
        /// 0.96) = 28. A radius under 7 gives zero rings.
        /// </summary>
        private void DrawGlow(Graphics g)
        {
            int glowSize = (int)(_globeRadius * 0.15);

            for (int i = glowSize; i > 0; i--)
            {
                int alpha = (int)(30 * (1.0 - (double)i / glowSize));
                alpha = Math.Max(0, Math.Min(255, alpha));

                using (var glowPen = new Pen(Color.FromArgb(alpha, 80, 140, 255), 2))
                {
                    g.DrawEllipse(glowPen, _globeCenter.X - _globeRadius - i,
                        _globeCenter.Y - _globeRadius - i,
                        (_globeRadius + i) * 2, (_globeRadius + i) * 2);
                }
            }
        }

        #region NEW GLOBE RENDERING
        /// <summary>
        /// Rasterises the visible hemisphere. Each destination pixel in the disc is lifted onto the
        /// unit sphere, rotated back into globe coordinates, turned into latitude and longitude,
        /// and then used to pick a texel, which is shaded and written.
        /// </summary>
        private unsafe void DrawGlobeSurface(Graphics g)
        {
            int radius = _globeRadius;
            if (radius <= 0) return;

            int globeCenterX = _globeCenter.X;
            int globeCenterY = _globeCenter.Y;

            // Sines and cosines of the view angles are computed once per frame instead of per
            // pixel.
            double cosLat = Math.Cos(_rotationLatitude);
            double sinLat = Math.Sin(_rotationLatitude);
            double cosLon = Math.Cos(_rotationLongitude);
            double sinLon = Math.Sin(_rotationLongitude);

            bool hasTexture = false;
            int texW = 0, texH = 0;
            BitmapData texLock = null;
            IntPtr texScan0 = IntPtr.Zero;
            int texStride = 0;

            Bitmap tex = null;
            // Texture bits are locked while holding the lock; they are unlocked in the outer
            // finally after the parallel loop has finished reading them.
            lock (_textureLock)
            {
                tex = _texture;
                if (tex != null)
                {
                    try
                    {
                        texW = tex.Width;
                        texH = tex.Height;
                        if (texW > 0 && texH > 0)
                        {
                            texLock = tex.LockBits(new Rectangle(0, 0, texW, texH), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                            texScan0 = texLock.Scan0;
                            texStride = texLock.Stride;
                            hasTexture = true;
                        }
                    }
                    catch
                    {
                        hasTexture = false;
                        texLock = null;
                    }
                }
            }

            try
            {
                // The +2 leaves a pixel of slack on each side. Example: radius 168 gives a 338×338
                // layer.
                int diameter = radius * 2 + 2;
                // Caps the layer at 4096 px. When capped, only this method's local radius shrinks,
                // which makes the surface smaller for this frame; overlays still project with
                // _globeRadius.
                if (diameter <= 0 || diameter > 4096)
                {
                    diameter = Math.Max(2, Math.Min(4096, diameter));
                    radius = (diameter - 2) / 2;
                    if (radius <= 0) return;
                }

                // The layer is reused across frames and reallocated only when the diameter
                // changes, for example on resize or zoom.
                if (_globeLayer == null || _globeLayerSize != diameter)
                {
                    _globeLayer?.Dispose();
                    _globeLayer = new Bitmap(diameter, diameter, PixelFormat.Format32bppArgb);
                    _globeLayerSize = diameter;
                }

                var layer = _globeLayer;
                BitmapData dst = null;
                try
                {
                    dst = layer.LockBits(new Rectangle(0, 0, diameter, diameter),
                        ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                    int dstStride = dst.Stride;
                    var dstScan0 = dst.Scan0;

                    int radiusSq = radius * radius;
                    // Maps longitude −π..π onto columns 0..texW−1 and latitude π/2..−π/2 onto rows
                    // 0..texH−1. Example: a 2048×1024 texture gives scales of about 325.8 and
                    // 325.5.
                    double texScaleX = hasTexture ? (texW - 1) / (2.0 * Math.PI) : 0;
                    double texScaleY = hasTexture ? (texH - 1) / Math.PI : 0;
                    // Lower sampling resolution while the user is interacting
                    int step = _isInteracting ? _interactiveStep : 1;
                    double invRadius = 1.0 / radius;
                    byte oceanR = _oceanColor.R;
                    byte oceanG = _oceanColor.G;
                    byte oceanB = _oceanColor.B;

                    byte* dstPtr = (byte*)dstScan0.ToPointer();
                    byte* texPtr = hasTexture ? (byte*)texScan0.ToPointer() : null;
                    // At step 1, pixels outside the disc are never written, so they keep whatever
                    // the last clear or allocation left there; only coarse frames wipe the buffer.
                    if (step > 1)
                    {
                        // Coarse blocks leave gaps at the rim: start from a transparent buffer
                        for (int k = 0; k < diameter * dstStride; k += 4)
                            *(int*)(dstPtr + k) = 0;
                    }

                    // Rows are split into bands of step rows. Each iteration writes only rows y to
                    // y+step−1, so no two parallel iterations touch the same bytes. Example:
                    // diameter 338 at step 2 gives 169 iterations.
                    Parallel.For(0, (diameter + step - 1) / step, rowIndex =>
                    {
                        int y = rowIndex * step;
                        if (y >= diameter)
                            return;

                        int dy = y - radius;
                        int dy2 = dy * dy;
                        byte* row = dstPtr + y * dstStride;

                        for (int x = 0; x < diameter; x += step)
                        {
                            int dx = x - radius;
                            // Skips sample points outside the disc; the coarse-block loop below
                            // tests each covered pixel separately.
                            if (dx * dx + dy2 > radiusSq)
                                continue;

                            // Point on the visible hemisphere in view space
                            double sx = dx * invRadius;
                            // Screen y grows downward, so it is negated to make +sy point up on
                            // the sphere.
                            double sy = -dy * invRadius;
                            // Rounding at the rim can push this slightly negative; clamping keeps
                            // Sqrt from returning NaN.
                            double sz2 = 1.0 - sx * sx - sy * sy;
                            if (sz2 < 0)
                                sz2 = 0;
                            double sz = Math.Sqrt(sz2);

                            // Undo the view rotation (latitude tilt, then longitude spin)
                            double geoY = sy * cosLat - sz * sinLat;
                            double tilted = sy * sinLat + sz * cosLat;
                            double geoX = sx * cosLon + tilted * sinLon;
                            double geoZ = -sx * sinLon + tilted * cosLon;

                            byte texR, texG, texB;
                            if (hasTexture && texPtr != null)
                            {
                                // Atan2(x, z) puts longitude 0 on +z, the same convention
                                // ProjectToScreen uses when building sphere points.
                                double lon = Math.Atan2(geoX, geoZ);
                                double lat = Math.Asin(Math.Max(-1, Math.Min(1, geoY)));
                                // The modulo and the negative check wrap the column. Example for a
                                // 2048-wide texture: lon = 0 gives π * 325.8 ≈ 1023.5, which
                                // truncates to column 1023.
                                int tx = (int)((lon + Math.PI) * texScaleX) % texW;
                                if (tx < 0) tx += texW;
                                // Row 0 is the north pole; the clamp handles lat = −π/2 and any
                                // rounding past the last row.
                                int ty = (int)((Math.PI / 2 - lat) * texScaleY);
                                if (ty < 0) ty = 0;
                                else if (ty >= texH) ty = texH - 1;
                                int offset = ty * texStride + tx * 4;
                                // A final bounds check against the locked buffer size; if it
                                // fails, the ocean colour is used instead of reading outside the
                                // texture.
                                if (offset >= 0 && offset + 2 < texStride * texH)
                                {
                                    byte* tp = texPtr + offset;
                                    // Locked 32bpp ARGB data is laid out in memory as B, G, R, A,
                                    // so the bytes are read in that order.
                                    texB = tp[0];
                                    texG = tp[1];
                                    texR = tp[2];
                                }
                                else
                                {
                                    texR = oceanR;
                                    texG = oceanG;
                                    texB = oceanB;
                                }
                            }
                            else
                            {
                                texR = oceanR;
                                texG = oceanG;
                                texB = oceanB;
                            }

                            // Simple diffuse lighting from the upper right
                            double shade = sx * 0.30304576336566325 + sy * 0.5050762722761054 + sz * 0.8081220356417687;
                            // Remaps the dot product so the disc centre gets about 0.97. Surfaces
                            // facing away would go negative, so they are clamped to 0.25 and stay
                            // visible; any value above 1 is clamped so bytes cannot overflow.
                            shade = shade * 0.7 + 0.4;
                            if (shade < 0.25) shade = 0.25;
                            else if (shade > 1.0) shade = 1.0;

                            byte R = (byte)(texR * shade);
                            byte G = (byte)(texG * shade);
                            byte B = (byte)(texB * shade);

                            if (step == 1)
                            {
                                var o = row + x * 4;
                                o[0] = B;
                                o[1] = G;
                                o[2] = R;
                                // Writes an opaque pixel so the layer fully covers the glow
                                // beneath it within the disc.
                                o[3] = 0xFF;
                            }
                            else
                            {
                                // Packing B, G and R into one little-endian int yields the same B,
                                // G, R, A byte order as the step-1 path, and the whole pixel is
                                // written in a single store.
                                int pixel = B | (G << 8) | (R << 16) | (0xFF << 24);
                                int maxY = Math.Min(y + step, diameter);
                                int maxX = Math.Min(x + step, diameter);
                                for (int blockY = y; blockY < maxY; blockY++)
                                {
                                    var blockRow = dstPtr + blockY * dstStride;
                                    for (int blockX = x; blockX < maxX; blockX++)
                                    {
                                        int bx = blockX - radius;
                                        int by = blockY - radius;
                                        // Each block pixel is tested against the circle
                                        // separately, so coarse blocks do not spill past the rim
                                        // onto the glow.
                                        if (bx * bx + by * by <= radiusSq)
                                            *(int*)(blockRow + blockX * 4) = pixel;
                                    }
                                }
                            }
                        }
                    });
                }
                finally
                {
                    if (dst != null)
                    {
                        // The layer must be unlocked before GDI+ can draw it, and it is unlocked
                        // even if the parallel loop threw.
                        try { layer.UnlockBits(dst); } catch { }
                    }
                }

                // Placed so layer pixel (radius, radius) falls on the globe centre; drawn unscaled
                // because it already has screen resolution.
                g.DrawImageUnscaled(layer, globeCenterX - radius, globeCenterY - radius);
            }
            finally
            {
                if (hasTexture && texLock != null && tex != null)
                {
                    try { tex.UnlockBits(texLock); } catch { }
                }
            }
        }

        #endregion

        /// <summary>
        /// Meridians stop before +180 because that line is the same as −180. Latitude loops include
        /// ±90, which project to a single point and so produce no visible stroke.
        /// </summary>
        private void DrawGrid(Graphics g)
        {
            using (var gridPen = new Pen(_gridColor, 1))
            {
                // Latitude lines
                for (int lat = -90; lat <= 90; lat += _gridSpacingDegrees)
                    DrawLatitudeLine(g, gridPen, lat);

                // Longitude lines
                for (int lon = -180; lon < 180; lon += _gridSpacingDegrees)
                    DrawLongitudeLine(g, gridPen, lon);

                // Equator highlight
                using (var eqPen = new Pen(Color.FromArgb(100, 255, 255, 100), 1.5f))
                    DrawLatitudeLine(g, eqPen, 0);
            }
        }

        /// <summary>
        /// Samples the parallel every 3° of longitude (121 points) and starts a new polyline
        /// whenever a sample is hidden, so the visible arcs are never joined across the back of the
        /// globe.
        /// </summary>
        private void DrawLatitudeLine(Graphics g, Pen pen, int latitudeDegrees)
        {
            double lat = latitudeDegrees * Math.PI / 180.0;
            var points = new List<PointF>();

            for (int lon = -180; lon <= 180; lon += 3)
            {
                double lonRad = lon * Math.PI / 180.0;
                var point = ProjectToScreen(lat, lonRad);

                if (point.HasValue)
                {
                    points.Add(point.Value);
                }
                else
                {
                    if (points.Count >= 2)
                        g.DrawLines(pen, points.ToArray());
                    points.Clear();
                }
            }

            if (points.Count >= 2)
                g.DrawLines(pen, points.ToArray());
        }

        /// <summary>
        /// Samples the meridian every 3° of latitude (61 points), splitting it at hidden samples in
        /// the same way as DrawLatitudeLine.
        /// </summary>
        private void DrawLongitudeLine(Graphics g, Pen pen, int longitudeDegrees)
        {
            double lon = longitudeDegrees * Math.PI / 180.0;
            var points = new List<PointF>();

            for (int lat = -90; lat <= 90; lat += 3)
            {
                double latRad = lat * Math.PI / 180.0;
                var point = ProjectToScreen(latRad, lon);

                if (point.HasValue)
                {
                    points.Add(point.Value);
                }
                else
                {
                    if (points.Count >= 2)
                        g.DrawLines(pen, points.ToArray());
                    points.Clear();
                }
            }

            if (points.Count >= 2)
                g.DrawLines(pen, points.ToArray());
        }

        /// <summary>
        /// Works on a copy of the list, so markers can be added from other code while this frame is
        /// being drawn.
        /// </summary>
        private void DrawMarkers(Graphics g)
        {
            List<GlobeMarker> copy;
            lock (_markersLock)
            {
                if (_markers.Count == 0) return;
                copy = _markers.ToList();
            }

            // Draw back-to-front so nearer markers end up on top
            var projected = copy.Select(m =>
            {
                double latRad = m.Latitude * Math.PI / 180.0;
                double lonRad = m.Longitude * Math.PI / 180.0;
                // Depth is the view-space z; sorting it ascending draws far markers first and near
                // ones last. Markers on the back side are dropped by the HasValue filter.
                return new { Marker = m, Point = ProjectToScreen(latRad, lonRad), Depth = GetDepth(latRad, lonRad) };
            }).Where(p => p.Point.HasValue).OrderBy(p => p.Depth).ToList();

            foreach (var item in projected)
            {
                try
                {
                    var marker = item.Marker;
                    var pt = item.Point.Value;
                    var size = Math.Max(2, marker.Size);
                    // Integer halving: a size of 9 draws a 9-px circle offset by 4 from the
                    // projected point.
                    var halfSize = size / 2;

                    using (var brush = new SolidBrush(marker.Color))
                    using (var pen = new Pen(Color.White, 1.5f))
                    {
                        g.FillEllipse(brush, pt.X - halfSize, pt.Y - halfSize, size, size);
                        g.DrawEllipse(pen, pt.X - halfSize, pt.Y - halfSize, size, size);
                    }

                    if (!string.IsNullOrEmpty(marker.Label) && _labelFont != null)
                    {
                        var textSize = g.MeasureString(marker.Label, _labelFont);
                        // The label is placed 4 px right of the marker edge and centred vertically
                        // on it, over a background 2 px larger on each side.
                        float lx = pt.X + halfSize + 4;
                        float ly = pt.Y - textSize.Height / 2;

                        using (var brush = new SolidBrush(_labelBackColor))
                            g.FillRoundedRectangle(brush, lx - 2, ly - 1, textSize.Width + 4, textSize.Height + 2, 3);

                        using (var brush = new SolidBrush(_labelColor))
                            g.DrawString(marker.Label, _labelFont, brush, lx, ly);
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one marker is logged and skipped so the remaining markers still
                    // draw.
                    LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104044855), ex);
                }
            }
        }

        private void DrawLines(Graphics g)
        {
            List<GlobeLine> linesCopy;
            lock (_linesLock)
            {
                if (_lines.Count == 0) return;
                linesCopy = _lines.ToList();
            }

            foreach (var line in linesCopy)
            {
                try { DrawGreatCircleLine(g, line); }
                catch (Exception ex)
                {
                    LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104044915), ex);
                }
            }
        }

        /// <summary>
        /// Interpolates the shortest arc between the endpoints on the unit sphere (slerp), projects
        /// each sample, and breaks the stroke wherever it passes behind the globe.
        /// </summary>
        private void DrawGreatCircleLine(Graphics g, GlobeLine line)
        {
            double lat1 = line.Latitude1 * Math.PI / 180.0;
            double lon1 = line.Longitude1 * Math.PI / 180.0;
            double lat2 = line.Latitude2 * Math.PI / 180.0;
            double lon2 = line.Longitude2 * Math.PI / 180.0;

            // Calculate great circle angular distance
            double x1 = Math.Cos(lat1) * Math.Sin(lon1);
            double y1 = Math.Sin(lat1);
            double z1 = Math.Cos(lat1) * Math.Cos(lon1);

            double x2 = Math.Cos(lat2) * Math.Sin(lon2);
            double y2 = Math.Sin(lat2);
            double z2 = Math.Cos(lat2) * Math.Cos(lon2);

            double dot = x1 * x2 + y1 * y2 + z1 * z2;
            dot = Math.Max(-1, Math.Min(1, dot));
            // Angle between the endpoint unit vectors. The dot product is clamped first because
            // rounding can exceed ±1 and make Acos return NaN.
            double angularDist = Math.Acos(dot);

            // Skip very short lines
            if (angularDist < 1e-10) return;

            // Near-antipodal endpoints have no unique great circle and sinAngular is near zero, so
            // those lines take a fixed route over the north pole instead.
            bool needsSpecialHandling = angularDist > Math.PI - 1e-6;
            double sinAngular = Math.Sin(angularDist);

            // Increase base segments with zoom for better visual smoothness at high zoom levels
            int segments = Math.Max(16, (int)(angularDist * 180 / Math.PI * 0.8 * Math.Max(1.0, _zoomLevel)));
            segments = Math.Min(segments, 360);

            var points = new List<PointF>();
            using (var pen = new Pen(line.Color, line.Width))
            {
                // Round joins and caps hide the seams where consecutive short polylines meet.
                pen.LineJoin = LineJoin.Round; pen.StartCap = LineCap.Round; pen.EndCap = LineCap.Round;

                for (int i = 0; i <= segments; i++)
                {
                    double t = (double)i / segments;
                    double interpX, interpY, interpZ;

                    if (needsSpecialHandling)
                    {
                        if (t <= 0.5)
                        {
                            double frac = t * 2;
                            // First half: along the start meridian up to the north pole
                            double interpLat = lat1 + (Math.PI / 2 - lat1) * frac;
                            double interpLon = lon1;
                            interpX = Math.Cos(interpLat) * Math.Sin(interpLon);
                            interpY = Math.Sin(interpLat);
                            interpZ = Math.Cos(interpLat) * Math.Cos(interpLon);
                        }
                        else
                        {
                            double frac = (t - 0.5) * 2;
                            // Second half: from the north pole down the end meridian
                            double interpLat = Math.PI / 2 + (lat2 - Math.PI / 2) * frac;
                            double interpLon = lon2;
                            interpX = Math.Cos(interpLat) * Math.Sin(interpLon);
                            interpY = Math.Sin(interpLat);
                            interpZ = Math.Cos(interpLat) * Math.Cos(interpLon);
                        }
                    }
                    else
                    {
                        // Standard slerp weights. At t = 0 the point equals the start vector, and
                        // at t = 1 it equals the end vector.
                        double A = Math.Sin((1 - t) * angularDist) / sinAngular;
                        double B = Math.Sin(t * angularDist) / sinAngular;
                        interpX = A * x1 + B * x2;
                        interpY = A * y1 + B * y2;
                        interpZ = A * z1 + B * z2;
                    }

                    // Converted back to latitude and longitude only because ProjectToScreen takes
                    // angles; the same Asin and Atan2 convention as the texture sampler keeps
                    // lines on the texture.
                    double latRad = Math.Asin(Math.Max(-1, Math.Min(1, interpY)));
                    double lonRad = Math.Atan2(interpX, interpZ);
                    var point = ProjectToScreen(latRad, lonRad);

                    if (point.HasValue)
                    {
                        points.Add(point.Value);
                    }
                    else
                    {
                        if (points.Count >= 2)
                            g.DrawLines(pen, points.ToArray());
                        points.Clear();
                    }
                }

                if (points.Count >= 2)
                    g.DrawLines(pen, points.ToArray());
            }
        }

        /// <summary>
        /// Returns null for points behind the globe or at its edge, and for non-finite results;
        /// every caller treats null as a break in its polyline or as not hittable.
        /// </summary>
        private PointF? ProjectToScreen(double latRad, double lonRad)
        {
            if (_globeRadius <= 0) return null;

            // Sphere point at (lat, lon)
            double cosLat = Math.Cos(latRad);
            double sphereX = cosLat * Math.Sin(lonRad);
            double sphereY = Math.Sin(latRad);
            double sphereZ = cosLat * Math.Cos(lonRad);

            // Rotation matrix (same as texture sampler)
            var camCos = Math.Cos(_rotationLongitude);
            var camSin = Math.Sin(_rotationLongitude);
            var latCos = Math.Cos(_rotationLatitude);
            var latSin = Math.Sin(_rotationLatitude);

            // Apply longitude spin
            double spunX = sphereX * camCos - sphereZ * camSin;
            double spunZ = sphereX * camSin + sphereZ * camCos;

            // Apply latitude tilt
            double u = spunX;
            double v = sphereY * latCos + spunZ * latSin;
            double depth = -sphereY * latSin + spunZ * latCos;

            // Treats points with depth under 0.01 as hidden, which also drops points just in front
            // of the rim.
            if (depth < 0.01) return null;

            float px = (float)(_globeCenter.X + u * _globeRadius);
            // Screen y grows downward, so view-space +v (north-up) is subtracted.
            float py = (float)(_globeCenter.Y - v * _globeRadius);

            if (float.IsNaN(px) || float.IsInfinity(px) || float.IsNaN(py) || float.IsInfinity(py)) return null;
            return new PointF(px, py);
        }

        /// <summary>
        /// Repeats ProjectToScreen's depth term without building a point; DrawMarkers uses it as
        /// the sort key.
        /// </summary>
        private double GetDepth(double latRad, double lonRad)
        {
            double cosLat = Math.Cos(latRad);
            double x = cosLat * Math.Sin(lonRad);
            double y = Math.Sin(latRad);
            double z = cosLat * Math.Cos(lonRad);

            var cosLon = Math.Cos(_rotationLongitude);
            var sinLon = Math.Sin(_rotationLongitude);
            var cosLatV = Math.Cos(_rotationLatitude);
            var sinLatV = Math.Sin(_rotationLatitude);

            double zRot = x * sinLon + z * cosLon;
            return -y * sinLatV + zRot * cosLatV;
        }
        #endregion

        #region Screen/Geo Conversion

        /// <summary>
        /// Converts screen coordinates to geographic coordinates.
        /// </summary>
        public (double Latitude, double Longitude)? ScreenToGeo(int x, int y)
        {
            // Returns null until a paint has set the radius and for points outside the disc. The
            // result is always on the front hemisphere, since w is non-negative.
            if (_globeRadius <= 0) return null;

            // Normalises the pixel to disc coordinates in −1..1 with +v pointing up, mirroring the
            // surface sampler's sx and sy.
            double u = (x - _globeCenter.X) / (double)_globeRadius;
            double v = -(y - _globeCenter.Y) / (double)_globeRadius;

            double uv2 = u * u + v * v;
            if (uv2 > 1) return null;

            double w = Math.Sqrt(1 - uv2);

            double latV = _rotationLatitude;
            double lonV = _rotationLongitude;

            double cosLatV = Math.Cos(latV);
            double sinLatV = Math.Sin(latV);
            double cosLonV = Math.Cos(lonV);
            double sinLonV = Math.Sin(lonV);

            // Inverse rotation (transpose of forward)
            double yRot = v * cosLatV - w * sinLatV;
            double zRot = v * sinLatV + w * cosLatV;
            double xRot = u;

            double sx = xRot * cosLonV + zRot * sinLonV;
            double sz = -xRot * sinLonV + zRot * cosLonV;
            double sy = yRot;

            double lat = Math.Asin(Math.Max(-1, Math.Min(1, sy)));
            double lon = Math.Atan2(sx, sz);

            return (lat * 180.0 / Math.PI, lon * 180.0 / Math.PI);
        }

        #endregion

        #region Mouse Events

        /// <summary>
        /// A click that hits a marker raises MarkerClicked and does not start a drag; otherwise the
        /// left or right button starts rotating.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                base.OnMouseDown(e);
                if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
                {
                    var marker = HitTestMarker(e.Location);
                    if (marker != null)
                    {
                        try { _markerClicked?.Invoke(this, new GlobeMarkerClickEventArgs(marker, e.Button)); }
                        catch { }
                    }
                    else
                    {
                        _isDragging = true;
                        _lastMousePosition = e.Location;
                        Cursor = Cursors.SizeAll;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104045189), ex);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                base.OnMouseMove(e);

                // Horizontal drag spins and vertical drag tilts. Example: a 100-px drag at zoom 1
                // turns 0.5 rad (about 28.6°), and at zoom 2 only 0.25 rad.
                if (_isDragging)
                {
                    int dx = e.X - _lastMousePosition.X;
                    int dy = e.Y - _lastMousePosition.Y;
                    float sens = _dragSensitivity / (float)_zoomLevel;

                    _rotationLongitude -= dx * sens;
                    _rotationLatitude -= dy * sens;
                    // Tilt is kept within ±π/2 so the globe cannot flip over the poles. Longitude
                    // is left unwrapped.
                    _rotationLatitude = Math.Max(-Math.PI / 2, Math.Min(Math.PI / 2, _rotationLatitude));

                    _lastMousePosition = e.Location;

                    try { _rotationChanged?.Invoke(this, EventArgs.Empty); } catch { }

                    // Stopping and restarting the timer pushes the full-quality repaint back to
                    // 150 ms after this move.
                    _isInteracting = true;
                    _interactionTimer.Stop();
                    _interactionTimer.Start();
                    Invalidate();
                }
                else
                {
                    // Hover hit-testing switches the cursor to a hand over markers; this projects
                    // every marker on each mouse move.
                    var marker = HitTestMarker(e.Location);
                    Cursor = (marker != null) ? Cursors.Hand : Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104045266), ex);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                base.OnMouseUp(e);
                if (_isDragging)
                {
                    _isDragging = false;
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104045085), ex);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            try
            {
                base.OnMouseWheel(e);
                // Each wheel event is one fixed step regardless of how large Delta is, scaled up
                // at higher zoom just like ZoomIn and ZoomOut.
                double zoomChange = e.Delta > 0 ? 0.1 : -0.1;
                zoomChange *= Math.Max(1.0, _zoomLevel * 0.5);

                // Mark interactive to lower quality while the user is zooming
                _isInteracting = true;
                _interactionTimer.Stop();
                _interactionTimer.Start();

                ZoomLevel = _zoomLevel + zoomChange;
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104045100), ex);
            }
        }

        /// <summary>
        /// Tests markers from the most recently added backwards and returns the first one within
        /// reach. The reach is Size + 3 pixels from the centre, for example 11 px for a size-8
        /// marker drawn with a 4-px radius.
        /// </summary>
        private GlobeMarker HitTestMarker(Point location)
        {
            List<GlobeMarker> markersCopy;
            lock (_markersLock)
            {
                if (_markers.Count == 0) return null;
                markersCopy = _markers.ToList();
            }

            for (int i = markersCopy.Count - 1; i >= 0; i--)
            {
                try
                {
                    var marker = markersCopy[i];
                    double latRad = marker.Latitude * Math.PI / 180.0;
                    double lonRad = marker.Longitude * Math.PI / 180.0;
                    var projected = ProjectToScreen(latRad, lonRad);
                    if (projected == null) continue;

                    if (Math.Sqrt(Math.Pow(location.X - projected.Value.X, 2) + Math.Pow(location.Y - projected.Value.Y, 2)) <= marker.Size + 3)
                        return marker;
                }
                catch { }
            }
            return null;
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Wraps by whole turns into [−180, 180]. Example: 190 becomes −170 and 540 becomes 180;
        /// both ±180 are left unchanged.
        /// </summary>
        private static double NormalizeLongitude(double longitude)
        {
            while (longitude > 180.0) longitude -= 360.0;
            while (longitude < -180.0) longitude += 360.0;
            return longitude;
        }

        /// <summary>
        /// Subscriber exceptions are swallowed so a throwing handler cannot escalate a rendering
        /// error.
        /// </summary>
        private void RaiseRenderingError(Exception error)
        {
            try
            {
                _renderingError?.Invoke(this, error);
            }
            catch { }
        }

        #endregion

        #region Lifecycle

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Invalidating here makes RenderGlobe recompute the radius and centre for the new size
            // on the next paint.
            _layoutDirty = true;
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is stopped before disposal so no tick can touch the control during or
                // after teardown. The texture, the layer and the font are all released here.
                try { _interactionTimer?.Stop(); _interactionTimer?.Dispose(); } catch { }
                try { _labelFont?.Dispose(); } catch { }
                try { _meridianCache?.Dispose(); } catch { }
                try { _globeLayer?.Dispose(); } catch { }
                try { _texture?.Dispose(); } catch { }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Event Handlers

        private void OnInteractionTimerTick(object sender, EventArgs e)
        {
            // Interaction timed out -> finish with higher-quality render
            _interactionTimer.Stop();
            // Clearing the flag before Invalidate makes the next paint use step 1, replacing the
            // coarse frame left by the last drag or wheel event.
            _isInteracting = false;
            Invalidate();
        }

        #endregion
    }
}
