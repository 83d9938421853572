using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

[Serializable]
public enum AwardTypeEnum
{
    /// <summary>
    /// UNDEFINED is -1, so the default 0 means REFERENCE, not undefined.
    /// </summary>
    [EnumMember] UNDEFINED = -1,
    [EnumMember]
    REFERENCE = 0,
    [EnumMember]
    QSOFIELDS = 1,
    [EnumMember]
    CALLSIGN = 2,
    // Names that callers use; a name for an existing member shares its value.
    [EnumMember] Award = 3,
    Callsign = CALLSIGN,
    [EnumMember] Chase = 4,
    [EnumMember] Dxcc = 5,
    [EnumMember] NONE = 6,
    [EnumMember] QSO = 7,
    [EnumMember] QsoField = 8,
    Reference = REFERENCE,
    [EnumMember] SCID = 9,
    [EnumMember] Simple = 10,
    [EnumMember] Standard = 11,
    Undefined = UNDEFINED,
    [EnumMember] WBE = 12,
}
