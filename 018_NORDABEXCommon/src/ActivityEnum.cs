using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

/// <summary>
/// Implicit numbering: DataReceived is 0, DataParsing is 1.
/// </summary>
[Serializable]
public enum ActivityEnum
{
    [EnumMember] DataReceived,
    [EnumMember] DataParsing,
    // Names that callers use; a name for an existing member shares its value.
    [EnumMember] Cluster = 2,
    [EnumMember] Down = 3,
    [EnumMember] UpdateSummit = 4,
    [EnumMember] Work = 5,
    [EnumMember] cota = 6,
    [EnumMember] iota = 7,
    [EnumMember] lighthouse = 8,
    [EnumMember] pota = 9,
    [EnumMember] sota = 10,
}
