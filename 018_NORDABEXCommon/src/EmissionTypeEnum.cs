using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Emission type
    /// </summary>
    [Serializable]
    public enum EmissionTypeEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] Undefined = 0,

        /// <summary>
        /// CW
        /// </summary>
        [EnumMember] CW = 1,

        /// <summary>
        /// Digital
        /// </summary>
        [EnumMember] DIGITAL = 2,

        /// <summary>
        /// Phone
        /// </summary>
        [EnumMember] PHONE = 3,
    } // end enum
} // end namespace
