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
        [EnumMember] PstRotator = 1,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] AntennaSwitch = 2,
        [EnumMember] GPREDICT = 3,
        [EnumMember] Generic = 4,
        [EnumMember] NETWORK = 5,
        NO_ROTATOR = Disabled,
        None = Disabled,
        PSTROTATOR = PstRotator,
        [EnumMember] PstRotatorX = 6,
        [EnumMember] Rotator = 7,
        [EnumMember] SERIAL = 8,
    } // end enum
} // end namespace
