using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// A logbook of the user (ProgramStorage.UserLogs), as the settings list it: its id, name and
    /// station callsign.
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    [Serializable]
    public class LogbookInfo
    {
        [DataMember]
        public Guid LogbookId { get; set; }

        [DataMember]
        public string LogbookName { get; set; } = string.Empty;

        [DataMember]
        public string StationCallsign { get; set; } = string.Empty;

        public override string ToString() => LogbookName;
    }
}
