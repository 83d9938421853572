using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Schedule Flags enum
    /// </summary>
    [Serializable]
    public enum ScheduleFlagsEnum
    {
        /// <summary>
        /// single instance
        /// </summary>
        [EnumMember]
        SINGLETON = 0,

        /// <summary>
        /// kill when application closes
        /// </summary>
        [EnumMember]
        KILL = 1,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] DoNotRun = 2,
        KillIfRunning = KILL,
        [EnumMember] SkipIfRunning = 3,
        TheOneAndOnly = SINGLETON,
    } // end enum
} // end namespace
