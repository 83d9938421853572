using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Internet connection status enum
    /// </summary>
    [Serializable]
    public enum InternetStatusEnum
    {
        /// <summary>
        /// force disconnected
        /// </summary>
        [EnumMember] ForceDisconnected = -100,

        /// <summary>
        /// automatic connection
        /// </summary>
        [EnumMember] Automatic = 0,

        /// <summary>
        /// Force connected
        /// </summary>
        [EnumMember] ForceConnected = 100,
    } // end enum
} // end namespace
