/*
 * Serializable data-contract record for one prefix entry of a CTItem: a callsign, coordinates,
 * grid square, continent, CQ and ITU zones, and an ExactMatch flag. Its Clone is what CTItem.Clone
 * calls for each prefix when copying its list.
 */
using System;
using System.Runtime.Serialization;
using NORDABEX.Common;

namespace NORDABEX.BE.External
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/External")]
    public class CTItemPrefix : ICloneable
    {
        [DataMember]
        public string Callsign { get; set; } = String.Empty;
        [DataMember]
        public LatLong Coordinates { get; set; } = new LatLong();
        [DataMember]
        public string GridSquare { get; set; } = String.Empty;
        [DataMember]
        public string Continent { get; set; } = String.Empty;

        public CTItemPrefix()
        {
        }

        [DataMember]
        public bool ExactMatch { get; set; }
        [DataMember]
        public int CQZone { get; set; }
        [DataMember]
        public int ITUZone { get; set; }

        public object Clone()
        {
            // Returns a memberwise copy. Strings and value members are copied as they are, and
            // Coordinates is not cloned separately.
            return (this.MemberwiseClone() as CTItemPrefix) ?? new CTItemPrefix();
        }
    }
}
