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
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Accepted = 3,
        [EnumMember] All = 4,
        [EnumMember] ConfirmQSLRecByIssuer = 5,
        Confirmed = CONFIRMED,
        [EnumMember] ConfirmedQSLRec = 6,
        [EnumMember] DOWNLOADED_FLAGS = 7,
        [EnumMember] DXCC = 8,
        [EnumMember] Deleted = 9,
        [EnumMember] Ignore = 10,
        Invalid = INVALID,
        [EnumMember] New = 11,
        [EnumMember] None = 12,
        [EnumMember] NotInArchive = 13,
        [EnumMember] NotWorked = 14,
        [EnumMember] Processed = 15,
        [EnumMember] Real = 16,
        [EnumMember] Seabed = 17,
        [EnumMember] Stored = 18,
        [EnumMember] Undetermined = 19,
        [EnumMember] Unknown = 20,
        [EnumMember] Unreal = 21,
        Validated = VALIDATED,
        [EnumMember] Worked = 22,
        undefined = UNDEFINED,
        [EnumMember] unset = 23,
    } // end enum
} // end namespace
