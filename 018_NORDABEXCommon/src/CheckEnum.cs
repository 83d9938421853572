/*
 * NOTHING, SUGGEST and UPDATE take 0, 1 and 2 by position, and the members after them are numbered
 * explicitly from 3 to 17.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

[Serializable]
public enum CheckEnum
{
    [EnumMember] NOTHING,
    [EnumMember] SUGGEST,
    [EnumMember] UPDATE,
    // Names that callers use; a name for an existing member shares its value.
    [EnumMember] CHECK = 3,
    [EnumMember] CONFIRM = 4,
    [EnumMember] CheckAll = 5,
    [EnumMember] CheckDateandTime = 6,
    [EnumMember] CheckNone = 7,
    [EnumMember] Checked = 8,
    [EnumMember] DISABLED = 9,
    [EnumMember] DXCC = 10,
    [EnumMember] ENABLED = 11,
    [EnumMember] ErrorContinue = 12,
    [EnumMember] NO = 13,
    /// <summary>
    /// No aliases NO (13) without EnumMember, while NOTHING (0) and None (14) remain separate
    /// values.
    /// </summary>
    No = NO,
    [EnumMember] None = 14,
    [EnumMember] REUSE_CONNECTION = 15,
    [EnumMember] Single = 16,
    [EnumMember] YES = 17,
}
