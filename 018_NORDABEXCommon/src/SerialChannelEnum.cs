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
        [EnumMember] RTS = 2,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Both = 3,
        [EnumMember] ChannelA = 4,
        [EnumMember] ChannelB = 5,
    } // end enum
} // end namespace
