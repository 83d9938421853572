// Plain stand-in for GMap.NET, the map control (a renderer): only the members that the project's code
// calls. Written from those callers. It keeps what is put on it (position, zoom, overlays with their
// polygons, routes and markers) and paints them over a plain background in a simple latitude/longitude
// projection; it loads no map tiles and has no cache.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng) { Lat = lat; Lng = lng; }
        public double Lat { get; set; }
        public double Lng { get; set; }
        public static bool operator ==(PointLatLng a, PointLatLng b) => a.Lat == b.Lat && a.Lng == b.Lng;
        public static bool operator !=(PointLatLng a, PointLatLng b) => !(a == b);
        public override bool Equals(object obj) => obj is PointLatLng p && p == this;
        public override int GetHashCode() => Lat.GetHashCode() ^ Lng.GetHashCode();
        public override string ToString() => $"{{Lat={Lat}, Lng={Lng}}}";
    }

    public enum AccessMode { ServerAndCache, ServerOnly, CacheOnly }

    public enum MouseWheelZoomType { MousePositionAndCenter, MousePositionWithoutCenter, ViewCenter }

    public delegate void MapZoomChanged();

    /// <summary>The tile manager: here it only keeps the access mode.</summary>
    public class GMaps
    {
        public AccessMode Mode { get; set; } = AccessMode.ServerAndCache;
        /// <summary>No tile cache is kept, so there is nothing to compact.</summary>
        public int OptimizeMapDb(string file) => 0;
    }
}

namespace GMap.NET.MapProviders
{
    public abstract class GMapProvider
    {
        public string RefererUrl { get; set; } = string.Empty;
    }

    public class OpenStreetMapProvider : GMapProvider { public static readonly OpenStreetMapProvider Instance = new OpenStreetMapProvider(); }
    public class GoogleTerrainMapProvider : GMapProvider { public static readonly GoogleTerrainMapProvider Instance = new GoogleTerrainMapProvider(); }
    public class GoogleSatelliteMapProvider : GMapProvider { public static readonly GoogleSatelliteMapProvider Instance = new GoogleSatelliteMapProvider(); }
    public class BingMapProvider : GMapProvider { public static readonly BingMapProvider Instance = new BingMapProvider(); }
    public class BingSatelliteMapProvider : GMapProvider { public static readonly BingSatelliteMapProvider Instance = new BingSatelliteMapProvider(); }
}

namespace GMap.NET.WindowsForms
{
    public enum HelperLineOptions { DontShow, ShowAlways, ShowOnModifierKey }

    public enum ScaleModes { Integer, Fractional }

    public delegate void PolygonEnter(GMapPolygon item);

