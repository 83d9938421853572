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

    } // end enum
} // end namespace
