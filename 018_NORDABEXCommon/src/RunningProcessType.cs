using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Running process type
    /// </summary>
    [Serializable]
    public enum RunningProcessType
    {
        /// <summary>
        /// Running process type service
        /// </summary>
        [EnumMember] Service = 0,

        /// <summary>
        /// Running process type network layer
        /// </summary>
        [EnumMember] NetworkService = 1,

        /// <summary>
        /// Running process type system
        /// </summary>
        [EnumMember] System = 2,

        /// <summary>
        /// called if application must reload the database
        /// after automatic arhives update
        /// </summary>
        [EnumMember] ArchiveUpdate = 3,

        /// <summary>
        /// called if application must reload the database
        /// after importing/exporting dataa
        /// </summary>
        [EnumMember] DataExchange = 4,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] ADD_LOG = 5,
        [EnumMember] ADIF = 6,
        [EnumMember] Application = 7,
        [EnumMember] AutomaticProcess = 8,
        [EnumMember] Auxiliary = 9,
        [EnumMember] BACKGROUND_TASK = 10,
        [EnumMember] Background = 11,
        [EnumMember] BackgroundProcess = 12,
        [EnumMember] BlProcess = 13,
        [EnumMember] CONFIGURATION_LOGIC = 14,
        [EnumMember] CONTINUOUS = 15,
        [EnumMember] CallbookSearch = 16,
        [EnumMember] DataOut = 17,
        [EnumMember] Database = 18,
        [EnumMember] Download = 19,
        [EnumMember] DxCluster = 20,
        [EnumMember] ExtService = 21,
        [EnumMember] ExternalConnection = 22,
        [EnumMember] ExternalData = 23,
        [EnumMember] ExternalSoftware = 24,
        [EnumMember] Import = 25,
        [EnumMember] Informational = 26,
        [EnumMember] InnerProcess = 27,
        [EnumMember] Interface = 28,
        [EnumMember] Logbook = 29,
        [EnumMember] Logic = 30,
        [EnumMember] ManualProcess = 31,
        [EnumMember] NETWORK = 32,
        [EnumMember] Operation = 33,
        [EnumMember] Other = 34,
        [EnumMember] OutterProcess = 35,
        [EnumMember] PARSING = 36,
        [EnumMember] Requested = 37,
        [EnumMember] Scheduled = 38,
        [EnumMember] SearchEngine = 39,
        [EnumMember] ServiceRepeating = 40,
        [EnumMember] Shared = 41,
        [EnumMember] StatisticUpdate = 42,
        [EnumMember] Statistics = 43,
        [EnumMember] Storage = 44,
        [EnumMember] SupportProcess = 45,
        [EnumMember] Thread = 46,
        [EnumMember] UpdateAwards = 47,
        [EnumMember] User = 48,
        [EnumMember] VOACAP = 49,
        [EnumMember] Weather = 50,
        [EnumMember] Winlink = 51,
        [EnumMember] Xml = 52,
    } // end enum
} // end namespace
