/*
 * Serializable data-contract record holding coordinates, grid square, continent, a Dxcc number, CQ
 * and ITU zones, and a list of prefix entries with their own location data. Clone copies the
 * record and gives the copy its own list of cloned prefixes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.Common;

namespace NORDABEX.BE.External
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/External")]
    public class CTItem : ICloneable
    {
        [DataMember]
        public LatLong Coordinates { get; set; } = new LatLong();
        [DataMember]
        public string GridSquare { get; set; } = String.Empty;
        [DataMember]
        public string Continent { get; set; } = String.Empty;
        [DataMember]
        public List<CTItemPrefix> Prefixes { get; set; } = new List<CTItemPrefix>();

        public CTItem()
        {
        }


        [DataMember]
        public int Dxcc { get; set; }
        [DataMember]
        public int CQZone { get; set; }
        [DataMember]
        public int ITUZone { get; set; }

        public object Clone()
        {
            CTItem obj = (this.MemberwiseClone() as CTItem) ?? new CTItem();

            // A new list is needed because MemberwiseClone would leave the copy pointing at the
            // same Prefixes list. Adding or removing a prefix on one object would then show up in
            // the other.
            obj.Prefixes = new List<CTItemPrefix>();
            foreach (CTItemPrefix e in this.Prefixes)
            {
                obj.Prefixes.Add((CTItemPrefix)e.Clone());
            }

            return obj;
        }
    }
}
