using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Data changed enum
    /// </summary>
    [Serializable]
    public enum DataChangedEnum
    {
        /// <summary>
        /// Database connected
        /// </summary>
        [EnumMember] DatabaseConnected = 0,

        /// <summary>
        /// Qso added
        /// </summary>
        [EnumMember] AddQso = 1,

        /// <summary>
        /// Qso updated
        /// </summary>
        [EnumMember] UpdateQso = 2,

        /// <summary>
        /// Qso deleted
        /// </summary>
        [EnumMember] DeleteQso = 3,

        /// <summary>
        /// Multiple changes
        /// </summary>
        [EnumMember] MultipleChanges = 4,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] ControlFocus = 5,
        [EnumMember] DIRECT_DELETE = 6,
        [EnumMember] DIRECT_INSERT = 7,
        Delete = DeleteQso,
        Deleted = DeleteQso,
        [EnumMember] Device = 8,
        [EnumMember] FilterdLogbook = 9,
        [EnumMember] GENERIC = 10,
        [EnumMember] Imported = 11,
        Insert = AddQso,
        Inserted = AddQso,
        [EnumMember] InternalChanged = 12,
        [EnumMember] Log4OM = 13,
        [EnumMember] LogOut = 14,
        [EnumMember] Logbook = 15,
        [EnumMember] MASS_INSERT = 16,
        [EnumMember] MyProfile = 17,
        [EnumMember] MyStations = 18,
        [EnumMember] QSOStore = 19,
        [EnumMember] QTH = 20,
        Qso = UpdateQso,
        [EnumMember] REFERENCE = 21,
        [EnumMember] Refresh = 22,
        [EnumMember] Refreshed = 23,
        [EnumMember] Reload = 24,
        [EnumMember] User = 25,
    } // end enum
} // end namespace
