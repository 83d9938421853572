using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

/// <summary>
/// Implicit numbering from zero; new sources belong at the end so existing cached entries keep
/// their value.
/// </summary>
[Serializable]
public enum CacheSourceEnum
{
    [EnumMember] CountryStatistics,
    [EnumMember] QRZCOM,
    [EnumMember] HAMQTH,
    [EnumMember] QRZCQ,
    [EnumMember] HAMCALL_ONLINE,
    [EnumMember] HAMCALL_DVD,
    [EnumMember] JTGRID,
    [EnumMember] JTENRICH,
    // Names that callers use; a name for an existing member shares its value.
    [EnumMember] CALLSIGN_GRIDSQUARE = 8,
    [EnumMember] GeneralStatistics = 9,
    [EnumMember] MainLog = 10,
    [EnumMember] QsoEnrich = 11,
}
