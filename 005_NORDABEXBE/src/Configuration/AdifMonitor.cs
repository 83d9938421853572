using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// An ADIF file or web address that AdifMonitorManagement watches and imports from, with how far
    /// it has been read.
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    [Serializable]
    public class AdifMonitor : ICloneable
    {
        [DataMember]
        public Guid AdifMonitorId { get; set; } = Guid.NewGuid();

        [DataMember]
        public string FileName { get; set; } = string.Empty;

        [DataMember]
        public bool Enabled { get; set; } = true;

        [DataMember]
        public bool IsWebUrl { get; set; }

        /// <summary>
        /// Web sources: an address called after each download.
        /// </summary>
        [DataMember]
        public string AfterDownloadURL { get; set; } = string.Empty;

        [DataMember]
        public bool DeleteAfterLoad { get; set; }

        [DataMember]
        public bool AutoUpload { get; set; }

        [DataMember]
        public bool UpdateExternalSources { get; set; }

        [DataMember]
        public bool ImportMatchingCallsign { get; set; }

        /// <summary>
        /// Characters of the file already imported; 0 reads it from the start.
        /// </summary>
        [DataMember]
        public long LastCharacterRead { get; set; }

        /// <summary>
        /// Last download (web) or last write time seen (file); null when never read.
        /// </summary>
        [DataMember]
        public DateTime? LastUpdated { get; set; }

        public override string ToString() => FileName;

        public object Clone() => MemberwiseClone();
    }

    [CollectionDataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    [Serializable]
    public class AdifMonitors : List<AdifMonitor>, ICloneable
    {
        public object Clone()
        {
            AdifMonitors ret = new AdifMonitors();
            ret.AddRange(this.Select(m => m == null ? null : (AdifMonitor)m.Clone()));
            return ret;
        }
    }
}
