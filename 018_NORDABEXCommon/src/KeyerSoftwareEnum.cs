using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Keyer Software Enum
    /// </summary>
    [Serializable]
    public enum KeyerSoftwareEnum
    {
        /// <summary>
        /// No software selected
        /// </summary>
        [EnumMember] Nothing = 0,

        /// <summary>
        /// Use WinKeyer
        /// </summary>
        [EnumMember] Winkeyer = 10,

        /// <summary>
        /// Use TCI Protocol
        /// </summary>
        [EnumMember] TCIProtocol = 20,

        /// <summary>
        /// Use Serial Port
        /// </summary>
        [EnumMember] SerialPort = 30,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] BGRSCK = 31,
        [EnumMember] DK = 32,
        [EnumMember] DUMMY = 33,
        [EnumMember] HARDWARE = 34,
        [EnumMember] HamLibNet = 35,
        [EnumMember] LunaKeyer = 36,
        NONE = Nothing,
        None = Nothing,
        SERIAL = SerialPort,
        [EnumMember] SMT8 = 37,
        SerialKeyer = SerialPort,
        [EnumMember] Snail = 38,
        TCIENGINE = TCIProtocol,
        [EnumMember] TinyWinkeyer = 39,
        [EnumMember] Undefined = 40,
        [EnumMember] VBAudioKeyer = 41,
        WINKEYER2 = Winkeyer,
        WK = Winkeyer,
        [EnumMember] WK1 = 42,
        [EnumMember] WK2K20 = 43,
    } // end enum
} // end namespace
