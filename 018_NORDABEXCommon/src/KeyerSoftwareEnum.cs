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
    } // end enum
} // end namespace
