/*
 * Gives each answer a fixed integer code, with the mixed-case names as aliases that carry no
 * EnumMember and share the value of their uppercase member, so Add equals ADD (2).
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

[Serializable]
public enum AnswerEnum
{
    [EnumMember] OK = 1,
    [EnumMember] ADD = 2,
    [EnumMember] SAVE = 3,
    [EnumMember] LOAD = 4,
    /// <summary>
    /// CANCEL and DELETE are the only negative values.
    /// </summary>
    [EnumMember] CANCEL = -1,
    [EnumMember] DELETE = -2,
    // Names that callers use; a name for an existing member shares its value.
    [EnumMember] AWARDS_RAPID_CHECK = 5,
    Add = ADD,
    [EnumMember] AgnSent = 6,
    [EnumMember] CONSOLE_MESSAGE = 7,
    [EnumMember] CallSent = 8,
    Cancel = CANCEL,
    Delete = DELETE,
    [EnumMember] Edit = 9,
    Load = LOAD,
    [EnumMember] None = 10,
    Ok = OK,
    Save = SAVE,
    [EnumMember] Synch = 11,
    [EnumMember] Unknown = 12,
    [EnumMember] Update = 13,
    [EnumMember] Yes = 14,
}
