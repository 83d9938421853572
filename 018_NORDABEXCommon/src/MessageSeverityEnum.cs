using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Informative or error message enum
    /// </summary>
    [Serializable]
    public enum MessageSeverityEnum
    {
        /// <summary>
        /// Informative message
        /// </summary>
        [EnumMember] Information = 0,

        /// <summary>
        /// Warning message
        /// </summary>
        [EnumMember] Warning = 1,

        /// <summary>
        /// Error message
        /// </summary>
        [EnumMember] Error = 2,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Caution = 3,
        [EnumMember] Critic = 4,
        [EnumMember] Critical = 5,
        ERROR = Error,
        [EnumMember] High = 6,
        INFO = Information,
        Info = Information,
        [EnumMember] NOTICE = 7,
        [EnumMember] None = 8,
        [EnumMember] Problem = 9,
        [EnumMember] Standard = 10,
        [EnumMember] Success = 11,
        WARNING = Warning,
    } // end enum
} // end namespace
