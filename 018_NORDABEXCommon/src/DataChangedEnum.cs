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
    } // end enum
} // end namespace
