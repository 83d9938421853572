using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

/// <summary>
/// No is 0 and the default; the order runs from no search to full.
/// </summary>
[Serializable]
public enum AwardSearchEnum
{
    [EnumMember] No,
    [EnumMember] Base,
    [EnumMember] Full
}
