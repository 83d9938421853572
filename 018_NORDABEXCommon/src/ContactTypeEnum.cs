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

    } // end enum
} // end namespace
