/*
 * No, Base and Full take 0, 1 and 2 by position, and every later member is numbered explicitly
 * from 3 to 28 with no value repeated, so no two names compare equal.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

[Serializable]
public enum AwardSearchEnum
{
    /// <summary>
    /// No is 0, so a default AwardSearchEnum reads as No rather than None (17), Nothing (18) or
    /// SearchNone (23).
    /// </summary>
    [EnumMember] No,
    [EnumMember] Base,
    [EnumMember] Full,
    // Names that callers use; a name for an existing member shares its value.
    [EnumMember] AUTOSEARCH = 3,
    [EnumMember] All = 4,
    [EnumMember] BOTH = 5,
    [EnumMember] Bicycle = 6,
    [EnumMember] DoNotSearch = 7,
    [EnumMember] Dxcc = 8,
    [EnumMember] ExternalSources = 9,
    [EnumMember] ExternalSourcesWithSuperSets = 10,
    [EnumMember] Get = 11,
    [EnumMember] Granted = 12,
    [EnumMember] Inbound = 13,
    [EnumMember] InsideAndAround = 14,
    [EnumMember] JustInside = 15,
    [EnumMember] NoCreditsOnlySetCounter = 16,
    [EnumMember] None = 17,
    [EnumMember] Nothing = 18,
    [EnumMember] Only = 19,
    [EnumMember] Quick = 20,
    [EnumMember] Search = 21,
    [EnumMember] SearchNewAwardsAndEntities = 22,
    [EnumMember] SearchNone = 23,
    [EnumMember] Standard = 24,
    [EnumMember] WAC = 25,
    [EnumMember] WAS = 26,
    [EnumMember] WORKING_NUMBER = 27,
    [EnumMember] WpxLive = 28,
}
