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
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] ABORTED = 6,
        [EnumMember] Abort = 7,
        [EnumMember] BUFFERED = 8,
        Busy = BUSY,
        [EnumMember] CW = 9,
        [EnumMember] Clear = 10,
        [EnumMember] Connected = 11,
        [EnumMember] Error = 12,
        [EnumMember] FSK = 13,
        [EnumMember] LISTEN_INPUT = 14,
        [EnumMember] Normal = 15,
        [EnumMember] Operate = 16,
        [EnumMember] Pause = 17,
        [EnumMember] PortClosed = 18,
        [EnumMember] Quiet = 19,
        [EnumMember] REFRESH = 20,
        [EnumMember] RX = 21,
        [EnumMember] Ready = 22,
        [EnumMember] SENDING = 23,
        [EnumMember] Stop = 24,
        [EnumMember] TUNE = 25,
        [EnumMember] TXING = 26,
        [EnumMember] Tuning = 27,
        [EnumMember] WAITING = 28,
        Waiting = WAITING,
    } // end enum
} // end namespace
