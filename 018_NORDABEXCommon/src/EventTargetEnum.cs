using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Target enum for notifications
    /// </summary>
    [Serializable]
    public enum EventTargetEnum
    {
        /// <summary>
        /// All listeners
        /// </summary>
        [EnumMember] AllListeners = 0,

        /// <summary>
        /// Services only
        /// </summary>
        [EnumMember] Services = 1,

        /// <summary>
        /// User interface only
        /// </summary>
        [EnumMember] UserInterface = 2,
        // Names that callers use; a name for an existing member shares its value.
        All = AllListeners,
        Any = AllListeners,
        [EnumMember] CAT = 5,
        [EnumMember] DATABASE = 6,
        [EnumMember] DXClusterWindow = 7,
        [EnumMember] FrmLogTab = 8,
        [EnumMember] Main = 9,
        [EnumMember] MainForm = 10,
        [EnumMember] Operation = 11,
        [EnumMember] PacketCluster = 12,
        [EnumMember] PublicInformation = 13,
        [EnumMember] QsoLog = 14,
        [EnumMember] TARGET_FORM = 15,
        [EnumMember] VoiceInterface = 16,
        [EnumMember] WorkedBefore = 17,
    } // end enum
} // end namespace