    public delegate void PolygonLeave(GMapPolygon item);

    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng pos) { Position = pos; }
        public PointLatLng Position { get; set; }
        public GMapOverlay Overlay { get; internal set; }
        public virtual void OnRender(Graphics g, Point local) { }
    }

    public class GMapPolygon
    {
        public GMapPolygon(List<PointLatLng> points, string name) { Points = points ?? new List<PointLatLng>(); Name = name; }
        public List<PointLatLng> Points { get; }
        public string Name { get; set; }
        public Brush Fill { get; set; } = new SolidBrush(Color.FromArgb(155, Color.MidnightBlue));
        public Pen Stroke { get; set; } = new Pen(Color.MidnightBlue, 5);
        public bool IsHitTestVisible { get; set; }
        public GMapOverlay Overlay { get; internal set; }
    }

    public class GMapRoute
    {
        public GMapRoute(IEnumerable<PointLatLng> points, string name) { Points = new List<PointLatLng>(points ?? Enumerable.Empty<PointLatLng>()); Name = name; }
        public List<PointLatLng> Points { get; }
        public string Name { get; set; }
        public Pen Stroke { get; set; } = new Pen(Color.MidnightBlue, 4);
        public GMapOverlay Overlay { get; internal set; }
    }

    /// <summary>A collection that tells the map to repaint when it changes.</summary>
    public class MapItems<T> : Collection<T>
    {
        private readonly Action<T> _onAdd;
        private readonly Action _changed;
        internal MapItems(Action<T> onAdd, Action changed) { _onAdd = onAdd; _changed = changed; }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); _onAdd?.Invoke(item); _changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); _changed?.Invoke(); }
    }

    public class GMapOverlay
    {
        private bool _visible = true;

        public GMapOverlay(string id)
        {
            Id = id;
            Markers = new MapItems<GMapMarker>(m => m.Overlay = this, Repaint);
            Polygons = new MapItems<GMapPolygon>(p => p.Overlay = this, Repaint);
            Routes = new MapItems<GMapRoute>(r => r.Overlay = this, Repaint);
        }

        public string Id { get; }
        public GMapControl Control { get; internal set; }
        public MapItems<GMapMarker> Markers { get; }
        public MapItems<GMapPolygon> Polygons { get; }
        public MapItems<GMapRoute> Routes { get; }

        public bool IsVisibile
        {
            get => _visible;
            set { _visible = value; Repaint(); }
        }

        public void Clear()
        {
            Markers.Clear();
            Polygons.Clear();
            Routes.Clear();
        }

        private void Repaint() => Control?.Invalidate();
    }

    public class GMapControl : UserControl
    {
        private double _zoom;
        private PointLatLng _position;
        private GMapPolygon _hovered;

        public GMapControl()
        {
            DoubleBuffered = true;
            Overlays = new MapItems<GMapOverlay>(o => o.Control = this, Invalidate);
        }

        public event MapZoomChanged OnMapZoomChanged;
        public event PolygonEnter OnPolygonEnter;
        public event PolygonLeave OnPolygonLeave;

        public GMapProvider MapProvider { get; set; } = OpenStreetMapProvider.Instance;
        public GMaps Manager { get; } = new GMaps();
        public MapItems<GMapOverlay> Overlays { get; }
        public int MinZoom { get; set; } = 2;
        public int MaxZoom { get; set; } = 17;
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public bool MouseWheelZoomEnabled { get; set; } = true;
        public bool MarkersEnabled { get; set; } = true;
        public bool PolygonsEnabled { get; set; } = true;
        public bool RoutesEnabled { get; set; } = true;
        public float Bearing { get; set; }
        public bool CanDragMap { get; set; } = true;
        public Color EmptyTileColor { get; set; } = Color.Navy;
        public bool GrayScaleMode { get; set; }
        public bool NegativeMode { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        public int LevelsKeepInMemmory { get; set; } = 5;
        public int RetryLoadTile { get; set; }
        public ScaleModes ScaleMode { get; set; }
        public Color SelectedAreaFillColor { get; set; }
        public bool ShowTileGridLines { get; set; }
        public bool ShowCenter { get; set; } = true;
        public bool DisableFocusOnMouseEnter { get; set; }
        public MouseButtons DragButton { get; set; } = MouseButtons.Right;
        public string CacheLocation { get; set; }

        public PointLatLng Position
        {
            get => _position;
            set { _position = value; Invalidate(); }
        }

        public double Zoom
        {
            get => _zoom;
            set
            {
                double z = Math.Max(MinZoom, Math.Min(MaxZoom, value));
                if (z == _zoom) return;
                _zoom = z;
                Invalidate();
                OnMapZoomChanged?.Invoke();
            }
        }

        /// <summary>Routes are projected when painted, so there is nothing to update ahead.</summary>
        public void UpdateRouteLocalPosition(GMapRoute route) => Invalidate();

        private double PixelsPerDegree => 256.0 * Math.Pow(2, _zoom) / 360.0;

        public PointLatLng FromLocalToLatLng(int x, int y) =>
            new PointLatLng(_position.Lat - (y - Height / 2.0) / PixelsPerDegree, _position.Lng + (x - Width / 2.0) / PixelsPerDegree);

        public Point FromLatLngToLocal(PointLatLng p) =>
            new Point((int)Math.Round(Width / 2.0 + (p.Lng - _position.Lng) * PixelsPerDegree),
                      (int)Math.Round(Height / 2.0 - (p.Lat - _position.Lat) * PixelsPerDegree));

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(EmptyTileColor);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (GMapOverlay overlay in Overlays.Where(o => o.IsVisibile).ToList())
            {
                if (PolygonsEnabled)
                    foreach (GMapPolygon polygon in overlay.Polygons)
                        using (GraphicsPath path = PathOf(polygon))
                        {
                            if (path == null) continue;
                            if (polygon.Fill != null) e.Graphics.FillPath(polygon.Fill, path);
                            if (polygon.Stroke != null) e.Graphics.DrawPath(polygon.Stroke, path);
                        }
                if (RoutesEnabled)
                    foreach (GMapRoute route in overlay.Routes)
                        if (route.Points.Count > 1 && route.Stroke != null)
                            e.Graphics.DrawLines(route.Stroke, route.Points.Select(FromLatLngToLocal).ToArray());
                if (MarkersEnabled)
                    foreach (GMapMarker marker in overlay.Markers)
                        marker.OnRender(e.Graphics, FromLatLngToLocal(marker.Position));
            }
            base.OnPaint(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (MouseWheelZoomEnabled)
                Zoom += Math.Sign(e.Delta);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            GMapPolygon hit = null;
            foreach (GMapOverlay overlay in Overlays.Where(o => o.IsVisibile))
                foreach (GMapPolygon polygon in overlay.Polygons.Where(p => p.IsHitTestVisible))
                    using (GraphicsPath path = PathOf(polygon))
                        if (path != null && path.IsVisible(e.Location))
                            hit = polygon;
            if (hit == _hovered) return;
            if (_hovered != null) OnPolygonLeave?.Invoke(_hovered);
            _hovered = hit;
            if (hit != null) OnPolygonEnter?.Invoke(hit);
        }

        private GraphicsPath PathOf(GMapPolygon polygon)
        {
            if (polygon.Points.Count < 3) return null;
            GraphicsPath path = new GraphicsPath();
            path.AddPolygon(polygon.Points.Select(FromLatLngToLocal).ToArray());
            return path;
        }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    /// <summary>A marker drawn as its image, standing on its point.</summary>
    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, Bitmap bitmap) : base(p) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; set; }

        public override void OnRender(Graphics g, Point local)
        {
            if (Bitmap != null)
                g.DrawImage(Bitmap, local.X - Bitmap.Width / 2, local.Y - Bitmap.Height);
            else
                g.FillEllipse(Brushes.Red, local.X - 4, local.Y - 4, 8, 8);
        }
    }
}
