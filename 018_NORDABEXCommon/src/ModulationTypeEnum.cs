using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Modulation type
    /// </summary>
    [Serializable]
    public enum ModulationTypeEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] Undefined = 0,

        /// <summary>
        /// USB
        /// </summary>
        [EnumMember] USB = 1,

        /// <summary>
        /// LSB
        /// </summary>
        [EnumMember] LSB = 2,

        /// <summary>
        /// AM
        /// </summary>
        [EnumMember] AM = 3,

        /// <summary>
        /// FM
        /// </summary>
        [EnumMember] FM = 4,
    } // end enum
} // end namespace
