/*
 * Serializable RST setting that names the modes it covers, their allowed report values and a
 * default report.
 */
using NORDABEX.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    [Serializable()]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class RSTItem
    {
        #region VARIABLES
        #endregion  //VARIABLES

        #region CONSTRUCTORS
        #endregion  //CONSTRUCTORS

        #region PROPERTIES
        [DataMember]
        public string GroupName { get; set; } = string.Empty;

        /// <summary>
        /// RSTGroup.GetItem compares these names trimmed and case-insensitively with a mode's
        /// RadioModeName.
        /// </summary>
        [DataMember]
        public List<string> Modes { get; set; } = new List<string>();

        [DataMember]
        public string DefaultValue { get; set; } = string.Empty;

        [DataMember]
        public List<string> RstValues { get; set; } = new List<string>();

        /// <summary>
        /// Marks the fallback item that RSTGroup.GetItem uses for its ModeType when no name
        /// matches.
        /// </summary>
        [DataMember]
        public Boolean DefaultForModeType { get; set; } = false;

        [DataMember]
        public EmissionTypeEnum ModeType { get; set; }

        #endregion  //PROPERTIES

        #region METHODS
        #endregion  //METHODS
    }
}
