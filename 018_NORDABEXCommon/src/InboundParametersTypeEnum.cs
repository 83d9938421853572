using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Inbound parameters enum
    /// </summary>
    [Serializable]
    public enum InboundParametersTypeEnum
    {
        /// <summary>
        /// Use the external data
        /// </summary>
        [EnumMember] USE_EXTERNAL_DATA = 0,

        /// <summary>
        /// Update only the grid square
        /// </summary>
        [EnumMember] UPDATE_GRIDSQUARE = 1,

        /// <summary>
        /// Update only cq and itu zone
        /// </summary>
        [EnumMember] UPDATE_CQ_ITUZONE = 2,

        /// <summary>
        /// Save as new qso
        /// </summary>
        [EnumMember] SAVE_NEW_QSO = 3,

        /// <summary>
        /// Upload qso only
        /// </summary>
        [EnumMember] UPLOAD_QSO = 4,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] AcceptAutoLog = 5,
        [EnumMember] AcceptDuplicates = 6,
        [EnumMember] AcceptNotify = 7,
        [EnumMember] AcceptUpload = 8,
        [EnumMember] Altitude = 9,
        [EnumMember] Array = 10,
        [EnumMember] Awards = 11,
        [EnumMember] CHECK_CLUSTER = 12,
        [EnumMember] CSV = 13,
        [EnumMember] CalculateGreatCircle = 14,
        [EnumMember] Callbook = 15,
        [EnumMember] DATABASE = 16,
        [EnumMember] DEFAULT = 17,
        [EnumMember] DownloadOnlineHamDatabases = 18,
        [EnumMember] EXECUTE_AWARDS = 19,
        [EnumMember] FORCE_FILE_AVAILABLE = 20,
        [EnumMember] LINE_HISTORY_EVENT = 21,
        [EnumMember] Latitude = 22,
        [EnumMember] Longitude = 23,
        [EnumMember] Manuel = 24,
        [EnumMember] NETWORK = 25,
        [EnumMember] NONE = 26,
        [EnumMember] OverwriteMismatchedGridsquare = 27,
        [EnumMember] PIPE = 28,
        [EnumMember] PROCESS_ALL = 29,
        [EnumMember] ParseDATE_TIME = 30,
        [EnumMember] Pota = 31,
        [EnumMember] ReturnADIF = 32,
        [EnumMember] SERVER = 33,
        [EnumMember] STATUS = 34,
        [EnumMember] SerialNumber = 35,
        [EnumMember] UseLocalCountyDataImports = 36,
    }
} // end namespace
