/*
 * Shows a world map taken from shared program storage and can draw over it a QSO route between two
 * points, cluster spots, or both, as MapMode selects. UpdateMap copies the first available base
 * image into originalImage and then replays the overlays from the QSO endpoints and cluster list
 * it stored earlier. Each drawing method works on a fresh copy of originalImage and displays that
 * copy. A map-updated event from storage reaches UpdateMap through updateMapSafe, which moves the
 * call onto the UI thread. Mouse clicks are turned into coordinates and a locator, and these are
 * raised through MapClickEvent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Globalization;

namespace NORDABEX.Controls
{
    [ToolboxBitmap(typeof(PictureBox))]
    public class UCMapImage : System.Windows.Forms.PictureBox
    {
        /// <summary>
        /// Private copy of the base map. Drawing never touches it, so markers do not pile up
        /// between redraws, and Clear puts it back on screen.
        /// </summary>
        private Image originalImage = null;

        /// <summary>
        /// Receives the locator of the clicked spot, its latitude and longitude, and the click
        /// position in control pixels.
        /// </summary>
        public delegate void MapClickHandler(string Locator, Common.LatLong ClickCoordinates, System.Drawing.Point ClickPoint);
        public event MapClickHandler MapClickEvent;

        /// <summary>
        /// Chooses which overlays UpdateMap redraws. Any value other than QSO, Cluster or Both
        /// redraws none.
        /// </summary>
        private Common.MapModeEnum _mapMode;
        /// <summary>
        /// The constructor reads this before any caller can set it, so it is true there.
        /// OnHandleDestroyed reads whatever the value is at that moment.
        /// </summary>
        private bool _autoUpdate = true;

        public UCMapImage()
        {
            try
            {
                SizeMode = PictureBoxSizeMode.StretchImage;

                if (AutoUpdate)
                {
                    // A static event keeps a reference to this control until OnHandleDestroyed
                    // removes the handler.
                    Storage.ProgramStorage.MapUpdatedEvent += updateMapSafe;
                    // Does nothing unless the window handle already exists, because of the guard
                    // in updateMapSafe.
                    updateMapSafe();
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
            }
        }

        public Common.MapModeEnum MapMode
        {
            get
            {
                return _mapMode;
            }
            set
            {
                _mapMode = value;
            }
        }

        public bool AutoUpdate
        {
            get
            {
                return _autoUpdate;
            }
            set
            {
                _autoUpdate = value;
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                if (AutoUpdate)
                {
                    // Matches the subscription made in the constructor, so storage stops calling a
                    // control whose handle is gone.
                    Storage.ProgramStorage.MapUpdatedEvent -= updateMapSafe;
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
            }
            base.OnHandleDestroyed(e);
        }

        private void updateMapSafe()
        {
            // Invoke needs a live handle, so a disposed control or one without a handle is skipped
            // without error.
            if (this.IsDisposed || !this.IsHandleCreated) { return; };
            try
            {
                if (this.InvokeRequired)
                {
                    // Invoke blocks the thread that raised the event until UpdateMap has finished
                    // on the UI thread.
                    this.Invoke(new EventHandler((o, s) => { UpdateMap(); }));

                }
                else
                {
                    UpdateMap();
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
            }
        }

        public void UpdateMap()
        {
            try
            {
                // Takes the richest image first: with position, then with sun, then plain, then an
                // empty map.
                if (Storage.ProgramStorage.TheWorldImageWithPos != null)
                {
                    // Copies under a lock on the shared image, so the copy is ordered with any
                    // other code that locks the same object.
                    lock (Storage.ProgramStorage.TheWorldImageWithPos)
                    {
                        originalImage = new Bitmap(Storage.ProgramStorage.TheWorldImageWithPos);
                    };
                }
                else if (Storage.ProgramStorage.TheWorldImageWithSun != null)
                {
                    lock (Storage.ProgramStorage.TheWorldImageWithSun)
                    {
                        originalImage = new Bitmap(Storage.ProgramStorage.TheWorldImageWithSun);
                    };
                }
                else if (Storage.ProgramStorage.TheWorldImage != null)
                {
                    lock (Storage.ProgramStorage.TheWorldImage)
                    {
                        originalImage = new Bitmap(Storage.ProgramStorage.TheWorldImage);
                    };
                }
                else
                {
                    lock (Common.Utility.EmptyMap())
                    {
                        originalImage = new Bitmap(Common.Utility.EmptyMap());
                    };
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
            }
            finally
            {
                // Runs even if the copy failed. The previous originalImage is then shown, or null
                // if there is none, and the stored overlays are drawn over it.
                Image = originalImage;

                switch (MapMode)
                {
                    case Common.MapModeEnum.QSO:
                        // A route is replayed only when both stored endpoints are valid, which
                        // Clear prevents by resetting them.
                        if (_QSO_QTH.Valid && _QSO_STN.Valid)
                        {
                            DrawQSO(_QSO_QTH, _QSO_STN, _QSO_WMarker);
                        }
                        break;
                    case Common.MapModeEnum.Cluster:
                        DrawClusterImage(_cluster);
                        break;
                    case Common.MapModeEnum.Both:
                        if (_QSO_QTH.Valid && _QSO_STN.Valid)
                        {
                            DrawQSO(_QSO_QTH, _QSO_STN, _QSO_WMarker);
                        }
                        DrawClusterImage(_cluster);
                        break;
                }

            }
        }

        public void Clear()
        {
            // Returns when the control is disposed, has no parent form, or neither the control nor
            // the form has a handle.
            if (this.IsDisposed || this.FindForm() == null || (!this.IsHandleCreated && !this.FindForm().IsHandleCreated)) { return; };
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new EventHandler((o, s) => { Image = originalImage; }));

                }
                else
                {
                    Image = originalImage;
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
            }
            finally
            {
                // Resets in finally, so the stored overlay state is forgotten even when putting
                // the image back failed.
                _QSO_STN = new Common.LatLong();
                _QSO_QTH = new Common.LatLong();
                _QSO_WMarker = false;
                _cluster = new BE.ClusterItems();
            }
        }

        /// <summary>
        /// Converts both locator strings to coordinates and hands them to the coordinate overload.
        /// Conversion errors are only logged.
        /// </summary>
        public void DrawQSO(string sQTH, string sSTN, bool Weak_Marker)
        {
            try
            {
                DrawQSO(Common.GridSquare.LocatorToLatLong(sQTH),
                    Common.GridSquare.LocatorToLatLong(sSTN), Weak_Marker);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Endpoints and marker style of the last route drawn, kept so UpdateMap can draw it again.
        /// </summary>
        private Common.LatLong _QSO_STN = new Common.LatLong();
        private Common.LatLong _QSO_QTH = new Common.LatLong();
        private bool _QSO_WMarker = false;

        public void DrawQSO(Common.LatLong QTH, Common.LatLong STN, bool Weak_Marker)
        {
            try
            {
                // The copy is taken before Clear, which resets the displayed image and forgets the
                // stored overlays.
                Bitmap currentMap = new Bitmap(originalImage);
                Clear();
                // Identical endpoints leave the map cleared with nothing stored, so later updates
                // draw no route.
                if (QTH.Latitude == STN.Latitude && QTH.Longitude == STN.Longitude) { return; }

                Common.LatLong currentPoint;
                Common.LatLong newPoint;


                // QTHBitmap holds the bitmap position of STN, and the square marker is drawn
                // there. The line tracking starts from the position of QTH.
                Common.LatLong QTHBitmap = Framework.FwGraphic.ConvertToBitmapCoordinates(STN, currentMap.Width, currentMap.Height);
                currentPoint = Framework.FwGraphic.ConvertToBitmapCoordinates(QTH, currentMap.Width, currentMap.Height);

                _QSO_STN = (Common.LatLong)STN.Clone();
                _QSO_QTH = (Common.LatLong)QTH.Clone();
                _QSO_WMarker = Weak_Marker;

                // The marker square is 2*BaseSize+1 pixels wide and centred on the point.
                int BaseSize = Framework.FwGraphic.CalculateBaseSize(currentMap.Width);

                using (Graphics g = Graphics.FromImage(currentMap))
                {
                    SolidBrush brush = null;
                    if (Weak_Marker)
                    {
                        brush = new SolidBrush(Color.LightGreen);
                    }
                    else
                    {
                        brush = new SolidBrush(Color.Red);
                    }
                    Pen WhitePen = new Pen(Color.White, 3);

                    // In bitmap coordinates, Longitude is the x pixel and Latitude is the y pixel.
                    g.FillRectangle(brush, (int)QTHBitmap.Longitude - BaseSize, (int)QTHBitmap.Latitude - BaseSize, BaseSize * 2 + 1, BaseSize * 2 + 1);
                    g.DrawRectangle(WhitePen, (int)QTHBitmap.Longitude - BaseSize, (int)QTHBitmap.Latitude - BaseSize, BaseSize * 2 + 1, BaseSize * 2 + 1);

                    // lastPoint follows the geographic position of the previous route point, while
                    // currentPoint follows its pixel position.
                    Common.LatLong lastPoint = QTH;

                    foreach (Common.LatLong CurrentPoint in Framework.FwMap.GetGreatCircleRoute(STN, QTH, 100))
                    {
                        newPoint = Framework.FwGraphic.ConvertToBitmapCoordinates(CurrentPoint, currentMap.Width, currentMap.Height);
                        // Check the Square Points to prevent thick lines crossing the map

                        if (currentPoint == newPoint || Math.Abs(lastPoint.Latitude - CurrentPoint.Latitude) > 5 || Math.Abs(lastPoint.Longitude - CurrentPoint.Longitude) > 5)
                        {
                            // Skipped segments still move both trackers forward, so drawing picks
                            // up again from here. Example: a step from longitude 179 to -179
                            // differs by 358, more than 5, so no line is drawn across the whole
                            // width of the map.
                            currentPoint = newPoint;
                            lastPoint = CurrentPoint;
                            continue;
                        }

                        g.DrawLine(WhitePen, (int)currentPoint.Longitude, (int)currentPoint.Latitude, (int)newPoint.Longitude, (int)newPoint.Latitude);
                        currentPoint = newPoint;
                        lastPoint = CurrentPoint;
                    }
                }

                // Shows the annotated copy and leaves originalImage unchanged.
                Image = currentMap;
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write("Error drawing QSO match", ex);
            }
        }

        /// <summary>
        /// Copy of the last cluster list drawn, which UpdateMap draws again.
        /// </summary>
        private BE.ClusterItems _cluster = new BE.ClusterItems();

        public void DrawClusterImage(BE.ClusterItems list)
        {
            Bitmap currentMap = null;
            try
            {
                Common.LatLong lqth;

                // With no base map, the finally block sets Image to null and blanks the control.
                if (originalImage == null)
                {
                    Logger.LogWriter.Write(Properties.Resources.EX_MAPIMGEMPTY, Logger.LogWriter.Level.Error, false);
                    return;
                }
                else
                {
                    currentMap = new Bitmap(originalImage);
                }

                // An empty or null list shows the plain base map and keeps the previously stored
                // list.
                if (list == null || list.Count == 0) { return; }

                // Stores a clone, so later changes to the caller's list do not alter what is
                // replayed.
                _cluster = (BE.ClusterItems)list.Clone();

                int BaseSize = Framework.FwGraphic.CalculateBaseSize(currentMap.Width);

                using (Graphics g = Graphics.FromImage(currentMap))
                {
                    SolidBrush brush_red = new SolidBrush(Color.Red);
                    Pen pen_white = new Pen(Color.White);
                    Pen pen_gray = new Pen(Color.Gray);

                    // Alpha 30 makes the rings translucent, so rings drawn on top of each other at
                    // one locator look darker.
                    SolidBrush brush_green = new SolidBrush(Color.FromArgb(30, Color.LightGreen));
                    SolidBrush brush_gray = new SolidBrush(Color.FromArgb(70, Color.Red));

                    // SquareList allows one square per distinct locator string. RingList counts
                    // the recent spots for each locator.
                    List<string> SquareList = new List<string>();
                    List<string> RingList = new List<string>();
                    foreach (var Item in list)
                    {
                        try
                        {
                            lqth = Framework.FwGraphic.ConvertToBitmapCoordinates(Common.GridSquare.LocatorToLatLong(Item.CallsignLocator), currentMap.Width, currentMap.Height);

                            // Plain string equality, so locators that differ only in letter case
                            // each get their own square.
                            bool Found = false;
                            foreach (var Sq in SquareList)
                            {
                                if (Sq == Item.CallsignLocator)
                                {
                                    Found = true;
                                    break;
                                }
                            }
                            if (!Found)
                            {
                                SquareList.Add(Item.CallsignLocator);
                                g.FillRectangle(brush_red, (int)lqth.Longitude - BaseSize, (int)lqth.Latitude - BaseSize, BaseSize * 2 + 1, BaseSize * 2 + 1);
                                g.DrawRectangle(pen_white, (int)lqth.Longitude - BaseSize, (int)lqth.Latitude - BaseSize, BaseSize * 2 + 1, BaseSize * 2 + 1);
                            }

                            // Reads the first four characters of the time as HHmm on today's date.
                            // A parse failure is caught for each item, after that item's square is
                            // already drawn.
                            var sTime = DateTime.ParseExact(Item.Time.ToString().Substring(0, 4), "HHmm", System.Globalization.CultureInfo.CurrentCulture); ;
                            // Handles times just past midnight. Example: with the UTC clock at
                            // 00:02, a spot at 2359 parses as 23:59 today, which is in the future,
                            // so it moves to 23:59 yesterday and counts as three minutes old.
                            if (sTime > DateTime.UtcNow) { sTime = sTime.AddDays(-1); }

                            // Only spots from the last five minutes get a ring.
                            if (DateTime.UtcNow.AddMinutes(-5) < sTime)
                            {
                                RingList.Add(Item.CallsignLocator);
                                int num = 0;
                                foreach (var Sq in RingList)
                                {
                                    if (Sq == Item.CallsignLocator)
                                    {
                                        num += 1;
                                    }
                                }
                                // The count includes the item just added, so each locator gets at
                                // most five rings. A sixth recent spot gives num 6 and draws no
                                // ring.
                                if (num <= 5)
                                {
                                    // The ring radius is eight times BaseSize around the spot.
                                    g.FillEllipse(brush_green, (int)lqth.Longitude - BaseSize * 8, (int)lqth.Latitude - BaseSize * 8, BaseSize * 16 + 1, BaseSize * 16 + 1);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A bad locator or time in one item skips only the rest of that item,
                            // and the loop goes on.
                            Logger.LogWriter.Write("Cluster Item Error: " + Item.Callsign, ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(Properties.Resources.EX_MAPDSPERROR, Logger.LogWriter.Level.Critical, ex, false);
            }
            finally
            {
                // Always replaces the displayed image with this map, including any QSO route drawn
                // before it.
                Image = currentMap;
            }

        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                base.OnMouseUp(e);

                var pp = new Common.LatLong();
                // Integer division cuts the result to whole degrees. Example: Width 720 and X 361
                // give 129960/720 = 180, so longitude is 0. Height 360 and Y 90 give 270*180/360 =
                // 135, so latitude is 45.
                pp.Longitude = e.X * 360 / this.Width - 180;
                pp.Latitude = ((this.Height - e.Y) * 180 / (this.Height)) - 90;

                var locator = Common.GridSquare.LatLongToLocator(pp);

                // Raised only when a handler is attached. Any exception from a handler is logged
                // here.
                MapClickEvent?.Invoke(locator, pp, e.Location);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Uses the size of the image rather than the control, so x and y must be image pixels. Any
        /// error, such as a null Image, gives an empty string.
        /// </summary>
        public string GetClickPosition(int x, int y)
        {
            var pp = new Common.LatLong();
            try
            {
                pp.Longitude = x * 360 / Image.Width - 180;
                pp.Latitude = ((Image.Height - y) * 180 / (Image.Height)) - 90;
                return Common.GridSquare.LatLongToLocator(pp);
            }
            catch (Exception ex)
            {
                Logger.LogWriter.Write("Click postion error", ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Passes straight through to the base PictureBox.
        /// </summary>
        public override ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
            }
        }
    }
}
