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
