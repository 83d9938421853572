/*
 * Holds one entity record as a data contract: the Name, Prefix and Cont strings, the Adif and
 * CQZone integers, latitude and longitude, and a Deleted flag. All members are serialized under
 * the same namespace string as the callsign exception records, and Clone returns a copy of the
 * record.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.External
{
    /// <summary>
    /// Class kind of entity record
    /// </summary>
    [Serializable()]
    [DataContract (Namespace = "http//Log4OM/BE")]
    public class EntityRecord
    {
        #region member variable

        [DataMember()]
        public string Name { get; set; } = string.Empty;
        [DataMember()]
        public string Prefix { get; set; } = string.Empty;
        [DataMember()]
        public string Cont { get; set; } = string.Empty;

        #endregion

        #region constructor, clone

        public EntityRecord()
        {
        }

        public virtual object Clone()
        {
            // MemberwiseClone copies every property; since all of them are strings or value types,
            // the copy shares no mutable state with the original.
            return MemberwiseClone () as EntityRecord ?? throw new InvalidOperationException();
        }

        #endregion

        [DataMember()]
        public int Adif { get; set; }
        [DataMember()]
        public bool Deleted { get; set; } = false;
        [DataMember()]
        public int CQZone { get; set; }

        [DataMember()]
        public double Longitude { get; set; }
        [DataMember()]
        public double Latitude { get; set; }


    }
}
