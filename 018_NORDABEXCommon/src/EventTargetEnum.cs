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
    } // end enum
} // end namespace
