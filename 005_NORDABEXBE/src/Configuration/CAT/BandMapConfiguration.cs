using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORDABEX.Common;

namespace NORDABEX.BE.Configuration.CAT
{
    /// <summary>
    /// THis class contains the configuration of a bandmap 
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION/CAT")]
    public class BandMapConfiguration : ICloneable
    {
        #region Public Constructors

        /// <summary>
        /// Class constructor
        /// </summary>
        public BandMapConfiguration(string bandMapId)
        {
            // BandMapId is the key that BandMapConfigurations uses to replace and find entries.
            this.BandMapId = bandMapId;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Identifier of the bandmap
        /// </summary>
        [DataMember]
        public string BandMapId { get; set; }=string.Empty;

        /// <summary>
        /// The list is shared by a clone, because Clone is memberwise.
        /// </summary>
        [DataMember]
        public List<ConfirmationTypeEnum> ConfirmationType { get; set; }=new List<ConfirmationTypeEnum>();
        /// <summary>
        /// The emission type on which this bandmap apply
        /// </summary>
        [DataMember]
        public List<EmissionTypeEnum> Emissiontype { get; set; } = new List<EmissionTypeEnum>();

        /// <summary>
        /// Zoom corrente
        /// </summary>
        [DataMember]
        public int CurrentZoom { get; set; } = 1;

        /// <summary>
        /// Band
        /// </summary>
        [DataMember]
        public string Band { get; set; }= string.Empty;
        /// <summary>
        /// Rig is locked ?
        /// </summary>
        [DataMember]
        public bool RigLocked { get; set; }

        /// <summary>
        /// Filter by mode
        /// </summary>
        [DataMember]
        public bool ModeFilter { get; set; }

        #endregion Public Properties

        /// <summary>
        /// Indica wheter the bandmap is a valid one o a new one
        /// </summary>
        [IgnoreDataMember]
        public bool Valid { get; set; }=true;

        #region ICloneable Membri di

        /// <summary>
        /// Clon the instance
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // This is a shallow copy, so ConfirmationType and Emissiontype are the same list
            // objects in the copy and the original.
            return MemberwiseClone() as BandMapConfiguration;
        }

        #endregion ICloneable Membri di
    }
}
