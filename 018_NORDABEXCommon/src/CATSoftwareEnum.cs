/*
 * Identifies CAT software by integer code; the first four members sit in steps of ten, and the
 * later members continue from 31 upward.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

[Serializable]
public enum CATSoftwareEnum
{
    [EnumMember] Nothing = 0,
    [EnumMember] Hamlib = 10,
    [EnumMember] Omnirig = 20,
    [EnumMember] TCIProtocol = 30,
    // Names that callers use; a name for an existing member shares its value.
    [EnumMember] DIREWOLF = 31,
    [EnumMember] DXLABSUITE = 32,
    [EnumMember] FLRIG = 33,
    Flrig = FLRIG,
    [EnumMember] HAMRADIODELUXE_NG = 34,
    [EnumMember] HamlibWindows = 35,
    [EnumMember] Icom = 36,
    [EnumMember] Kenwood = 37,
    /// <summary>
    /// LOG4OM2None, NONE and None alias Nothing, so each equals 0 and matches a default value.
    /// </summary>
    LOG4OM2None = Nothing,
    [EnumMember] LP4NG_USB_CAT = 38,
    [EnumMember] NETRemoteCAT = 39,
    NONE = Nothing,
    None = Nothing,
    [EnumMember] PEGASUS_UDPN = 40,
    [EnumMember] SMARTSDR_CAT = 41,
    /// <summary>
    /// TCIENGINE aliases TCIProtocol, so both equal 30.
    /// </summary>
    TCIENGINE = TCIProtocol,
    [EnumMember] Yaesu = 42,
}
