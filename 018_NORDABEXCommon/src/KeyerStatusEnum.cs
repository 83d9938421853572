using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Morse status enum
    /// </summary>
    [Serializable]
    public enum KeyerStatusEnum
    {
        // Idle
        [EnumMember] Idle = 0,

        // Buffer almost full
        [EnumMember] BufferAlmostFull = 1,

        // Breakin
        [EnumMember] BREAKIN = 2,

        // Busy
        [EnumMember] BUSY = 3,

        // KeyDown
        [EnumMember] KEYDOWN = 4,

        // Wait
        [EnumMember] WAIT = 5,
    } // end enum
} // end namespace
