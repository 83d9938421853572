using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Contact form enum
    /// </summary>
    [Serializable]
    public enum ContactTypeEnum
    {
        /// <summary>
        /// if the contact is a chaser qso.
        /// Chaser are station looking for activations
        /// </summary>
        [EnumMember] Chaser = 0,

        /// <summary>
        /// if the contact is a activator qso.
        /// Activator are station in Activation mode
        /// </summary>
        [EnumMember] Activator = 1,

        /// <summary>
        /// A 2-Fer QSO
        /// Method by which hunters make one contact
        /// </summary>
        [EnumMember] Ref2Ref = 2,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Activated = 3,
        [EnumMember] ActivatedAndActivator = 4,
        [EnumMember] DXCC = 5,
        [EnumMember] Mine = 6,
        [EnumMember] My_DXCC = 7,
        [EnumMember] None = 8,
        [EnumMember] Theirs = 9,
        [EnumMember] WAZ = 10,
        [EnumMember] WkdConfAward = 11,
    } // end enum
} // end namespace
