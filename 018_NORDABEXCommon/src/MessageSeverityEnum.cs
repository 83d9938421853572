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
    } // end enum
} // end namespace
