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
    // Names that callers use; a name for an existing member shares its value.
    [EnumMember] Beam135 = 361,
    [EnumMember] Beam180 = 362,
    [EnumMember] Beam225 = 363,
    [EnumMember] Beam270 = 364,
    [EnumMember] Beam315 = 365,
    [EnumMember] Beam360 = 366,
    [EnumMember] Beam45 = 367,
    [EnumMember] Beam90 = 368,
    [EnumMember] Degree_135 = 369,
    [EnumMember] Degree_180 = 370,
    [EnumMember] Degree_225 = 371,
    [EnumMember] Degree_270 = 372,
    [EnumMember] Degree_315 = 373,
    [EnumMember] Degree_360 = 374,
    [EnumMember] Degree_45 = 375,
    [EnumMember] Degree_90 = 376,
    [EnumMember] NA = 377,
    NONE = ALL,
    [EnumMember] NOTSET = 378,
    None = ALL,
    [EnumMember] OFF = 379,
    [EnumMember] UNKNOWN = 380,
    Unknown = UNKNOWN,
    [EnumMember] Unset = 381,
}
