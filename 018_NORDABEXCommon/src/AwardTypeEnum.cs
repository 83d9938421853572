using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common;

[Serializable]
public enum AwardTypeEnum
{
    /// <summary>
    /// UNDEFINED is -1, so the default 0 means REFERENCE, not undefined.
    /// </summary>
    [EnumMember] UNDEFINED = -1,
    [EnumMember]
    REFERENCE = 0,
    [EnumMember]
    QSOFIELDS = 1,
    [EnumMember]
    CALLSIGN = 2
}
