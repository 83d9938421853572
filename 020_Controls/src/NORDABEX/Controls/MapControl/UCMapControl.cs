/*
 * Hosts a GMap.NET map with a Maidenhead locator box, a beam and distance readout and a hint icon,
 * and keeps them in step with the station position from ProgramStorage. Load picks the tile
 * provider and cache mode and then places the station marker. Later, configuration and internet
 * status events update the position and the access mode. Moving the map by right-click, typing a
 * locator or calling GotoGridSquare recomputes beam and distance from the map centre to the
 * station and raises LocationChangedEvent and GridChangedEvent. Drawing methods add grid squares,
 * rectangles and great-circle routes to overlays that are held in fields and that Clear empties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using NORDABEX.DAL;

using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Common;
using NORDABEX.Framework;

using static NORDABEX.Common.Constants;


namespace NORDABEX.Controls.MapControl
{
  /// <summary>
  /// Controlo para visualização do mapa
  /// </summary>
  public class UCMapControl : NORDABEXControlBase
  {
    #region Constructor/Destructors

    /// <summary>
    /// Construtor do controlo de visualização de mapas
    /// </summary>
    public UCMapControl()
    {
      InitializeComponent();
      // Stops the map from taking keyboard focus when the mouse enters it, so typing in the
      // locator box is not interrupted by pointer movement.
      mapControl.DisableFocusOnMouseEnter = true;
    } // End constructor

    /// <summary>
    /// Liberta os recursos utilizados pelo controlo
    /// </summary>
    /// <param name="disposing">true se os recursos geridos devem ser libertados</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // Runs after the container is released so the base control can free its own handle and child
      // controls.
      base.Dispose(disposing);
    }
    #endregion

    #region Delegates

    //Declaração de delegate e evento para indicação de alteração na localização
    /// <summary>
    /// Delegate para indicação de alterações da localização (LAt/Lon) atraves do evento correspondente
    /// </summary>
    /// <param name="latlong">Objecto com a informação de Latitude e Longitude</param>
    public delegate void LocationChangedHandler(LatLong latlong);
    /// <summary>
    /// An explicit backing field lets this class raise the event by invoking the field directly,
    /// while outside code can only add or remove handlers.
    /// </summary>
    private LocationChangedHandler locationChangedEvent;
    public event LocationChangedHandler LocationChangedEvent
    {
      add { locationChangedEvent += value; }
      remove { locationChangedEvent -= value; }
    }

    /// <summary>
    /// delegate para indicação de alteração da Gridsquare
    /// </summary>
    /// <param name="gridsquare">Gridsquare alterada</param>
    public delegate void GridChangedHandler(string gridsquare);
    /// <summary>
    /// Raised with an empty string when Clear runs with notify, and with the current GridSquare
    /// value whenever ShowBeamDistance is asked to notify.
    /// </summary>
    private GridChangedHandler gridChanged_Event;
    public event GridChangedHandler GridChangedEvent
    {
      add { gridChanged_Event += value; }
      remove { gridChanged_Event -= value; }
    }
    #endregion

    #region Events

    ///--------------------------------------------------------------------
    /// <summary>
    /// Evento para inicalização do controlo (onLoad), em que vai connfigurar
    /// o tipo de mapa a ser exibido (sem net ou com net), alguns eventos e 
    /// allguma configuração do controlo.
    /// </summary>
    /// <param name="sender">User Control do mapa</param>
    /// <param name="e">Parâmetros do evento.</param>
    private void UCMAp_Load(object sender, EventArgs e)
    {
      try
      {
        // Left-button drags pan the map, which leaves the right button free for the position
        // update in mapControl_OnMouseUp.
        mapControl.DragButton = MouseButtons.Left;
        // Both subscriptions are to static events, and OnHandleDestroyed removes them again.
        InternetStatusEvent += new InternetStatusHandler(UCMAp_InternetStatusEvent);
        // Store user has been initialized from Main Form
        ProgramStorage.UserInitEvent += new ProgramStorage.UserInitHandler(ProgramStorage_UserInitEvent);

        mapControl.SuspendLayout();
        Cursor = Cursors.WaitCursor;

        // The provider chosen here is the below-zoom-17 one; mapControl_OnMapZoomChanged swaps it
        // whenever the zoom changes.
        switch (ProgramStorage.ProgramConfig.MapService)
        {
          case MapServiceEnum.GOOGLE:
            mapControl.MapProvider = GoogleTerrainMapProvider.Instance;
            break;
          case MapServiceEnum.BING:
            mapControl.MapProvider = BingMapProvider.Instance;
            break;
          default:
            mapControl.MapProvider = OpenStreetMapProvider.Instance;
            break;
        }
        // Localização para troqueios

        mapControl.MapProvider.RefererUrl = "https://www.google.com/maps/";
        // With no connection, only cached tiles are shown. UCMAp_InternetStatusEvent later
        // switches the mode as connectivity changes.
        if (InternetConnected)
        {
          mapControl.Manager.Mode = AccessMode.ServerAndCache;
        }
        else
        {
          mapControl.Manager.Mode = AccessMode.CacheOnly;
          // Logging is skipped in the designer so that opening the form in the designer writes
          // nothing.
          if (!DesignMode)
            LogWriter.Write("DataBase:", LogWriter.Level.INFO, false, string.Empty, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 87);
        }

        // Replaces the MousePositionAndCenter value set in InitializeComponent, so wheel zoom
        // keeps the point under the cursor without recentring on it.
        mapControl.MouseWheelZoomType = MouseWheelZoomType.MousePositionWithoutCenter;
        mapControl.CacheLocation = Log4OM2ConfigFolder;

        mapControl.Manager.OptimizeMapDb(null);

        mapControl.Refresh();
        
        // The station is only placed here if the user was already initialized before this control
        // loaded. Otherwise ProgramStorage_UserInitEvent does it later. Stored coordinates win
        // over the locator, which is only converted when the coordinates are not valid.
        if(ProgramStorage.RunningConfig != null && ProgramStorage.UserInitialized)
        {
          if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
          {
            StationCoordinates = ProgramStorage.RunningConfig.StationCoordinates;
          }
          else if (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.StationLocator))
          {
            StationCoordinates = NORDABEX.Common.GridSquare.LocatorToLatLong(ProgramStorage.RunningConfig.StationLocator);
          }
        }
      }
      catch (Exception ex)
      {
        if (!DesignMode)
          LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 112);
      }
      finally
      {
        // Runs even if provider or cache setup throws, so layout is never left suspended and the
        // wait cursor is always removed.
        mapControl.ResumeLayout();
        Cursor = Cursors.Default;
      }
    } // End UCMAp_Load

    /// <summary>
    /// Controlo de cálculo de direcção e distância
    /// </summary>
    public UCBeamDistance BeamDistance {  get {  return beamDistance; } }

    /// <summary>
    /// Both path values are read straight from the beam control, so they reflect its last Calculate
    /// call.
    /// </summary>
    public double ShortPath { get { return beamDistance.ShortPath; } }

    public double LongPath { get { return this.beamDistance.LongPath; } }

    ///-------------------------------------------------------------------------
    
    /// <summary>
    /// Obtem o valor da localização da estação ou indíca que a localização é a mesma
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public LatLong StationCoordinates
    {
      get {
        return stationCoordinates; } set
      {
        // Invalid values are ignored silently, and the previous station position stays in place.
        if (value.Valid)
        {
          stationCoordinates = value;


          try
          {

            if (stationCoordinates != null)
            {
              // A position of exactly 0,0 is stored but does not move the map, draw the marker or
              // update the locator box.
              if (stationCoordinates.Latitude != 0 || stationCoordinates.Longitude != 0)
              {
                mapControl.Position = new PointLatLng(stationCoordinates.Latitude, stationCoordinates.Longitude);
                if (mapControl.Position.Lat != 0 || mapControl.Position.Lng != 0)
                {
                  // Clear with its default notify raises GridChangedEvent with an empty string. It
                  // also re-adds stationOverlay, and the marker list is then rebuilt so only one
                  // station marker exists.
                  Clear();
                  stationOverlay.Markers.Clear();
                  GMarkerGoogle stationLocation = new GMarkerGoogle(mapControl.Position, Resources.GetResourceImage("images.Mapa_Location32.png"));
                  stationOverlay.Markers.Add(stationLocation);
                  mapControl.Overlays.Add(stationOverlay);
                }
                // Beam and distance are taken between the map centre, which is now the station,
                // and the station itself. The events fire before the next line writes the locator,
                // so GridChangedEvent carries the box's text as Clear left it.
                ShowBeamDistance(true);
                // With precision 0 the locator has 4 characters; with precision 2 it has 4 + 2 × 2
                // = 8.
                gridSquare.Text = NORDABEX.Common.GridSquare.LatLongToLocator(stationCoordinates.Latitude, stationCoordinates.Longitude, 4 + 2 * gsSquarePreccion); // the locator is 4 + 2 x precision long
              }
            }
          }
          catch (Exception ex)
          {
            LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 195);
          }
        }
      }
    } // End StationCoordinates

    /// <summary>
    /// Obtem e fixa o valor da precisão da GridSquare
    /// </summary>
    public int GridsquarePrecision
    {
      get { return this.gsSquarePreccion; }
      set
      {
        // Clamps to the range 0 to 3, so locators built from it are 4 to 10 characters long; for
        // example a value of 5 is stored as 3.
        if (value < 0)
        {
          this.gsSquarePreccion = 0;
          return;
        }
        if (value>3)
        {
          this.gsSquarePreccion = 3;
          return;
        }
        this.gsSquarePreccion = value;
      }
    }

    
    /// <summary>
    /// Obtem o valor do Zoom max.
    /// </summary>
    public int MaxZoom
    {
      get { return mapControl.MaxZoom; }
      set { mapControl.MaxZoom = value; }
    }

    
    /// <summary>
    /// Obtem o valor do Zoom mixn
    /// </summary>
    public int MinZoom
    {
      get { return mapControl.MinZoom; }
      set { mapControl.MinZoom = value; }
    }


    /// <summary>
    /// Obtem o zoom actual
    /// </summary>
    public double Zoom
    {
      get { return mapControl.Zoom; }
      set { mapControl.Zoom = value; }
    }
    
    /// <summary>
    /// Obtem ou fixa o conteúdo da "gridsquare" ou indica que não a tem actualizada
    /// </summary>
    public string GridSquare
    {
      get
      {
        // Returns an empty string rather than partly typed or malformed text whenever the locator
        // box reports itself not valid.
        if (!gridSquare.Valid)
          return string.Empty;
        else return this.gridSquare.Text;
      }

      set
      {
        // Writing a value that is empty or not a valid locator does nothing, so the getter keeps
        // returning the old value.
        GotoGridSquare(value);
      }
    }

    /// <summary>
    /// evento disparado quando do closing do formulário
    /// </summary>
    /// <param name="e">Parâmetros do evento</param>
    protected override void OnHandleDestroyed(EventArgs e)
    {
      base.OnHandleDestroyed(e);
      try
      {
        // Removing a new delegate with the same target and method detaches the original handler.
        // This stops the static events from keeping the control alive or calling into it after its
        // handle is gone.
        NORDABEX.Common.Constants.InternetStatusEvent -= new NORDABEX.Common.Constants.InternetStatusHandler(UCMAp_InternetStatusEvent);
        NORDABEX.Storage.ProgramStorage.UserInitEvent -= new NORDABEX.Storage.ProgramStorage.UserInitHandler(ProgramStorage_UserInitEvent);
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 310);
      }
    }

    private void ProgramStorage_UserInitEvent(bool UserInitialized)
    {
      try
      {
        if (UserInitialized)
        {
          // Same choice as in UCMAp_Load: stored coordinates first, then the station locator.
          // Nothing happens when the flag is false.
          if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
          {
            StationCoordinates = ProgramStorage.RunningConfig.StationCoordinates;
          }
          else if (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.StationLocator))
          {
            StationCoordinates = NORDABEX.Common.GridSquare.LocatorToLatLong(ProgramStorage.RunningConfig.StationLocator);
          }
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 338);
      }
    }

    private void UCMAp_InternetStatusEvent(bool Status)
    {
      try
      {
        if (Status)
        {
          // Switching to ServerAndCache lets missing tiles be fetched again. CacheOnly limits the
          // map to tiles already stored in the cache folder.
          mapControl.Manager.Mode = AccessMode.ServerAndCache;
        }
        else
        {
          mapControl.Manager.Mode = AccessMode.CacheOnly;
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 361);
      }
    }

    /// <summary>
    /// Restaura o zoom e estende o mapa a toda a área de exibição
    /// </summary>
    public void Reset()
    {
      try
      {
        // Only recentres on the station. Zoom and overlays are left as they are.
        mapControl.Position = new PointLatLng(stationCoordinates.Latitude, stationCoordinates.Longitude);
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 376);
      }
    } // End Reset

    private void GotoGridSquare(string gridSquare)
    {
      // Empty or invalid locators return before anything on the map is cleared.
      if (string.IsNullOrEmpty(gridSquare) || !NORDABEX.Common.GridSquare.Valid(gridSquare))
      {
        return;
      }
      try
      {
        // notify is false so listeners do not see an empty grid before ShowBeamDistance reports
        // the new one a few lines later.
        Clear(false);
        LatLong ltlg = NORDABEX.Common.GridSquare.LocatorToLatLong(gridSquare);
        DrawGridSquare(gridSquare, Color.Black);
        mapControl.Position = new PointLatLng(ltlg.Latitude, ltlg.Longitude);
        // A fixed zoom of 10 is used, which lies within the designer's 0 to 18 range.
        mapControl.Zoom = 10;
        this.gridSquare.Text = gridSquare;
        ShowBeamDistance(true);
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 401);
      }
    } // End GotoGridSquare

    /// <summary>
    /// Obtem e fixa a posição actual "Lat/Lon"
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public LatLong Coordinates
    {
      get
      {
        // Reads the map centre, not the last clicked point, so after a drag it returns wherever
        // the map now rests.
        return new LatLong(mapControl.Position.Lat, mapControl.Position.Lng);
      }
      set
      {
        if (value.Valid)
        {
          PointLatLng point = new PointLatLng(value.Latitude, value.Longitude);
          // The locator box is updated even when the map is already at this point. Unlike
          // StationCoordinates, no beam update or event follows.
          gridSquare.Text = NORDABEX.Common.GridSquare.LatLongToLocator(value);
          // Skipping an unchanged position avoids a needless refresh.
          if (mapControl.Position != point)
          {
            mapControl.Position = point;
            mapControl.Refresh();
          }
        }
      }
    } // End Coordinates

    /// <summary>
    /// Modifica o zoom do mapa.
    /// </summary>
    /// <param name="zoom">Inteiro com o valor do zoom desejado
    /// </param>
    public void SetZoom(double zoom)
    {
      try
      {
        // Clamps to the map limits. With the designer's range of 0 to 18, a request of 25 becomes
        // 18 and a request of -3 becomes 0.
        if (zoom < mapControl.MinZoom)
        {
          mapControl.Zoom = mapControl.MinZoom;
        }
        else if (zoom > mapControl.MaxZoom)
        {
          mapControl.Zoom = mapControl.MaxZoom;
        }
        else
        {
          mapControl.Zoom = zoom;
        }
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 457);
        // Any failure while setting the zoom falls back to the minimum, and the refresh in finally
        // still runs.
        mapControl.Zoom = mapControl.MinZoom;
      }
      finally
      {
        mapControl.Refresh();
      }
    } // End SetZoom

    /// <summary>
    /// Elimina todo conteúdo
    /// </summary>
    public void Clear(bool notify = true)
    {
      try
      {
        // Empties the route and polygon overlays as well as the beam readout and locator box.
        routesOverlay.Clear();
        polygonsOverlay.Clear();
        gsPolygonsOverlay.Clear();
        beamDistance.Clear();
        gridSquare.Text = String.Empty;
        gridSquare.Clear();
        // Removing every overlay and then re-adding only stationOverlay keeps the station marker
        // on the map after a clear.
        mapControl.Overlays.Clear();
        mapControl.Overlays.Add(stationOverlay);
        mapControl.Refresh();
        if (notify)
          gridChanged_Event?.Invoke(string.Empty);
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 489);
      }
    } // End Clear

    /// <summary>
    /// Desenhar GrideSquare no mapa
    /// </summary>
    /// <param name="gridSquare">Gridsquare a desenhar</param>
    /// <param name="color">Cor a utilizar</param>
    public void DrawGridSquare(string gridSquare, Color color)
    {
      try
      {
        // Wraps the single locator in a list so both overloads share one drawing path.
        List<string> gridSquares = new List<string>();
        gridSquares.Add(gridSquare);
        DrawGridSquare(gridSquares, color);
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 508);
      }
    } // End DrawGridSquare

    /// <summary>
    /// Desenhar um conjunto de GrideSquares no mapa
    /// </summary>
    /// <param name="gridSquares">Gridsquare a desenhar</param>
    /// <param name="color">Cor de desenho</param>
    public void DrawGridSquare(List<string> gridSquares, Color color)
    {
      try
      {
        // These are declared outside the loop, so an entry that is neither 4 nor 6 characters long
        // reuses the previous entry's corners. On the first entry it uses the default LatLong.
        LatLong fromLatLng = new LatLong();
        LatLong toLatLng = new LatLong();
        List<PointLatLng> points;
        foreach (string gridsquare in gridSquares)
        {
          // A locator gets two suffixes appended, and the two resulting positions are used as
          // opposite corners of the drawn square.
          if (gridsquare.Length == 4)
          {
            fromLatLng = NORDABEX.Common.GridSquare.LocatorToLatLong(gridsquare + "LL");
            toLatLng = NORDABEX.Common.GridSquare.LocatorToLatLong(gridsquare + "RR");
          }
          if (gridsquare.Length == 6)
          {
            fromLatLng = NORDABEX.Common.GridSquare.LocatorToLatLong(gridsquare + "LL");
            toLatLng = NORDABEX.Common.GridSquare.LocatorToLatLong(gridsquare + "rr");
          }
          // The four points run corner, same latitude, opposite corner, same longitude, which
          // traces a closed rectangle.
          points = new List<PointLatLng>();
          points.Add(new PointLatLng(fromLatLng.Latitude, fromLatLng.Longitude));
          points.Add(new PointLatLng(fromLatLng.Latitude, toLatLng.Longitude));
          points.Add(new PointLatLng(toLatLng.Latitude, toLatLng.Longitude));
          points.Add(new PointLatLng(toLatLng.Latitude, fromLatLng.Longitude));
          GMapPolygon polygon = new GMapPolygon(points, gridsquare);
          // The fill is the given colour at alpha 50 of 255. The outline is always red whatever
          // colour is passed.
          polygon.Fill = new SolidBrush(Color.FromArgb(50, color));
          polygon.Stroke = new Pen(Color.Red, 1);
          polygonsOverlay.Polygons.Add(polygon);
        }
        mapControl.Overlays.Add(polygonsOverlay);
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 554);
      }
    } // End DrawGridSquare

    /// <summary>
    /// Desenhar um quadrado com base em duas coordenadas
    /// </summary>
    /// <param name="upperleft">Coordenada superior esquerda</param>
    /// <param name="lowerright">Coordenada inferior direita</param>
    /// <param name="color">Cor de desenho</param>
    public void DrawSquare(LatLong upperleft, LatLong lowerright, Color color)
    {
      try
      {
        // Corners are listed in the same order as in DrawGridSquare, so the polygon closes back to
        // the upper-left point.
        List<PointLatLng> points = new List<PointLatLng>()
        {
        new PointLatLng(upperleft.Latitude, upperleft.Longitude),
        new PointLatLng(upperleft.Latitude, lowerright.Longitude),
        new PointLatLng(lowerright.Latitude, lowerright.Longitude),
        new PointLatLng(lowerright.Latitude, upperleft.Longitude)
        };

        GMapPolygon polygon = new GMapPolygon(points, string.Empty);
        polygon.Fill = new SolidBrush(Color.FromArgb(50, color));
        polygon.Stroke = new Pen(Color.Red, 1);
        polygonsOverlay.Polygons.Add(polygon);
        mapControl.Overlays.Add(polygonsOverlay);
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 584);
      } // End DrawSquare
    }

    private void mapControl_OnMouseUp(object sender, MouseEventArgs e)
    {
      // Only a right-button release updates the readout. Left-button drags pan the map without
      // changing beam, distance or the locator box.
      if (e.Button == MouseButtons.Right)
      {
        ShowBeamDistance(true);
        // Uses the map centre from Coordinates rather than the click point, formatted to the
        // current GridsquarePrecision length.
        gridSquare.Text = NORDABEX.Common.GridSquare.LatLongToLocator(Coordinates.Latitude, Coordinates.Longitude, 4 + 2 * this.gsSquarePreccion);
      }
    } // End mapControl_OnMouseUp
    

    void ShowBeamDistance(bool notify)
    {
      try
      {
        // Beam and distance always run from the current map centre to the stored station, never
        // from the mouse position.
        var _actualLatLong = new LatLong(mapControl.Position.Lat, mapControl.Position.Lng);
        beamDistance.Calculate(_actualLatLong, stationCoordinates);
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 617);
      }
      finally
      {
        // Kept in finally so listeners are told of the new position even if the beam calculation
        // throws.
        if (notify)
        {
          locationChangedEvent?.Invoke(new LatLong(mapControl.Position.Lat, mapControl.Position.Lng));
          gridChanged_Event?.Invoke(GridSquare);
        }
      }
    } // End ShowBeamDistance

    private void gridSquare_KeyUp(object sender, KeyEventArgs e)
    {
      // Runs on every key release, so the map follows the typed locator as soon as the box accepts
      // it as valid.
      if (this.gridSquare.Valid)
      {
        LatLong ltlg = NORDABEX.Common.GridSquare.LocatorToLatLong(this.gridSquare.Text.Trim());
        PointLatLng point = new PointLatLng(ltlg.Latitude, ltlg.Longitude);
        mapControl.Position = point;
        ShowBeamDistance(true);
      }
    } // End  gridSquare_KeyUp

    /// <summary>
    /// Alterna o tipo de visualização mapa/satelite de acordo com o nivel de zoom actual.
    /// </summary>
    private void mapControl_OnMapZoomChanged()
    {
      // Above zoom 17 and higher, Google and Bing switch to satellite imagery, and below that to
      // terrain or road maps. OpenStreetMap stays the same at every zoom. Because a new provider
      // instance is set, the referer URL after the switch has to be assigned again.
      try
      {
        if (mapControl.Zoom > 16)
        {
          switch (ProgramStorage.ProgramConfig.MapService)
          {
            case MapServiceEnum.GOOGLE:
              mapControl.MapProvider = GoogleSatelliteMapProvider.Instance;
              break;
            case MapServiceEnum.BING:
              mapControl.MapProvider = BingSatelliteMapProvider.Instance;
              break;
            default:
              mapControl.MapProvider = OpenStreetMapProvider.Instance;
              break;
          }
        }
        else
        {
          switch (ProgramStorage.ProgramConfig.MapService)
          {
            case MapServiceEnum.GOOGLE:
              mapControl.MapProvider = GoogleTerrainMapProvider.Instance;
              break;
            case MapServiceEnum.BING:
              mapControl.MapProvider = BingMapProvider.Instance;
              break;
            default:
              mapControl.MapProvider = OpenStreetMapProvider.Instance;
              break;
          }
        }
        // Localização para troqueios
        mapControl.MapProvider.RefererUrl = "https://www.google.com/maps/";
      }
      catch(Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 700);
      }
    } // End mapControl_OnMapZoomChanged

    #endregion

    #region Metodos publicos
  
    /// <summary>
    /// Desenha o percurso mais curto entre duas gridsquares
    /// </summary>
    /// <param name="fromGridSquare">Gridsquare de origem</param>
    /// <param name="toGridSquare"></param>
    public void DrawGreatCircleRoute(string fromGridSquare, string toGridSquare, Color color)
    {
      // Both locators are converted to their positions, and drawing is left to the coordinate
      // overload.
      DrawGreatCircleRoute(NORDABEX.Common.GridSquare.LocatorToLatLong(fromGridSquare), NORDABEX.Common.GridSquare.LocatorToLatLong(toGridSquare), color);
    } // End DrawGreatCircleRoute

    /// <summary>
    /// Desenha o percurso mais curto entre duas Coordenadas
    /// </summary>
    /// <param name="from">Coordenadas origem</param>
    /// <param name="to">Coordenadas Destino</param>
    public void DrawGreatCircleRoute(LatLong from, LatLong to, Color color)
    {
      try
      {
        // The drawing is queued with Task.Run and passed to InvokeIfRequired, so this method
        // returns before the route is drawn.
        _ = Task.Run(() => this.InvokeIfRequired(a =>
          {
            const int segment = 100;
            PointLatLng locFrom = new PointLatLng(from.Latitude, from.Longitude);
            PointLatLng locTo = new PointLatLng(to.Latitude, to.Longitude);
            // Equal end points would give a central angle of zero, and Intermediate divides by its
            // sine. Returning here keeps them out.
            if (locFrom == locTo)
              return;
            List<PointLatLng> points = GetGreatCircleRoutePoints(locFrom, locTo, segment);
            // Earlier routes are removed so that only the latest route is shown.
            routesOverlay.Routes.Clear();
            GMapRoute route = new GMapRoute(points, "GreatCircle");
            route.Stroke = new Pen(color, 1);
            routesOverlay.Routes.Add(route);
            mapControl.RoutesEnabled = true;
            mapControl.Overlays.Add(routesOverlay);
            // Recomputes the route's screen positions so it appears at the current zoom without
            // waiting for the next map move.
            mapControl.UpdateRouteLocalPosition(route);
            this.Refresh();
          }));
      }
      catch (Exception ex)
      {
        LogWriter.Write(ex, LogWriter.LogTarget.Text_File, "NORDABEX.Controls", "MapControl", 748);
      }
    } // End DrawGreatCircleRoute

    #endregion

    #region Metodos Privados

    private List<PointLatLng> GetGreatCircleRoutePoints(PointLatLng from, PointLatLng to, int segment)
    {
      // Fewer than two segments would leave nothing between the end points.
      if (segment <= 1)
        throw new ArgumentException("segment must be greater than 1.");

      // Capacity is segment + 2: the start point, one point per segment and the end point.
      List<PointLatLng> points = new List<PointLatLng>(segment + 2);
      points.Add(from);

      double lat1 = FwGraphic.DegToRad(from.Lat);
      double lng1 = FwGraphic.DegToRad(from.Lng);
      double lat2 = FwGraphic.DegToRad(to.Lat);
      double lng2 = FwGraphic.DegToRad(to.Lng);

      // d is the central angle in radians. For example, from 0°,0° to 0°,90° it is π/2.
      double d = GreatCircle(lat1, lng1, lat2, lng2);
      double f = 1d / segment;
      double fraction = f;
      // With segment 100, f is 0.01 and the fractions run from 0.01 up to about 1.0. The last
      // intermediate therefore falls at or next to the end point that is added after the loop.
      for (int i = 0; i < segment; i++)
      {
        PointLatLng intermediate = Intermediate(fraction, d, lat1, lng1, lat2, lng2);
        points.Add(intermediate);
        fraction += f;
      }
      points.Add(to);

      return points;
    }

    private PointLatLng Intermediate(double f, double d, double lat1, double lng1, double lat2, double lng2)
    {

      // These weights interpolate along the great circle. At f = 0 they give A = 1 and B = 0, the
      // start point; at f = 1 they give the end point.
      double A = Math.Sin((1 - f) * d) / Math.Sin(d);
      double B = Math.Sin(f * d) / Math.Sin(d);

      // Both end points are mapped to unit-sphere Cartesian coordinates and blended with A and B.
      // The result is converted back to latitude and longitude below.
      double x = A * Math.Cos(lat1) * Math.Cos(lng1) + B * Math.Cos(lat2) * Math.Cos(lng2);
      double y = A * Math.Cos(lat1) * Math.Sin(lng1) + B * Math.Cos(lat2) * Math.Sin(lng2);
      double z = A * Math.Sin(lat1) + B * Math.Sin(lat2);

      // Worked case from 0°,0° to 0°,90° at f = 0.5: A = B ≈ 0.7071, x ≈ 0.7071, y ≈ 0.7071 and z
      // = 0, which gives latitude 0° and longitude atan2(0.7071, 0.7071) = 45°.
      double lat = Math.Atan2(z, Math.Sqrt(x * x + y * y));
      double lng = Math.Atan2(y, x);

      return new PointLatLng(FwGraphic.RadToDeg(lat), FwGraphic.RadToDeg(lng));
    }

    private double GreatCircle(double lat1, double lon1, double lat2, double lon2)
    {
      // Haversine form of the central angle, with inputs in radians. The result lies between 0 and
      // π.
      return 2d * Math.Asin(Math.Sqrt(Math.Pow(Math.Sin((lat1 - lat2) / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin((lon1 - lon2) / 2), 2)));
    }
    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Builds the layout: the map fills the top row across three columns, and the locator box, beam
    /// readout and hint sit in the bottom row. It sets the map's initial zoom of 2 and its 0 to 18
    /// zoom range. It also wires the zoom-change, mouse-up, key-up and Load handlers that drive the
    /// rest of the class.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMapControl));
      this.mapControl = new GMap.NET.WindowsForms.GMapControl();
      this.beamDistance = new UCBeamDistance();
      this.hintPicBox = new UCHint();
      this.gridSquare = new UCGridSquare();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      ((System.ComponentModel.ISupportInitialize)(this.hintPicBox)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // mapControl
      // 
      this.mapControl.Bearing = 0F;
      this.mapControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.mapControl.CanDragMap = true;
      this.tableLayoutPanel1.SetColumnSpan(this.mapControl, 3);
      this.mapControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mapControl.EmptyTileColor = System.Drawing.Color.Navy;
      this.mapControl.GrayScaleMode = false;
      this.mapControl.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
      this.mapControl.LevelsKeepInMemmory = 5;
      this.mapControl.Location = new System.Drawing.Point(3, 3);
      this.mapControl.MarkersEnabled = true;
      this.mapControl.MaxZoom = 18;
      this.mapControl.MinZoom = 0;
      this.mapControl.MouseWheelZoomEnabled = true;
      this.mapControl.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
      this.mapControl.Name = "mapControl";
      this.mapControl.NegativeMode = false;
      this.mapControl.PolygonsEnabled = true;
      this.mapControl.RetryLoadTile = 0;
      this.mapControl.RoutesEnabled = true;
      this.mapControl.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
      this.mapControl.SelectedAreaFillColor = System.Drawing.Color.FromArgb(33, 65, 105, 225);
      this.mapControl.ShowTileGridLines = false;
      this.mapControl.Size = new System.Drawing.Size(379, 169);
      this.mapControl.TabIndex = 0;
      this.mapControl.Zoom = 2D;
      this.mapControl.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.mapControl_OnMapZoomChanged);
      this.mapControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mapControl_OnMouseUp);
      // 
      // beamDistance
      // 
      this.beamDistance.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.beamDistance.Location = new System.Drawing.Point(98, 178);
      this.beamDistance.Name = "beamDistance";
      this.beamDistance.Size = new System.Drawing.Size(234, 24);
      this.beamDistance.TabIndex = 1;
      // 
      // hintPicBox
      // 
      this.hintPicBox.Image = ((System.Drawing.Image)(resources.GetObject("hintPicBox.Image")));
      this.hintPicBox.Location = new System.Drawing.Point(338, 178);
      this.hintPicBox.MessageHint = "Right click on the map to update the position";
      this.hintPicBox.MessagePopup = string.Empty;
      this.hintPicBox.Name = "hintPicBox";
      this.hintPicBox.Size = new System.Drawing.Size(21, 19);
      this.hintPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.hintPicBox.TabIndex = 31;
      this.hintPicBox.TabStop = false;
      // 
      // gridSquare
      // 
      this.gridSquare.BackColor = System.Drawing.SystemColors.Window;
      this.gridSquare.ForeColor = System.Drawing.Color.Black;
      this.gridSquare.Location = new System.Drawing.Point(3, 178);
      this.gridSquare.MaxLength = 12;
      this.gridSquare.Name = "gridSquare";
      this.gridSquare.Required = false;
      this.gridSquare.Ro = false;
      this.gridSquare.Size = new System.Drawing.Size(89, 22);
      this.gridSquare.TabIndex = 0;
      this.gridSquare.Watermark = string.Empty;
      this.gridSquare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridSquare_KeyUp);
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.mapControl, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.hintPicBox, 2, 1);
      this.tableLayoutPanel1.Controls.Add(this.beamDistance, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.gridSquare, 0, 1);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.Size = new System.Drawing.Size(385, 205);
      this.tableLayoutPanel1.TabIndex = 2;
      // 
      // UCMapControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tableLayoutPanel1);
      this.MinimumSize = new System.Drawing.Size(385, 100);
      this.Name = "UCMapControl";
      this.Size = new System.Drawing.Size(385, 205);
      this.Load += new System.EventHandler(this.UCMAp_Load);
      ((System.ComponentModel.ISupportInitialize)(this.hintPicBox)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    #region declarations

    private IContainer components;

    private GMapControl mapControl;
    /// <summary>
    /// The overlays are created when the field is initialized, before InitializeComponent runs.
    /// They exist for the life of the control and are added to the map by the drawing methods and
    /// by Clear.
    /// </summary>
    private GMapOverlay polygonsOverlay = new GMapOverlay("polygons");
    private GMapOverlay gsPolygonsOverlay = new GMapOverlay("gridsquare");
    private GMapOverlay routesOverlay = new GMapOverlay("routes");
    private GMapOverlay stationOverlay = new GMapOverlay("stationMarker");

    /// <summary>
    /// Starts as a default LatLong and changes only through the StationCoordinates setter, which
    /// accepts only valid values.
    /// </summary>
    private LatLong stationCoordinates = new LatLong();
    /// <summary>
    /// Zero means 4-character locators until GridsquarePrecision is set; the setter keeps this
    /// between 0 and 3.
    /// </summary>
    private int gsSquarePreccion = 0;
    private UCGridSquare gridSquare;
    private UCHint hintPicBox;
    private UCBeamDistance beamDistance;
    private TableLayoutPanel tableLayoutPanel1;

    #endregion
  }// end UCMapControl
}// End Namespace
