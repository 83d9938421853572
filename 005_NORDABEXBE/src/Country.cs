/*
 * Describes one country: its prefix, zones, continent, coordinates and dated prefix lists, in a
 * form that data-contract serialization can store. Countries sort by name through CompareTo and
 * copy themselves through Clone. Coordinates, GridSquare and Valid are worked out from the stored
 * fields on each read and are not stored.
 */
using NORDABEX.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class Country : IComparable, ICloneable
    {
        /// <summary>
        /// ARRL DXCC ENTITY CODE/PREFIX
        /// </summary>
        [DataMember]
        public string ArrlPrefix { get; set; } = string.Empty;

        /// <summary>
        /// COMMENT
        /// </summary>
        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public string Comment { get; set; } = string.Empty;

        /// <summary>
        /// IS THE COUNTRY ACTIVE
        /// </summary>
        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public bool Active { get; set; } = true;

        /// <summary>
        /// Not serialized, so tags are lost on a serialization round trip; Clone also gives the
        /// copy an empty list instead of these tags.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public List<string> CountryTag { get; set; } = new List<string>();

        [DataMember]
        public string Continent { get; set; } = string.Empty;

        [DataMember]
        public int CqZone { get; set; }

        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public List<int> CqZoneList { get; set; } = new List<int>();

        [DataMember]
        public int Dxcc { get; set; }

        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public CountryPrefixes CountryPrefixList { get; set; } = new CountryPrefixes();

        [DataMember]
        public string CountryName { get; set; } = string.Empty;

        /// <summary>
        /// A new object is built from Latitude and Longitude on each read, so changing the returned
        /// object does not change this country.
        /// </summary>
        [IgnoreDataMember]
        [Log4OMVisibleField(Visible = false)]
        public LatLong Coordinates => new LatLong(Latitude, Longitude);

        [DataMember]
        public int IaruRegion { get; set; } = 1;

        [DataMember]
        public int ItuZone { get; set; }

        [DataMember]
        [Log4OMVisibleField(Visible = false)]
        public List<int> ItuZoneList { get; set; } = new List<int>();

        [DataMember]
        public double Latitude { get; set; }

        /// <summary>
        /// Recomputed from Latitude and Longitude on each read; it has no DataMember attribute, so
        /// data-contract serialization does not write it.
        /// </summary>
        public string GridSquare => NORDABEX.Common.GridSquare.LatLongToLocator(new LatLong(Latitude, Longitude));

        [DataMember]
        public double Longitude { get; set; }

        /// <summary>
        /// IS THE COUNTRY VALID
        /// </summary>
        [Log4OMVisibleField(Visible = false)]
        public bool Valid => Dxcc > 0 || !string.IsNullOrEmpty(CountryName);

        /// <summary>
        /// Ordinal comparison ignores culture and is case-sensitive, so "Italy" sorts before
        /// "italy" because 'I' has a lower code than 'i'. An argument that is not a Country makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public int CompareTo(object cou)
        {
            var t = (Country)cou;
            return (CountryName == t.CountryName) ? 0 : string.CompareOrdinal(CountryName, t.CountryName);
        }

        public virtual object Clone()
        {
            // MemberwiseClone copies value and string members; the list and prefix-collection
            // members are then replaced so the copy does not share them with the original.
            if (MemberwiseClone() is Country ct)
            {
                ct.CountryTag = new List<string>();
                ct.CqZoneList = new List<int>(CqZoneList);
                ct.ItuZoneList = new List<int>(ItuZoneList);

                ct.CountryPrefixList = new CountryPrefixes();
                // Each prefix entry is cloned, so editing the copy's prefixes leaves this
                // country's prefixes unchanged.
                ct.CountryPrefixList = (CountryPrefixes)CountryPrefixList.Clone();

                return ct;
            }

            return new Country();
        }

        public override string ToString()
        {
            // Inactive countries show their name followed by the localized Resources.inactive
            // text.
            return Active ? CountryName : CountryName + Resources.inactive;
        }
    }
}
