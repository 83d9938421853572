using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

/// <summary>
/// Load is 0 as the default value; inserting a member above Save shifts it.
/// </summary>
[Serializable]
public enum ActionEnum
{
    [EnumMember] Load,
    [EnumMember] Save
}
