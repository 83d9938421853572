using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

/// <summary>
/// NOTHING is 0 and the default, so an unset value performs no check.
/// </summary>
[Serializable]
public enum CheckEnum
{
    [EnumMember] NOTHING,
    [EnumMember] SUGGEST,
    [EnumMember] UPDATE
}
