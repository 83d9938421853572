using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.CHRON
{
    /// <summary>
    /// User control for displaying the "Chron" (chronological) information on a map.
    /// </summary>
    [ToolboxBitmap(typeof(PictureBox))]
    public class UCChron : PictureBox
    {
        /// <summary>
        /// Represents a delegate for handling the map click event.
        /// </summary>
        /// <param name="maidenhead">The maidenhead.</param>
        /// <param name="latLong">The latitude and longitude.</param>
        /// <param name="mapPoint">The map point.</param>
        public delegate void MapClickHandler(string maidenhead, LatLong latLong, Point mapPoint);

        /// <summary>
        /// Raised on every mouse move with the position and its grid locator.
        /// </summary>
        public delegate void MouseMoveHandler(LatLong latLong, string maidenhead);

        private MapClickHandler mapClickHandler;
        private MouseMoveHandler mouseMoveHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="UCChron" /> class.
        /// </summary>
        public UCChron()
        {
            try
            {
                // Stretching makes the control's width and height span the full world, which the
                // mouse mapping below relies on.
                SizeMode = PictureBoxSizeMode.StretchImage;
                ProgramStorage.MapUpdatedEvent += ProgramStorage_MapUpdatedEvent;
                // Loads the map once at construction so something shows before the first storage
                // update. The clone runs on a thread-pool task, so the user interface thread never
                // waits on it.
                this.InvokeIfRequired(u => { Task.Run(() => u.UpdateMap()); });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "Constructor", "UCChron");
            }
        }

        /// <summary>
        /// Event raised when a map is clicked.
        /// </summary>
        public event MapClickHandler MapClickEvent
        {
            add
            {
                MapClickHandler handler2;
                var mapClickHandler = this.mapClickHandler;
                do
                {
                    handler2 = mapClickHandler;
                    var handler3 = (MapClickHandler) Delegate.Combine(handler2, value);
                    // Lock-free add. If another thread replaced the field between the read and the
                    // swap, the exchange fails and the loop retries with the newer delegate.
                    mapClickHandler = Interlocked.CompareExchange(ref this.mapClickHandler, handler3, handler2);
                } while (mapClickHandler != handler2);
            }
            remove
            {
                MapClickHandler handler2;
                var mapClickHandler = this.mapClickHandler;
                do
                {
                    handler2 = mapClickHandler;
                    var handler3 = (MapClickHandler) Delegate.Remove(handler2, value);
                    // Delegate.Remove returns null once the last handler is gone, which leaves the
                    // event empty.
                    mapClickHandler = Interlocked.CompareExchange(ref this.mapClickHandler, handler3, handler2);
                } while (mapClickHandler != handler2);
            }
        }

        /// <summary>
        /// Event raised when the mouse moves over the map.
        /// </summary>
        public event MouseMoveHandler MouseMoveEvent
        {
            add
            {
                MouseMoveHandler handler2;
                var mouseMoveHandler = this.mouseMoveHandler;
                do
                {
                    handler2 = mouseMoveHandler;
                    var handler3 = (MouseMoveHandler) Delegate.Combine(handler2, value);
                    mouseMoveHandler = Interlocked.CompareExchange(ref this.mouseMoveHandler, handler3, handler2);
                } while (mouseMoveHandler != handler2);
            }
            remove
            {
                MouseMoveHandler handler2;
                var mouseMoveHandler = this.mouseMoveHandler;
                do
                {
                    handler2 = mouseMoveHandler;
                    var handler3 = (MouseMoveHandler) Delegate.Remove(handler2, value);
                    mouseMoveHandler = Interlocked.CompareExchange(ref this.mouseMoveHandler, handler3, handler2);
                } while (mouseMoveHandler != handler2);
            }
        }

        /// <summary>
        /// Handles the MapUpdatedEvent event of the ProgramStorage control.
        /// </summary>
        private void ProgramStorage_MapUpdatedEvent()
        {
            try
            {
                // The storage event may fire on any thread. The reload is handed to a thread-pool
                // task so the raiser never waits on the clone.
                this.InvokeIfRequired(u => { Task.Run(() => u.UpdateMap()); });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "ProgramStorage_MapUpdatedEvent", "UCChron");
            }
        }

        /// <summary>
        /// Invokes the <see cref="E:System.Windows.Forms.Control.HandleCreated" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Invokes the <see cref="E:System.Windows.Forms.Control.HandleDestroyed" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // Unsubscribing when the handle goes away drops the reference the storage event
                // holds to this control.
                ProgramStorage.MapUpdatedEvent -= ProgramStorage_MapUpdatedEvent;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "OnHandleDestroyed", "UCChron");
            }

            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseUp"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs" /> that contains the event data.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                // The base handler runs first so MouseUp subscribers are raised even if the
                // conversion throws.
                base.OnMouseUp(e);
                GridSquare.LatLongToLocator(new LatLong
                {
                    Longitude = e.X * 360 / (double) Width - 180,
                    Latitude = (Height - e.Y) * 180 / (double) Height - 90
                });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "OnMouseUp", "UCChron");
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseMove"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs" /> that contains the event data.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                base.OnMouseMove(e);
                var pt = new LatLong();
                // Maps control pixels to an equirectangular grid using the control size, because
                // StretchImage fills the whole control. With a width of 1496, X 0 gives -180 and X
                // 748 gives 0.
                pt.Longitude = e.X * 360 / (double) Width - 180;
                // Y runs downward, so it is flipped. With a height of 615, Y 0 gives +90 and Y 615
                // gives -90.
                pt.Latitude = (Height - e.Y) * 180 / (double) Height - 90;
                var gs = GridSquare.LatLongToLocator(pt);
                // The field is read once here, and nothing is raised when there are no
                // subscribers.
                mouseMoveHandler?.Invoke(pt, gs);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "OnMouseMove", "UCChron");
            }
        }

        /// <summary>
        /// Gets the maidenhead grid square from the given coordinates.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public string GetClickPosition(int x, int y)
        {
            try
            {
                var pt = new LatLong();
                // Uses the image's own pixel size, so x and y must be in image coordinates, not
                // control coordinates.
                pt.Longitude = x * 360.0 / Image.Width - 180;
                pt.Latitude = (Image.Height - y) * 180.0 / Image.Height - 90;
                return GridSquare.LatLongToLocator(pt);
            }
            catch (Exception ex)
            {
                LogWriter.Write("GetClickPosition", ex, LogWriter.LogTarget.File, "OnMouseUp", "UCChron");
                // Any failure, including having no image loaded yet, gives an empty locator.
                return string.Empty;
            }
        }

        /// <summary>
        /// Updates the map clone.
        /// </summary>
        private void UpdateMap()
        {
            try
            {
                // Shows a clone rather than the shared image, so later changes to the storage
                // image do not alter the picture on screen.
                Image = (Image) ProgramStorage.TheWorldImageWithSun.Clone();
            }
            catch (Exception ex)
            {
                LogWriter.Write("UpdateMap", ex, LogWriter.LogTarget.File, "UpdateMap", "UCChron");
            }
        }

        /// <summary>
        /// Gets or sets the site of the control.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.ComponentModel.ISite" /> implementation that specifies the control that it is associated
        /// with.
        /// </returns>
        public override ISite Site
        {
            get => base.Site;
            set
            {
                base.Site = value;
                SiteRegistry.InitMovableRelatives(value);
            }
        }
    }
}
