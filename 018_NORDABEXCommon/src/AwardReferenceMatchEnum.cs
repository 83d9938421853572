using System.Runtime.Serialization;

namespace NORDABEX.Common;

/// <summary>
/// Members are numbered implicitly from zero, so reordering changes stored values.
/// </summary>
public enum AwardReferenceMatchEnum
{
    [EnumMember]
    ReferenceCode,
    [EnumMember]
    ReferenceDescription,
    [EnumMember]
    SearchPattern,
    // Names that callers use; a name for an existing member shares its value.
    [EnumMember] AwardDescription = 3,
    [EnumMember] Callsign = 4,
    [EnumMember] CallsignAndReference = 5,
    [EnumMember] RadioField = 6,
    [EnumMember] Reference = 7,
    [EnumMember] RegExPattern = 8,
}
