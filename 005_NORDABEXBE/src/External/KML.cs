using NORDABEX.BE.Contact;
using NORDABEX.BE.Stats;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.External
{
    /// <summary>
    /// KML download class
    /// </summary>
    [Serializable()]
    [DataContract (Namespace = "http://NORDABEX/BE/External")]
    public class Kml
    {
        #region internal

        /// <summary>
        /// Backing fields keep the trimmed, upper-cased form that the property setters write.
        /// </summary>
        string gridSquare = string.Empty;
        string myGridSquare = string.Empty;
        Log attachedLog = new();

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="grd"></param>
        public Kml ( string grd )
        {
            // Assigns the field directly, bypassing the GridSquare setter, so the value is stored
            // without trimming or upper-casing.
            gridSquare = grd;
        }

        /// <summary>
        /// Communicating Grid locator
        /// </summary>
        [DataMember()]
        public string GridSquare
        {
            get
            {
                return gridSquare;
            }
            set
            {
                // Trim and upper-case so lookups in KmlList can compare against an upper-cased
                // locator.
                gridSquare = value.Trim ().ToUpper ();
            }
        }

        /// <summary>
        /// User's Grid locator
        /// </summary>
        [DataMember()]
        public string MyGridSquare
        {
            get
            {
                return myGridSquare;
            }
            set
            {
                myGridSquare = value.Trim ().ToUpper ();
            }
        }

        /// <summary>
        /// Stats for this grid
        /// </summary>
        [DataMember()]
        public GridSquareStatistic Stat { get; set; } = new GridSquareStatistic ();

        /// <summary>
        /// Log master data for this grid
        /// </summary>
        [DataMember()]
        public Log AttachedLog
        {
            get
            {
                return attachedLog;
            }
            // Replaces the reference; the Log passed in is shared with the caller, not copied.
            set
            {
                attachedLog = value;
            }
        }
    }

    [Serializable()]
    [CollectionDataContract (Namespace = "http://NORDABEX/BE/External")]
    public class KmlList : List<Kml>
    {
        public KmlList() { }

        /// <summary>
        /// Get element by Grid locator
        /// </summary>
        /// <param name="locator"></param>
        /// <returns></returns>
        public Kml GetByLocator(string locator)
        {
            foreach(var kml in this)
            {
                if (kml.GridSquare == locator.ToUpper())
                    return kml;
            }
            // The constructor stores the locator unnormalized, so a lower-case or padded locator
            // is added as is and will not match on the next lookup, producing a duplicate.
            var newKml = new Kml(locator);
            Add(newKml);
            return newKml;
        }

        /// <summary>
        /// Get element by Grid locator and my grid locator
        /// </summary>
        /// <param name="locator"></param>
        /// <param name="myLocator"></param>
        /// <returns></returns>
        public Kml GetByLocator(string locator, string myLocator)
        {
            foreach (var kml in this)
            {
                // Both grids must match; an entry for the same grid under a different MyGridSquare
                // is treated as a separate record.
                if (kml.GridSquare == locator.ToUpper() && kml.MyGridSquare == myLocator.ToUpper())
                    return kml;
            }
            var newKml = new Kml(locator);
            // MyGridSquare goes through its setter and is normalized, while GridSquare from the
            // constructor is not.
            newKml.MyGridSquare = myLocator;
            Add(newKml);
            return newKml;
        }
    }
}
