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
    } // end enum
} // end namespace
