using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// One antenna of a station: the bands it can be used on and those it is the default for.
    /// AntennaConfigurations keeps the default and band rules.
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    [Serializable]
    public class AntennaConfiguration : ICloneable
    {
        [DataMember]
        public string Antenna { get; set; } = string.Empty;

        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public bool Available { get; set; } = true;

        [DataMember]
        public List<string> AvailableBands { get; set; } = new List<string>();

        [DataMember]
        public List<string> DefaultForBands { get; set; } = new List<string>();

        public override string ToString() => Antenna;

        public object Clone()
        {
            AntennaConfiguration ret = (AntennaConfiguration)MemberwiseClone();
            ret.AvailableBands = new List<string>(AvailableBands ?? new List<string>());
            ret.DefaultForBands = new List<string>(DefaultForBands ?? new List<string>());
            return ret;
        }
    }
}
