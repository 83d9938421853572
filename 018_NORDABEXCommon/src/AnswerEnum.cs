using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

/// <summary>
/// Confirming answers are positive and dismissing ones negative, so the sign separates them; 0 is
/// unused.
/// </summary>
[Serializable]
public enum AnswerEnum
{
    [EnumMember] OK = 1,
    [EnumMember] ADD = 2,
    [EnumMember] SAVE = 3,
    [EnumMember] LOAD = 4,
    [EnumMember] CANCEL = -1,
    [EnumMember] DELETE = -2
}
