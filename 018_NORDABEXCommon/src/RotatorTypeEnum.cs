using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Rotator type
    /// </summary>
    [Serializable]
    public enum RotatorTypeEnum
    {
        /// <summary>
        /// Disabled or nothing selected
        /// </summary>
        [EnumMember] Disabled = 0,

        /// <summary>
        /// Use PstRotator
        /// </summary>
        [EnumMember] PstRotator = 1
    } // end enum
} // end namespace
