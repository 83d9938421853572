/*
 * Maps compass directions to beam headings in degrees, with ALL as -1; north is 360 rather than 0,
 * so no member is 0 and a default value matches no name.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

[Serializable]
public enum ClusterBeamEnum
{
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
    Beam135 = SE,
    Beam180 = S,
    Beam225 = SW,
    Beam270 = W,
    Beam315 = NW,
    Beam360 = N,
    Beam45 = NE,
    Beam90 = E,
    Degree_135 = SE,
    Degree_180 = S,
    Degree_225 = SW,
    Degree_270 = W,
    Degree_315 = NW,
    Degree_360 = N,
    Degree_45 = NE,
    Degree_90 = E,
    /// <summary>
    /// NA, NOTSET, OFF, UNKNOWN and Unset take 377 to 381, above every heading; NONE and None alias
    /// ALL (-1).
    /// </summary>
    [EnumMember] NA = 377,
    NONE = ALL,
    [EnumMember] NOTSET = 378,
    None = ALL,
    [EnumMember] OFF = 379,
    [EnumMember] UNKNOWN = 380,
    Unknown = UNKNOWN,
    [EnumMember] Unset = 381,
}
