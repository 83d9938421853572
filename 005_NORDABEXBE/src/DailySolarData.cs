/*
 * Holds one day's solar activity figures: radio flux, sunspot number and area, new regions, X-ray
 * background and counts of X-ray and optical flares by class. A series type lists such days and
 * also keeps a separate current record and an update time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class DailySolarData : ICloneable
    {
        /// <summary>
        /// DateTime.MinValue stays here until a date is assigned.
        /// </summary>
        [DataMember]
        public DateTime InformationDate { get; set; } = DateTime.MinValue;

        [DataMember]
        public string XRayBackgroundFlux { get; set; } = string.Empty;
        
        [DataMember]
        public double RadioFlux { get; set; }

        [DataMember]
        public int SescSunspotNumber { get; set; }

        [DataMember]
        public int SunspotArea { get; set; }

        [DataMember]
        public int NewRegions { get; set; }
        
        [DataMember]
        public int XRayFlareClassC { get; set; }

        [DataMember]
        public int XRayFlareClassM { get; set; }

        [DataMember]
        public int XRayFlareClassX { get; set; }

        [DataMember]
        public int XRayFlareClassS { get; set; }

        [DataMember]
        public int OpticalFlare1 { get; set; }

        [DataMember]
        public int OpticalFlare2 { get; set; }

        [DataMember]
        public int OpticalFlare3 { get; set; }

        /// <summary>
        /// All members are value types or strings, so the shallow MemberwiseClone gives a fully
        /// independent copy.
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone() as DailySolarData;
        }
    }

    [Serializable]
    [CollectionDataContract(Namespace = "http://NORDABEX/BE")]    
    public class DailySolarDataSeries : List<DailySolarData>
    {
        /// <summary>
        /// Kept apart from the list items; it starts as a record holding default values, not null.
        /// </summary>
        [DataMember]
        public DailySolarData ActualSolarData { get; set; } = new DailySolarData();

        [DataMember]
        public DateTime UpdateTime { get; set; } = DateTime.MinValue;
    }
}
