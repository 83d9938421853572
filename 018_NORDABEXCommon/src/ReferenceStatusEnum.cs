using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Reference status values
    /// </summary>
    [Serializable]
    public enum ReferenceStatusEnum
    {
        /// <summary>
        /// Contact status is undefined
        /// </summary>
        [EnumMember] UNDEFINED = -2,

        /// <summary>
        /// Contact is invalid
        /// </summary>
        [EnumMember] INVALID = -1,

        /// <summary>
        /// Valid basic contact (worked)
        /// </summary>
        [EnumMember] UNCONFIRMED = 0,

        /// <summary>
        /// Valid and complete contact (confirmed)
        /// </summary>
        [EnumMember] CONFIRMED = 1,

        /// <summary>
        /// Valid, complete, verified and duplicate free contact (validated)
        /// </summary>
        [EnumMember] VALIDATED = 2,
    } // end enum
} // end namespace
