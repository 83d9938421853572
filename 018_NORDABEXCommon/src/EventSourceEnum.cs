using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Event data source enum
    /// </summary>
    [Serializable]
    public enum EventSourceEnum
    {
        /// <summary>
        /// Floating UI
        /// </summary>
        [EnumMember] FloatingUI = -4,

        /// <summary>
        /// Winkeyer UI
        /// </summary>
        [EnumMember] WinkeyerUI = -3,

        /// <summary>
        /// Main UI
        /// </summary>
        [EnumMember] MainUI = -2,

        /// <summary>
        /// Unknown or undefined
        /// </summary>
        [EnumMember] Undefined = 0,

        /// <summary>
        /// From FLDigi Engine
        /// </summary>
        [EnumMember] FLDigiEngine = 1,

        /// <summary>
        /// From remote control
        /// </summary>
        [EnumMember] RemoteControl = 2,

        /// <summary>
        /// From service
        /// </summary>
        [EnumMember] Services = 3,

        /// <summary>
        /// From cluster
        /// </summary>
        [EnumMember] Cluster = 4,

        /// <summary>
        /// From memory
        /// </summary>
        [EnumMember] Memory = 5,

    } // end enum
} // end namespace
