using System;
using System.Runtime.Serialization;
using NORDABEX.Common;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// Configurazione singolo Club
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    [Serializable]
    public class ClubConfiguration : ICloneable
    {
        /// <summary>
        /// Assumes ClubCode and ClubName are not null. Both are initialized to empty strings.
        /// </summary>
        public override string ToString()
        {
            return this.ClubCode + " " + this.ClubName;
        }
        /// <summary>
        /// Club Code
        /// </summary>
        [DataMember]
        public string ClubCode { get; set; } = string.Empty;
        /// <summary>
        /// Club Name
        /// </summary>
        [DataMember]
        public string ClubName { get; set; } = string.Empty;
        /// <summary>
        /// Club description
        /// </summary>
        [DataMember]
        public string Description { get; set; } = string.Empty;
        /// <summary>
        /// resource path
        /// </summary>
        [DataMember]
        public string ResourcePath { get; set; } = string.Empty;

        /// <summary>
        /// Indica quale sarà il separatore del campo
        /// </summary>
        [DataMember]
        public string SeparatorField { get; set; } = ";"; 

        /// <summary>
        /// File source
        /// </summary>
        [DataMember]
        public FileSourceEnum FileSource { get ;set; }

        /// <summary>
        /// Indica se va skippata la prima riga
        /// </summary>
        [DataMember]
        public bool SkipFirstRow { get; set; }= true;
        /// <summary>
        /// nominative position
        /// </summary>
        [DataMember]
        public int CallsignPosition { get; set; }

        /// <summary>
        /// member id position
        /// </summary>
        [DataMember]
        public int MemberIDPosition { get; set; }

        /// <summary>
        /// Indica se abilitato
        /// </summary>
        [DataMember]
        public bool Active { get; set; }

  
        /// <summary>
        /// Indica se il club e' protetto da modifiche
        /// </summary>
        [DataMember]
        public bool Protected { get; set; }

        #region ICloneable Membri di

        /// <summary>
        /// clona la configurazione
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // All members are strings, enums, ints or bools, so a shallow copy is fully
            // independent.
            return this.MemberwiseClone() as ClubConfiguration;
        }

        #endregion
    }
}
