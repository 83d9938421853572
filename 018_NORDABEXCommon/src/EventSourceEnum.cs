using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Event data source enum
    /// </summary>
    [Serializable]
    public enum EventSourceEnum
    {
        /// <summary>
        /// Floating UI
        /// </summary>
        [EnumMember] FloatingUI = -4,

        /// <summary>
        /// Winkeyer UI
        /// </summary>
        [EnumMember] WinkeyerUI = -3,

        /// <summary>
        /// Main UI
        /// </summary>
        [EnumMember] MainUI = -2,

        /// <summary>
        /// Unknown or undefined
        /// </summary>
        [EnumMember] Undefined = 0,

        /// <summary>
        /// From FLDigi Engine
        /// </summary>
        [EnumMember] FLDigiEngine = 1,

        /// <summary>
        /// From remote control
        /// </summary>
        [EnumMember] RemoteControl = 2,

        /// <summary>
        /// From service
        /// </summary>
        [EnumMember] Services = 3,

        /// <summary>
        /// From cluster
        /// </summary>
        [EnumMember] Cluster = 4,

        /// <summary>
        /// From memory
        /// </summary>
        [EnumMember] Memory = 5,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Alertform = 6,
        [EnumMember] All = 7,
        [EnumMember] Both = 8,
        [EnumMember] CAT = 9,
        [EnumMember] CC = 10,
        CLUSTER = Cluster,
        [EnumMember] ChatWindow = 11,
        [EnumMember] ClusterWindow = 12,
        [EnumMember] ExternalProgram = 13,
        [EnumMember] Generic = 14,
        [EnumMember] INTERFACE = 15,
        [EnumMember] JT = 16,
        [EnumMember] KEYER = 17,
        [EnumMember] LocalLog = 18,
        [EnumMember] MainForm = 19,
        [EnumMember] MyStations = 20,
        [EnumMember] None = 21,
        [EnumMember] OutbandWithWorkedBefore = 22,
        [EnumMember] PttWindow = 23,
        [EnumMember] SOURCE_ALL = 24,
        [EnumMember] Scoreboard = 25,
        [EnumMember] UDPClient = 26,
        [EnumMember] UNKNOWN = 27,
        [EnumMember] UcQso = 28,
        Unknown = UNKNOWN,
        [EnumMember] VirtualKeyer = 29,
        [EnumMember] WinKeyer = 30,
        [EnumMember] ucMemoryReminder = 31,
    } // end enum
} // end namespace
