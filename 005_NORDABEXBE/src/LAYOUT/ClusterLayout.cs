/*
 * Holds cluster spot filter and display options as a serializable data contract. It covers CW,
 * phone and digital toggles, band and mode locks, worked-status options, a band list, confirmation
 * types, a beam setting, long path, a reliability threshold, the reporter continent, mode
 * filtering and a LoTW flag. There is no logic here; every member is a plain setting that other
 * code reads and writes.
 */
using NORDABEX.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Layout
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/LAYOUT")]
    public class ClusterLayout
    {
        [DataMember]
        public bool Cw { get; set; } = true;
        [DataMember]
        public bool Phone { get; set; } = true;

        [DataMember]
        public bool Digital { get; set; } = true;

        [DataMember]
        public bool BandLock { get; set; } = false;

        [DataMember]
        public bool ModeLock {  get; set; } = false;

        [DataMember]
        public bool RemoveWorkedCountries { get; set; } = false;

        [DataMember]
        public bool KeepNotWorkedBands { get; set; } = false;

        /// <summary>
        /// Has no initializer, so it starts false like the other flags that default to off.
        /// </summary>
        [DataMember]
        public bool KeepNotWorkedModeOnBands {  get; set; }

        [DataMember]
        public List<string> Bands { get; set; } = new List<string>();

        /// <summary>
        /// This is a public field rather than a property, but the DataMember attribute still
        /// includes it in serialization; callers can replace the whole list as well as edit it.
        /// </summary>
        [DataMember]
        public List<ConfirmationTypeEnum> ConfirmationList = new List<ConfirmationTypeEnum>();

        [DataMember]
        public ClusterBeamEnum ClusterBeam  {  get; set; } = ClusterBeamEnum.OFF;

        [DataMember]
        public bool IncludeLongPath { get; set; } = false;

        [DataMember]
        public int ReliabilityThreshold { get; set; } = 0;

        [DataMember]
        public string ReporterContinent { get; set; } = string.Empty;

        [DataMember]
        public bool EnableModeFiltering { get; set; } = false;

        [DataMember]
        public Modes FilteredModes { get; set; } = new Modes();   

        [DataMember]
        public bool LotwFilter { get; set; } = false;

        public ClusterLayout()
        {

        }
    }
}
