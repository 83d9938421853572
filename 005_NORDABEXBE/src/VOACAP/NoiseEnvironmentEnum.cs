using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.VOACAP
{
    /// <summary>
    /// Saved settings keep these numbers, so Business must stay zero, the default for an unset
    /// value.
    /// </summary>
    [Serializable]
    public enum NoiseEnvironmentEnum // Don't change the numeric values for backwards compatibility.
    {
        [EnumMember] Business = 0,
        [EnumMember] Downtown = 10,
        [EnumMember] Residential = 20,
        [EnumMember] Mobile = 30,
        [EnumMember] Rural = 40,
        [EnumMember] QuietRural = 50,
        [EnumMember] Quiet_Suburban = 60,
        // A name that callers use, valued as the member of the same meaning.
        ManMade_Residential = Residential,
    }
}
