using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Enum to select the serial communication channel
    /// </summary>
    [Serializable]
    public enum SerialChannelEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] None = 0,

        /// <summary>
        /// Use DTR
        /// </summary>
        [EnumMember] DTR = 1,

        /// <summary>
        /// Use RTS
        /// </summary>
        [EnumMember] RTS = 2
    } // end enum
} // end namespace
