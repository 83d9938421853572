/*
 * Holds one weather station record: its id, coordinates and location name, whether it offers METAR
 * and TAF reports, whether it is the default, and a distance. Valid requires Coordinates.Valid and
 * a non-blank id. Clone makes a member-by-member copy.
 */
using NORDABEX.Common;
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.METAR
{
    public class WeatherStation : ICloneable
    {
        private bool _isMetar;
        private bool _isTaf;
        private bool _default;
        private double _distance;
        private string _stationId = string.Empty;
        private LatLong _coordinates = new LatLong();
        private string _location = string.Empty;

        public WeatherStation()
        {

        }

        public override string ToString()
        {
            // Location "Field", id "ABCD" and distance 12.3456 give "Field ABCD   12.35 Km". The
            // number is formatted with the current culture.
            return Location + " " + StationId + "   " + Math.Round(Distance, 2) + " Km";
        }

        [DataMember]
        public string StationId
        {
            get => _stationId;
            set => _stationId = value;
        }
        
        [DataMember]
        public LatLong Coordinates
        {
            get => _coordinates;
            set => _coordinates = value;
        }

        [DataMember]
        public string Location
        {
            get => _location;
            set => _location = value;
        }

        [DataMember]
        public bool IsMetar
        {
            get => _isMetar;
            set => _isMetar = value; 
        }

        [DataMember]
        public bool IsTaf
        {
            get => _isTaf;
            set => _isTaf = value;  
        }

        [DataMember]
        public bool Default
        {
            get => _default;
            set => _default = value;
        }

        [DataMember]
        public double Distance
        {
            get => _distance;
            set => _distance = value;   
        }

        /// <summary>
        /// Valid is computed on each read and is left out of serialization by IgnoreDataMember.
        /// Coordinates must not be null when it is read.
        /// </summary>
        [IgnoreDataMember]
        public bool Valid
        {
            get
            {
                return Coordinates.Valid && !string.IsNullOrWhiteSpace(StationId);
            }
        }

        public object Clone()
        {
            return MemberwiseClone() as WeatherStation;
        }
    }
}
