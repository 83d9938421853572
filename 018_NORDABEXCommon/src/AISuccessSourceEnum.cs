/*
 * Numbers success sources with fixed codes; CLUSTER skips to 10, leaving 4 to 9 unused.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

[Serializable]
public enum AISuccessSourceEnum
{
    [EnumMember] Undefined = 0,
    [EnumMember] QSO = 1,
    [EnumMember] RBN = 2,
    [EnumMember] PSKReporter = 3,
    [EnumMember] CLUSTER = 10
}
