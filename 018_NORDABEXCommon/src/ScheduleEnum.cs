using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Type of schedule enum
    /// </summary>
    [Serializable]
    public enum ScheduleEnum
    {
        /// <summary>
        /// UNDEFINED
        /// </summary>
        [EnumMember]
        Undefined = 0,

        /// <summary>
        /// oneTimeRun
        /// </summary>
        [EnumMember]
        OneTimeRun = 1,

        /// <summary>
        /// Interval
        /// </summary>
        [EnumMember]
        Interval = 2,

        /// <summary>
        /// OnStart
        /// </summary>
        [EnumMember]
        OnStart = 3,

        /// <summary>
        /// AfterStart
        /// </summary>
        [EnumMember]
        AfterStart = 4,

        /// <summary>
        /// SpecificDateTime
        /// </summary>
        [EnumMember]
        SpecificDateTime = 5,

        /// <summary>
        /// OnProfileOpen
        /// </summary>
        [EnumMember]
        OnProfileOpen = 6,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] APProfileSwitched = 7,
        [EnumMember] All = 8,
        [EnumMember] AtStatrtup = 9,
        [EnumMember] Defined = 10,
        [EnumMember] Disabled = 11,
        [EnumMember] GLOBALUpdate = 12,
        [EnumMember] InitRegTimer = 13,
        [EnumMember] Load = 14,
        [EnumMember] LogExit = 15,
        [EnumMember] LogStart = 16,
        [EnumMember] NoSchedule = 17,
        [EnumMember] Once = 18,
        [EnumMember] ProfileChange = 19,
        [EnumMember] ProgramServiceLevel = 20,
        [EnumMember] RefreshProgram = 21,
        [EnumMember] Repeating = 22,
        [EnumMember] RunDaily = 23,
        [EnumMember] RunOnDemand = 24,
        [EnumMember] RunOnce = 25,
        [EnumMember] RunOnceOnAppStart = 26,
        [EnumMember] Saving = 27,
        [EnumMember] SpanMinutes = 28,
        [EnumMember] SpanSeconds = 29,
        [EnumMember] Startup = 30,
        [EnumMember] Timer = 31,
        [EnumMember] Unload = 32,
        [EnumMember] UpdateManagement = 33,
        [EnumMember] WSJTX_PARSER = 34,
        [EnumMember] Waiting = 35,
    } // end enum
} // end namespace
