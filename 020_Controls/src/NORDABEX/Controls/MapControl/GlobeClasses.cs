/*
 * Plain data holders for a globe view: a marker at one latitude/longitude with a label, colour and
 * size, a line between two such points with colour and width, and event arguments that pair a
 * clicked marker with the mouse button. Each property only stores and returns its field, with no
 * range checks.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NORDABEX.Controls.MapControl
{
    public class GlobeMarker
    {
        private string _id;
        private double _latitude;
        private double _longitude;
        private string _label;
        private object _tag;
        /// <summary>
        /// Markers are red and 8 in size unless a caller sets Color or Size.
        /// </summary>
        private Color _color = Color.Red;
        private int _size = 8;

        /// <summary>
        /// When label is null it falls back to id, so new GlobeMarker("JO65", 55.5, 12.0) is
        /// labelled "JO65"; if id is also null the label stays null.
        /// </summary>
        public GlobeMarker(string id, double latitude, double longitude, string label = null)
        {
            Id = id;
            // Latitude and longitude are stored exactly as passed; nothing limits them to valid
            // coordinate ranges.
            Latitude = latitude;
            Longitude = longitude;
            Label = label ?? id;
        }

        public string Id
        {
            get => _id;
            set => _id = value;
        }

        public double Latitude
        {
            get => _latitude;
            set => _latitude = value;
        }

        public double Longitude
        {
            get => _longitude;
            set => _longitude = value;
        }

        public string Label
        {
            get => _label;
            set => _label = value;
        }

        public Color Color
        {
            get => _color;
            set => _color = value;
        }

        public int Size
        {
            get => _size;
            set => _size = value;
        }

        /// <summary>
        /// Caller-owned object attached to the marker; these classes never read it.
        /// </summary>
        public object Tag
        {
            get => _tag;
            set => _tag = value;
        }
    }

    /// <summary>
    /// A segment whose first endpoint is Latitude1/Longitude1 and second is Latitude2/Longitude2;
    /// unlike a marker it has no label.
    /// </summary>
    public class GlobeLine
    {
        private string _id;
        private double _latitude1, _longitude1;
        private double _latitude2, _longitude2;
        /// <summary>
        /// Lines are yellow and 2 wide unless a caller changes them, since the constructor sets
        /// only the id and endpoints.
        /// </summary>
        private Color _color = Color.Yellow;
        private float _width = 2f;
        private object _tag;

        public GlobeLine(string id, double latitude1, double longitude1, double latitude2, double longitude2)
        {
            Id = id;
            Latitude1 = latitude1;
            Longitude1 = longitude1;
            Latitude2 = latitude2;
            Longitude2 = longitude2;
        }

        public string Id
        {
            get => _id;
            set => _id = value;
        }

        public double Latitude1
        {
            get => _latitude1;
            set => _latitude1 = value;
        }

        public double Longitude1
        {
            get => _longitude1;
            set => _longitude1 = value;
        }

        public double Latitude2
        {
            get => _latitude2;
            set => _latitude2 = value;
        }

        public double Longitude2
        {
            get => _longitude2;
            set => _longitude2 = value;
        }

        public Color Color
        {
            get => _color;
            set => _color = value;
        }

        public float Width
        {
            get => _width;
            set => _width = value;
        }

        public object Tag
        {
            get => _tag;
            set => _tag = value;
        }
    }

    /// <summary>
    /// Event arguments for marker click events
    /// </summary>
    public class GlobeMarkerClickEventArgs : EventArgs
    {
        private readonly GlobeMarker _marker;
        private readonly MouseButtons _button;

        /// <summary>
        /// Marker and button are stored as given, with no null check, and cannot change afterwards
        /// because both fields are readonly.
        /// </summary>
        public GlobeMarkerClickEventArgs(GlobeMarker marker, MouseButtons button)
        {
            _marker = marker;
            _button = button;
        }

        public GlobeMarker Marker => _marker;

        public MouseButtons Button => _button;
    }
}
