#region Using directives

using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;


#endregion Using directives

namespace NORDABEX.BE.AW
{
    /// <summary>
    /// Provides the award configuration class.
    /// </summary>
    
    [DataContract (Namespace = "http://NORDABEX/BE/AW")] [Serializable]
    public class AwardConfig : ICloneable
    {
        /// <summary>
        /// Initializes a new instance of the AwardConfig class.
        /// </summary>
        public AwardConfig() { }

        #region Overriden Methods

        /// <summary>
        /// Returns a string representation of the current instance.
        /// </summary>
        /// <returns>The ConfigName of the award</returns>
        public override string ToString()
        {
            return ConfigName.ToUpper().Trim();
        }

        #endregion Overriden Methods

        #region Properties


        [DataMember]
        public string AwardCode { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets ConfigName, unique key of the award config, it is unique in the Award Collection
        /// </summary>
        [DataMember]
        public string ConfigName { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets ConfigDescription
        /// </summary>
        [DataMember]
        public string ConfigDescription { get; set; } = String.Empty;
        /// <summary>
        /// Gets or sets the award allowed modes
        /// </summary>
        [DataMember]
        public List<string> Modes { get; set; } = new();
        /// <summary>
        /// Gets or sets the award allowed bands
        /// </summary>
        [DataMember]
        public List<string> Bands { get; set; } = new();
        /// <summary>
        /// Gets or sets the award allowed emission types
        /// </summary>
        [DataMember]
        public List<EmissionTypeEnum> EmissionType { get; set; } = new();

        [DataMember]
        public List<string> Continents { get; set; } = new();
        /// <summary>
        /// Gets or sets the award valid from condition
        /// </summary>
        [DataMember]
        public DateTime? ValidFrom { get; set; }

        /// <summary>
        /// Gets or sets the award valid to conditions
        /// </summary>          
        [DataMember]
        public DateTime? ValidTo { get; set; }
        /// <summary>
        /// Gets or sets the award contact type
        /// </summary>
        [DataMember]
        public ContactTypeEnum ContactType { get; set; }
        /// <summary>
        /// Gets or sets the award various groups
        /// </summary>
        [DataMember]
        public List<string> AllowedGroups { get; set; } = new();
        /// <summary>
        /// Gets or sets the award various subgroups
        /// </summary>
        [DataMember]
        public List<string> AllowedSubGroups { get; set; } = new();
        /// <summary>
        /// Gets or sets the award report columns
        /// </summary>
        [DataMember]
        public List<string> CSVFormat { get; set; } = new();
        [DataMember]
        public string GrantCode { get; set; } = String.Empty;
        [DataMember]
        public List<string> AliasGrantCode { get; set; } = new();
        [DataMember] 
        public bool YearlyAward { get; set; }
        [DataMember]
        public bool RequireSatellite { get; set; } 
        [DataMember]
        public bool ExcludeSatellite { get; set; } 
        [DataMember]
        public bool AdifGrantedOutput { get; set; } 
        /// <summary>
        /// A do-it-yourself configuration whose grant code goes to the ADIF output whatever the
        /// award's AdifGrantedOutput says.
        /// </summary>
        [DataMember]
        public bool DoItYourselfDynamic { get; set; }
        #endregion Properties
        /// <summary>
        /// Clone an instance of the object
        /// </summary>
        /// <returns> returns a clone of the object</returns>
        public virtual object Clone()
        {
            var cloned = (AwardConfig)MemberwiseClone ();
            cloned.Modes = new List<string>(Modes);
            cloned.Bands = new List<string>(Bands);
            cloned.EmissionType=new List<EmissionTypeEnum>(EmissionType);
            cloned.CSVFormat = new List<string> (CSVFormat);
            cloned.AllowedGroups = new List<string>(AllowedGroups);
            cloned.AllowedSubGroups = new List<string>(AllowedSubGroups);
            return cloned;
        }
    }
}
