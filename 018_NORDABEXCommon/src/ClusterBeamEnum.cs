using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

[Serializable]
public enum ClusterBeamEnum
{
    /// <summary>
    /// N uses 360, not 0, so a bearing of zero never means north; ALL is -1, outside the degree
    /// range.
    /// </summary>
    [EnumMember] ALL = -1,
    [EnumMember] N = 360,
    [EnumMember] NE = 45,
    [EnumMember] E = 90,
    [EnumMember] SE = 135,
    [EnumMember] S = 180,
    [EnumMember] SW = 225,
    [EnumMember] W = 270,
    [EnumMember] NW = 315,
}
