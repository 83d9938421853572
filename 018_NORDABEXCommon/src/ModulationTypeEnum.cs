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
        // Names that callers use; a name for an existing member shares its value.
        Am = AM,
        [EnumMember] CW = 5,
        [EnumMember] CWR = 6,
        [EnumMember] DIGL = 7,
        [EnumMember] DIGU = 8,
        Fm = FM,
        Lsb = LSB,
        [EnumMember] NFM = 9,
        None = Undefined,
        Unknown = Undefined,
        Usb = USB,
    } // end enum
} // end namespace
