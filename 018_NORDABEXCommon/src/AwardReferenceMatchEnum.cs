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
    SearchPattern
}
