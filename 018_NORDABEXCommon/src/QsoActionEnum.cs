using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// DataBase action after a change in the UI
    /// </summary>
    [Serializable]
    public enum QsoActionEnum
    {
        /// <summary>
        /// nothing to do
        /// </summary>
        [EnumMember] Nothing = 0,

        /// <summary>
        /// Insert row
        /// </summary>
        [EnumMember] Insert = 1,

        /// <summary>
        /// Update row
        /// </summary>
        [EnumMember] Update = 2,

        /// <summary>
        /// Delete row
        /// </summary>
        [EnumMember] Delete = 3,
        // Names that callers use; a name for an existing member shares its value.
        ADD = Insert,
        Add = Insert,
        [EnumMember] Analyzed = 4,
        [EnumMember] CAT = 5,
        DEL = Delete,
        DELETE = Delete,
        [EnumMember] EDIT = 6,
        ERASE = Delete,
        Edit = EDIT,
        [EnumMember] Edited = 7,
        INSERT = Insert,
        [EnumMember] MODIFIED = 8,
        Modified = MODIFIED,
        NONE = Nothing,
        [EnumMember] QsoUpdate = 9,
        UPD = Update,
        UPDATE = Update,
        [EnumMember] UPDATED = 10,
        Upd = Update,
        [EnumMember] UpdateOnly = 11,
        Updated = UPDATED,
        [EnumMember] V = 12,
        [EnumMember] rec_update = 13,
    } // end enum
} // end namespace
