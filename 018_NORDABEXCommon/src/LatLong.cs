using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// A position in decimal degrees (north and east positive).
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/Common")]
    [Serializable]
    public class LatLong
    {
        [DataMember]
        public double Latitude { get; set; }

        [DataMember]
        public double Longitude { get; set; }

        /// <summary>
        /// True for a real position: latitude within ±90, longitude within ±180, and not the
        /// unset (0, 0) default.
        /// </summary>
        public bool Valid => Math.Abs(Latitude) <= 90 && Math.Abs(Longitude) <= 180 && !(Latitude == 0 && Longitude == 0);

        /// <summary>
        /// Height in metres (the third KML coordinate).
        /// </summary>
        [DataMember]
        public double Altitude { get; set; }

        /// <summary>
        /// The latitude in the ADIF location format "XDDD MM.MMM" (X = N or S); setting an empty or
        /// unreadable text leaves the value as it is.
        /// </summary>
        public string LatString
        {
            get => ToAdif(Latitude, 'N', 'S');
            set => Latitude = FromAdif(value, 'S', Latitude);
        }

        /// <summary>
        /// The longitude in the ADIF location format "XDDD MM.MMM" (X = E or W).
        /// </summary>
        public string LngString
        {
            get => ToAdif(Longitude, 'E', 'W');
            set => Longitude = FromAdif(value, 'W', Longitude);
        }

        private static string ToAdif(double degrees, char positive, char negative)
        {
            double abs = Math.Abs(degrees);
            int whole = (int)abs;
            double minutes = Math.Round((abs - whole) * 60, 3);
            if (minutes >= 60) { whole++; minutes = 0; }
            return (degrees < 0 ? negative : positive) + whole.ToString("000") + " " + minutes.ToString("00.000", System.Globalization.CultureInfo.InvariantCulture);
        }

        private static double FromAdif(string text, char negative, double unchanged)
        {
            if (string.IsNullOrWhiteSpace(text) || text.Trim().Length < 5) return unchanged;
            text = text.Trim().ToUpperInvariant();
            string[] parts = text.Substring(1).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length != 2
                || !int.TryParse(parts[0], out int whole)
                || !double.TryParse(parts[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double minutes))
                return unchanged;
            double value = whole + minutes / 60;
            return text[0] == negative ? -value : value;
        }

        public LatLong()
        {
        }

        public LatLong(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public override string ToString() => Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
