/*
 * Wraps a GMap.NET map in a WinForms user control. It shows the station as a marker, draws grid
 * locators as shaded rectangles, draws a great-circle route between two points, and reports the
 * locator under a left double-click through LocationChangedEvent. The map provider comes from the
 * program config and switches to satellite imagery above zoom 16. Tile access follows internet
 * status through a static event that is subscribed on Load and removed when the handle is
 * destroyed. DrawGridSquare fills _locatorList, and the double-click handler reads it to choose
 * between the full locator and its four-character square.
 */
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Controls.MapControl
{
	public class UCContactMap : NORDABEXControlBase
	{
		#region Variable

		/// <summary>
		/// Receives the locator picked by a double-click: the full computed locator if _locatorList
		/// holds it, otherwise its first four characters.
		/// </summary>
		public delegate void LocationChangedHandler(string _locator);

		/// <summary>
		/// Holds the grid-square polygons built by DrawGridSquare; emptied by Clear.
		/// </summary>
		private GMapOverlay _gmapPolygon = new GMapOverlay("polygons");
		/// <summary>
		/// Holds the single great-circle route; each DrawGreatCircleRoute call clears its routes
		/// before adding the new one.
		/// </summary>
		private GMapOverlay _gmapOverlay = new GMapOverlay("greatCircle");
		/// <summary>
		/// Emptied together with the other overlays in Clear.
		/// </summary>
		private GMapOverlay _gmapOverlay2 = new GMapOverlay("GreatCircle2");
		/// <summary>
		/// Holds the station marker; Clear re-attaches this overlay so the marker outlives grid and
		/// route redraws.
		/// </summary>
		private GMapOverlay _gmapOverlay3 = new GMapOverlay("GoStation");
		/// <summary>
		/// Last coordinates accepted by the StationCoordinates setter, which ignores invalid
		/// values.
		/// </summary>
		private LatLong _stationCoordinates = new LatLong();
		/// <summary>
		/// Upper-cased, de-duplicated locators from the last DrawGridSquare call, including the
		/// four-character prefixes of longer entries.
		/// </summary>
		private List<string> _locatorList = new List<string>();
		/// <summary>
		/// Kept within 0..3 by GridsquarePrecision.
		/// </summary>
		private int _gridSquarePrecision;

		#endregion Variable

		#region Constructor

		/// <summary>
		/// Zoom is set to 6 after InitializeComponent, so the designer's value of 2 never shows.
		/// </summary>
		public UCContactMap()
		{
			InitializeComponent();

			po_gmapControl.DisableFocusOnMouseEnter = true;       // Add in order to prevent problems in dockable window
			po_gmapControl.Zoom = 6;                              // initial zoom value

			// To avoid designer get errors.
			CreateHandle();
		}

		/// <summary>
		/// Raised only from a left double-click on the map.
		/// </summary>
		public event LocationChangedHandler LocationChangedEvent;

		#endregion Constructor

		#region Methods

		//=================================================================================
		// UCContactMap :: uc_ContactMap_Load
		//=================================================================================
		private void uc_ContactMap_Load(object _sender, EventArgs e)
		{
			// The static events attached here keep this control referenced until OnHandleDestroyed
			// detaches them.
			try
			{
				Constants.InternetStatusEvent += new Constants.InternetStatusHandler(Constants_InternetStatusEvent);
				ProgramStorage.UserInitEvent += new ProgramStorage.UserInitHandler(ProgramStorage_UserInitEvent);

				// The finally block resumes layout and restores the cursor even when provider
				// setup throws.
				po_gmapControl.SuspendLayout();
				Cursor = Cursors.WaitCursor;

				// Set MapProvider
				switch (ProgramStorage.ProgramConfig.MapService)
				{
					// Any unlisted MapService value falls back to Google terrain; the zoom handler
					// reuses the same pairs at zoom 16 or below.
					case MapServiceEnum.Microsoft:
						po_gmapControl.MapProvider = BingMapProvider.Instance;
						break;

					case MapServiceEnum.Google:
						po_gmapControl.MapProvider = GoogleTerrainMapProvider.Instance;
						break;

					case MapServiceEnum.Open:
						po_gmapControl.MapProvider = OpenStreetMapProvider.Instance;
						break;

					default:
						po_gmapControl.MapProvider = GoogleTerrainMapProvider.Instance;
						break;
				}

				// Applies to the provider instance just chosen, so it must follow the switch.
				po_gmapControl.MapProvider.RefererUrl = "http://www.radiolog.example";

				// Check internet access
				if (Constants.InternetConnected)
				{
					// Online, tiles come from the server only; offline, only cached tiles are
					// read. Constants_InternetStatusEvent changes this later.
					po_gmapControl.Manager.Mode = AccessMode.ServerOnly;
				}
				else
				{
					po_gmapControl.Manager.Mode = AccessMode.CacheOnly;

					if (!DesignMode)
					{
						// Logging is skipped in the designer, where no program runtime is set up.
						LogWriter.Write("No Internet connection", LogWriter.Level.Warning, false, String.Empty, LogWriter.LogTarget.File);
					}
				}

				//Config GMap
				po_gmapControl.MouseWheelZoomType = MouseWheelZoomType.MousePositionWithoutCenter;
				// Right-button dragging keeps the left button free for double-click locator
				// picking; this also replaces the wheel zoom type set in InitializeComponent.
				po_gmapControl.DragButton = MouseButtons.Right;
				po_gmapControl.CacheLocation = Constants.Log4OM2ConfigFolder;
				po_gmapControl.Manager.OptimizeMapDb(null);
				po_gmapControl.ShowCenter = false;
				po_gmapControl.Refresh();
			}
			catch (Exception _ex) { if (!DesignMode) { LogWriter.Write(_ex, LogWriter.LogTarget.File); } }
			finally { po_gmapControl.ResumeLayout(); Cursor = Cursors.Default; }
		}

		//=================================================================================
		// UCContactMap :: UCContactMap_HandleDestroyed
		//=================================================================================
		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Removing with a new delegate works because delegate equality compares target and
			// method, so this matches the handlers added in Load.
			base.OnHandleDestroyed(e);

			try
			{
				Constants.InternetStatusEvent -= new Constants.InternetStatusHandler(Constants_InternetStatusEvent);
				ProgramStorage.UserInitEvent -= new ProgramStorage.UserInitHandler(ProgramStorage_UserInitEvent);
			}
			catch (Exception _ex) { LogWriter.Write(_ex, LogWriter.LogTarget.File); }
		}

		/// <summary>
		/// Hidden from the property grid and from designer serialization, since the value comes
		/// from runtime config.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LatLong StationCoordinates
		{
			get { return _stationCoordinates; }
			// Invalid values are ignored and the previous coordinates are kept. A valid value at
			// exactly 0,0 is stored but neither moves the map nor places a marker.
			set
			{
                if (value.Valid)
                {
                    _stationCoordinates = value;

                    try
                    {
                        if (_stationCoordinates != null)
                        {
                            if (_stationCoordinates.Latitude != 0 || _stationCoordinates.Longitude != 0)
                            {
                                po_gmapControl.Position = new PointLatLng(_stationCoordinates.Latitude, _stationCoordinates.Longitude);

                                if (po_gmapControl.Position.Lat != 0 || po_gmapControl.Position.Lng != 0)
                                {
                                    // Clear drops grid squares and routes. Emptying the markers
                                    // afterwards leaves only the new station marker in the
                                    // overlay.
                                    Clear();
                                    _gmapOverlay3.Markers.Clear();

                                    // The marker sits at the map position just set, not at the raw
                                    // input, so it matches the recentred map.
                                    GMapMarker _goStationMarker = new GMarkerGoogle(po_gmapControl.Position, Images.ImagesSource.getGreenSquare());
                                    _gmapOverlay3.Markers.Add(_goStationMarker);

                                    po_gmapControl.Overlays.Add(_gmapOverlay3);
                                }
                            }
                        }
                    }
                    catch (Exception _ex) { LogWriter.Write(_ex, LogWriter.LogTarget.File); }
                }
            }
		}

		// Gridsquare Precision Properties
		public int GridsquarePrecision
		{
			get { return _gridSquarePrecision; }
			// Clamped to 0..3: -2 gives 0, 7 gives 3, and 2 stays 2.
			set
			{
				if (value < 0)
				{
					_gridSquarePrecision = 0;
				}
				else if (value > 3)
				{
					_gridSquarePrecision = 3;
				}
				else
				{
					_gridSquarePrecision = value;
				}
			}
		}

		/// <summary>
		/// Passes straight through to the map control; SetZoom clamps against these bounds.
		/// </summary>
		public int MaxZoom
		{
			get { return po_gmapControl.MaxZoom; }
			set { po_gmapControl.MaxZoom = value; }
		}

		public int MinZoom
		{
			get { return po_gmapControl.MinZoom; }
			set { po_gmapControl.MinZoom = value; }
		}

		public double Zoom
		{
			get { return po_gmapControl.Zoom; }
			set { po_gmapControl.Zoom = value; }
		}

		//=================================================================================
		// UCContactMap :: ProgramStorage_UserInitEvent
		//=================================================================================
		private void ProgramStorage_UserInitEvent(bool _init)
		{
			// Stored coordinates win over the locator; if neither is usable, the station stays
			// unchanged. Both paths go through the StationCoordinates setter, so its Valid check
			// still applies.
			try
			{
				if (_init == true)
				{
					// Copy locator config to Map location
					if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
					{
						StationCoordinates = ProgramStorage.RunningConfig.StationCoordinates;
					}
					else if (!String.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.StationLocator))
					{
						StationCoordinates = GridSquare.LocatorToLatLong(ProgramStorage.RunningConfig.StationLocator);
					}
				}
			}
			catch (Exception _ex) { LogWriter.Write(_ex, LogWriter.LogTarget.File); }
		}

		//=================================================================================
		// UCContactMap :: Constants_InternetStatusEvent
		//=================================================================================
		private void Constants_InternetStatusEvent(bool _internetConnected)
		{
			// Raised through a static event, so it keeps tile access in step after Load without
			// reloading the control.
			try
			{
				if (_internetConnected)
				{
					po_gmapControl.Manager.Mode = AccessMode.ServerOnly;
				}
				else
				{
					po_gmapControl.Manager.Mode = AccessMode.CacheOnly;
				}
			}
			catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File); }
		}

		// Used locator on Callsign
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LatLong Coordinates
		{
			// The getter returns a fresh LatLong for the current map centre, not the station. The
			// setter recentres without touching markers and ignores invalid values.
			get { return new LatLong(po_gmapControl.Position.Lat, po_gmapControl.Position.Lng); }
			set
			{
				if (value.Valid)
				{
					po_gmapControl.Position = new PointLatLng(value.Latitude, value.Longitude);
					po_gmapControl.Refresh();
				}
			}
		}

		/// <summary>
		/// With MinZoom 0 and MaxZoom 18, an input of 25 gives 18, -1 gives 0 and 7.5 stays 7.5. On
		/// an exception the zoom falls back to MinZoom, and the map refreshes either way.
		/// </summary>
		public void SetZoom(double _mapZoom)
		{
			try
			{
				if (_mapZoom < po_gmapControl.MinZoom)
				{
					po_gmapControl.Zoom = po_gmapControl.MinZoom;
				}
				else if (_mapZoom > po_gmapControl.MaxZoom)
				{
					po_gmapControl.Zoom = po_gmapControl.MaxZoom;
				}
				else
				{
					po_gmapControl.Zoom = _mapZoom;
				}
			}
			catch (Exception _ex)
			{
				LogWriter.Write(_ex, LogWriter.LogTarget.File);
				po_gmapControl.Zoom = po_gmapControl.MinZoom;
			}
			finally { po_gmapControl.Refresh(); }
		}

		/// <summary>
		/// Detaches every overlay, then re-attaches only the station overlay, so callers must
		/// redraw grid squares and routes afterwards.
		/// </summary>
		public void Clear()
		{
			try
			{
				//clear overlays
				_gmapOverlay.Clear();
				_gmapPolygon.Clear();
				_gmapOverlay2.Clear();
				po_gmapControl.Overlays.Clear();

				po_gmapControl.Overlays.Add(_gmapOverlay3);

				po_gmapControl.Refresh();
			}
			catch (Exception _ex) { LogWriter.Write(_ex, LogWriter.LogTarget.File); }
		}

		/// <summary>
		/// Rebuilds _locatorList and returns it. For ["jo62qm","JO62"] it gives ["JO62","JO62QM"]:
		/// the first item adds its prefix and then itself, and the second is already present. On an
		/// exception it returns the input unchanged.
		/// </summary>
		private List<string> _uppercaselocatorlist(List<string> _list)
		{
			_locatorList = new List<string>();
			try
			{
				foreach (string item in _list)
				{
					// Grid-locator in 4 digits format
					if (item.Length > 4 && !_locatorList.Contains(item.Substring(0, 4).ToUpper()))
					{
						_locatorList.Add(item.Substring(0, 4).ToUpper());
					}

					if (!_locatorList.Contains(item.Trim().ToUpper()))
					{
						_locatorList.Add(item.Trim().ToUpper());
					}
				}
				return _locatorList;
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.File);
				return _list;
			}
		}

		/// <summary>
		/// Each locator becomes a rectangle whose corners come from two suffixed conversions: "LL"
		/// and "RR" for four characters, "LL" and "AA" for six. Other lengths keep the
		/// default-constructed corners.
		/// </summary>
		public void DrawGridSquare(List<string> _list)
		{
			try
			{
				po_gmapControl.SuspendLayout();
				Clear();

				// Hidden while polygons are added; the finally block makes it visible, resumes
				// layout and refreshes, even after a failure.
				_gmapPolygon.IsVisibile = false;
				_list = _uppercaselocatorlist(_list);
				LatLong _topLeft, _bottomRight;

				foreach (string item in _list)
				{
					_topLeft = new LatLong();
					_bottomRight = new LatLong();

					List<PointLatLng> _pointList = new List<PointLatLng>();

					// Grid-locator in 4 digits format
					if (item.Length == 4)
					{
						_topLeft = GridSquare.LocatorToLatLong(item + "LL");
						_bottomRight = GridSquare.LocatorToLatLong(item + "RR");
					}

					// Grid-locator in 6 digits format
					if (item.Length == 6)
					{
						_topLeft = GridSquare.LocatorToLatLong(item + "LL");
						_bottomRight = GridSquare.LocatorToLatLong(item + "AA");
					}

					_pointList.Add(new PointLatLng(_topLeft.Latitude, _topLeft.Longitude));                       // Top Left
					_pointList.Add(new PointLatLng(_topLeft.Latitude, _bottomRight.Longitude));                   // Top Right
					_pointList.Add(new PointLatLng(_bottomRight.Latitude, _bottomRight.Longitude));               // Bottom Right
					_pointList.Add(new PointLatLng(_bottomRight.Latitude, _topLeft.Longitude));                   // Bottom Left

					GMapPolygon _gridSquare = new GMapPolygon(_pointList, item);
					_gridSquare.Fill = new SolidBrush(Color.FromArgb(50, Color.Black));
					_gridSquare.Stroke = new Pen(Color.Red, 1);
					// Hit testing must be on for the map to raise the polygon enter and leave
					// events that show this name.
					_gridSquare.IsHitTestVisible = true;
					_gridSquare.Name = item;
					_gmapPolygon.Polygons.Add(_gridSquare);
				}
				// The overlay is attached only after every polygon is built.
				po_gmapControl.Overlays.Add(_gmapPolygon);
			}
			catch (Exception _ex) { LogWriter.Write(_ex, LogWriter.LogTarget.File); }
			finally { _gmapPolygon.IsVisibile = true; po_gmapControl.ResumeLayout(); po_gmapControl.Refresh(); }
		}

		//=================================================================================
		// UCContactMap :: uc_ContactMap_MouseDoubleClick
		//=================================================================================
		private void uc_ContactMap_MouseDoubleClick(object _sender, MouseEventArgs _e)
		{
			// Only the left button is handled. If the computed locator is JO62QM and _locatorList
			// holds it, JO62QM is reported; for JO62AB, which is not listed, JO62 is reported.
			try
			{
				if (_e.Button == MouseButtons.Left)
				{
					double _lat = po_gmapControl.FromLocalToLatLng(_e.X, _e.Y).Lat;
					double _lon = po_gmapControl.FromLocalToLatLng(_e.X, _e.Y).Lng;

					string locator = GridSquare.LatLongToLocator(new LatLong(_lat, _lon));

					if (_locatorList.Contains((locator).Trim().ToUpper()))
					{
						LocationChangedEvent?.Invoke(locator);
					}
					else
					{
						LocationChangedEvent?.Invoke(locator.Substring(0, 4));
					}
				}
			}
			catch (Exception _ex) { LogWriter.Write(_ex, LogWriter.LogTarget.File); }
		}

		/// <summary>
		/// Above zoom 16, Bing and Google switch to their satellite providers, while OpenStreetMap
		/// stays the same at every zoom. At 16 or below, the load-time choice returns.
		/// </summary>
		private void po_gmapControl_OnMapZoomChanged()
		{
			try
			{
				if (po_gmapControl.Zoom > 16)
				{
					switch (ProgramStorage.ProgramConfig.MapService)
					{
						case MapServiceEnum.Microsoft:
							po_gmapControl.MapProvider = BingSatelliteMapProvider.Instance;
							break;

						case MapServiceEnum.Google:
							po_gmapControl.MapProvider = GoogleSatelliteMapProvider.Instance;
							break;

						case MapServiceEnum.Open:
							po_gmapControl.MapProvider = OpenStreetMapProvider.Instance;
							break;

						default:
							po_gmapControl.MapProvider = GoogleSatelliteMapProvider.Instance;
							break;
					}
				}
				else
				{
					switch (ProgramStorage.ProgramConfig.MapService)
					{
						case MapServiceEnum.Microsoft:
							po_gmapControl.MapProvider = BingMapProvider.Instance;
							break;

						case MapServiceEnum.Google:
							po_gmapControl.MapProvider = GoogleTerrainMapProvider.Instance;
							break;

						case MapServiceEnum.Open:
							po_gmapControl.MapProvider = OpenStreetMapProvider.Instance;
							break;

						default:
							po_gmapControl.MapProvider = GoogleTerrainMapProvider.Instance;
							break;
					}
				}

				// Each provider instance needs its own referer, so it is set again after every
				// switch.
				po_gmapControl.MapProvider.RefererUrl = "http://www.radiolog.example";
			}
			catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File); }
		}

		/// <summary>
		/// Converts both locators and delegates to the coordinate overload.
		/// </summary>
		public void DrawGreatCircleRoute(string _locator1, string _locator2, Color _color)
		{
			DrawGreatCircleRoute(GridSquare.LocatorToLatLong(_locator1), GridSquare.LocatorToLatLong(_locator2), _color);
		}

		/// <summary>
		/// Identical endpoints return without drawing; the finally block still makes the overlay
		/// visible. A drawn route uses 100 steps, giving 102 points.
		/// </summary>
		public void DrawGreatCircleRoute(LatLong _location1, LatLong _location2, Color _color)
		{
			try
			{
				_gmapOverlay.IsVisibile = false;

				PointLatLng p1 = new PointLatLng(_location1.Latitude, _location1.Longitude);
				PointLatLng p2 = new PointLatLng(_location2.Latitude, _location2.Longitude);

				if (p1 == p2) { return; }

				List<PointLatLng> pointList = GreatCircle(p1, p2, 100);

				_gmapOverlay.Routes.Clear();
				GMapRoute r = new GMapRoute(pointList, "greatcircle")
				{
					Stroke = new Pen(_color, 1)
				};
				_gmapOverlay.Routes.Add(r);
				po_gmapControl.RoutesEnabled = true;
				po_gmapControl.Overlays.Add(_gmapOverlay);
				// Recomputes the route's screen positions for the current view before the control
				// is refreshed.
				po_gmapControl.UpdateRouteLocalPosition(r);
				Refresh();
			}
			catch (Exception _ex) { LogWriter.Write(_ex, LogWriter.LogTarget.File); }
			finally { _gmapOverlay.IsVisibile = true; }
		}

		/// <summary>
		/// Requires _n greater than 1. The list starts at _p1, adds _n points at fractions 1/_n,
		/// 2/_n and so on, and ends with _p2, for _n+2 entries in total.
		/// </summary>
		private List<PointLatLng> GreatCircle(PointLatLng _p1, PointLatLng _p2, int _n)
		{
			if (_n <= 1)
			{
				throw new ArgumentException("Value must be greater than 1");
			}

			List<PointLatLng> pointList = new List<PointLatLng>(_n + 2) { _p1 };

			double latA = FwGraphic.DegToRad(_p1.Lat), lonA = FwGraphic.DegToRad(_p1.Lng);
			double latB = FwGraphic.DegToRad(_p2.Lat), lonB = FwGraphic.DegToRad(_p2.Lng);
			double d = HaversineDistance(latA, lonA, latB, lonB), f = 1.0 / _n, i = f;
			for (int n = 0; n < _n; n++)
			{
				PointLatLng npl = IntermediatePoint(i, d, latA, lonA, latB, lonB);
				pointList.Add(npl);
				i += f;
			}
			pointList.Add(_p2);
			return pointList;
		}

		/// <summary>
		/// Spherical interpolation along an arc of angular length _d. Each endpoint becomes a unit
		/// vector, the two are mixed with sine weights and converted back via Atan2. _i=0 gives A,
		/// 1 gives B and 0.5 the midpoint; _d must be non-zero.
		/// </summary>
		private PointLatLng IntermediatePoint(double _i, double _d, double _latA, double _lonA, double _latB, double _lonB)
		{
			double A = Math.Sin((1 - _i) * _d) / Math.Sin(_d);
			double B = Math.Sin(_i * _d) / Math.Sin(_d);
			double x = A * Math.Cos(_latA) * Math.Cos(_lonA) + B * Math.Cos(_latB) * Math.Cos(_lonB);
			double y = A * Math.Cos(_latA) * Math.Sin(_lonA) + B * Math.Cos(_latB) * Math.Sin(_lonB);
			double z = A * Math.Sin(_latA) + B * Math.Sin(_latB);
			double lat = Math.Atan2(z, Math.Sqrt(x * x + y * y));
			double lon = Math.Atan2(y, x);
			return new PointLatLng(FwGraphic.RadToDeg(lat), FwGraphic.RadToDeg(lon));
		}

		/// <summary>
		/// Returns the central angle in radians on a unit sphere. Two equator points 90° apart give
		/// sin²(π/4)=0.5, then asin(0.707)=π/4, doubled to π/2.
		/// </summary>
		private double HaversineDistance(double _latA, double _lonA, double _latB, double _lonB)
		{
			return 2 * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin((_latA - _latB) / 2), 2) + Math.Cos(_latA) * Math.Cos(_latB) * Math.Pow(Math.Sin((_lonA - _lonB) / 2), 2)));
		}

		/// <summary>
		/// Wired to the map's MouseClick; with no body, single clicks change nothing.
		/// </summary>
		private void uc_ContactMap_MouseClick(object _sender, MouseEventArgs _e)
		{

		}

		/// <summary>
		/// Shows the polygon's name, which is its locator; BringToFront keeps the label above the
		/// docked map.
		/// </summary>
		private void PolygonEnter(GMapPolygon _item)
		{
			try
			{
				l_GridsquareName.BringToFront();
				l_GridsquareName.Visible = true;
				l_GridsquareName.Text = _item.Name;
			}
			catch (Exception _ex) { LogWriter.Write(_ex, LogWriter.LogTarget.File); }
		}

		/// <summary>
		/// Hides the label raised by PolygonEnter.
		/// </summary>
		private void PolygonLeave(GMapPolygon _item)
		{
			l_GridsquareName.Visible = false;
		}
		#endregion Methods

		#region Component Designer

		private IContainer components = null;
		private GMapControl po_gmapControl;
		private Label l_Help;
		private Label l_GridsquareName;

		/// <summary>
		/// Disposes the designer component container; the base Control dispose handles child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The order of Controls.Add sets the docking order: l_Help takes the bottom strip, the map
		/// fills the rest, and l_GridsquareName, added first, sits on top. This method also wires
		/// the map's polygon, zoom and mouse events to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			po_gmapControl = new GMapControl();
			l_Help = new Label();
			l_GridsquareName = new Label();
			SuspendLayout();
			// 
			// po_gmapControl
			// 
			po_gmapControl.Bearing = 0F;
			po_gmapControl.BorderStyle = BorderStyle.Fixed3D;
			po_gmapControl.CanDragMap = true;
			po_gmapControl.Dock = DockStyle.Fill;
			po_gmapControl.EmptyTileColor = Color.Navy;
			po_gmapControl.GrayScaleMode = false;
			po_gmapControl.HelperLineOption = HelperLineOptions.DontShow;
			po_gmapControl.LevelsKeepInMemmory = 5;
			po_gmapControl.Location = new Point(0, 0);
			po_gmapControl.MarkersEnabled = true;
			po_gmapControl.MaxZoom = 18;
			po_gmapControl.MinZoom = 0;
			po_gmapControl.MouseWheelZoomEnabled = true;
			po_gmapControl.MouseWheelZoomType = MouseWheelZoomType.MousePositionAndCenter;
			po_gmapControl.Name = "po_gmapControl";
			po_gmapControl.NegativeMode = false;
			po_gmapControl.PolygonsEnabled = true;
			po_gmapControl.RetryLoadTile = 0;
			po_gmapControl.RoutesEnabled = true;
			po_gmapControl.ScaleMode = ScaleModes.Integer;
			po_gmapControl.SelectedAreaFillColor = Color.FromArgb(33, 65, 105, 225);
			po_gmapControl.ShowTileGridLines = false;
			po_gmapControl.Size = new Size(409, 191);
			po_gmapControl.TabIndex = 0;
			po_gmapControl.Zoom = 2D;
			po_gmapControl.OnPolygonEnter += new GMap.NET.WindowsForms.PolygonEnter(PolygonEnter);
			po_gmapControl.OnPolygonLeave += new GMap.NET.WindowsForms.PolygonLeave(PolygonLeave);
			po_gmapControl.OnMapZoomChanged += new MapZoomChanged(po_gmapControl_OnMapZoomChanged);
			po_gmapControl.MouseClick += new MouseEventHandler(uc_ContactMap_MouseClick);
			po_gmapControl.MouseDoubleClick += new MouseEventHandler(uc_ContactMap_MouseDoubleClick);
			// 
			// l_Help
			// 
			l_Help.BackColor = Color.Gold;
			l_Help.Dock = DockStyle.Bottom;
			l_Help.Location = new Point(0, 191);
			l_Help.Name = "l_Help";
			l_Help.Size = new Size(409, 14);
			l_Help.TabIndex = 1;
			l_Help.Text = String.Empty;
			// 
			// l_GridsquareName
			// 
			l_GridsquareName.AutoSize = true;
			l_GridsquareName.BackColor = Color.Purple;
			l_GridsquareName.Font = new Font(Font.FontFamily, 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			l_GridsquareName.ForeColor = Color.White;
			l_GridsquareName.Location = new Point(4, 4);
			l_GridsquareName.Name = "l_GridsquareName";
			l_GridsquareName.Size = new Size(76, 22);
			l_GridsquareName.TabIndex = 2;
			l_GridsquareName.Text = String.Empty;
			l_GridsquareName.Visible = false;
			// 
			// UCContactMap
			// 
			AutoScaleDimensions = new SizeF(7F, 14F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(l_GridsquareName);
			Controls.Add(po_gmapControl);
			Controls.Add(l_Help);
			MinimumSize = new Size(385, 100);
			Name = "UCContactMap";
			Size = new Size(409, 205);
			Load += new EventHandler(uc_ContactMap_Load);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion Component Designer
	}
}
