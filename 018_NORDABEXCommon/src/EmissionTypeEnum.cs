using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Emission type
    /// </summary>
    [Serializable]
    public enum EmissionTypeEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] Undefined = 0,

        /// <summary>
        /// CW
        /// </summary>
        [EnumMember] CW = 1,

        /// <summary>
        /// Digital
        /// </summary>
        [EnumMember] DIGITAL = 2,

        /// <summary>
        /// Phone
        /// </summary>
        [EnumMember] PHONE = 3,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] ALL = 4,
        [EnumMember] Aem = 5,
        [EnumMember] Aet = 6,
        [EnumMember] Afj = 7,
        All = ALL,
        [EnumMember] Any = 8,
        [EnumMember] Confirmed = 9,
        Cw = CW,
        DATA = DIGITAL,
        Data = DIGITAL,
        Digital = DIGITAL,
        [EnumMember] FT8 = 10,
        [EnumMember] MIC = 11,
        [EnumMember] Mixed = 12,
        [EnumMember] NONE = 13,
        [EnumMember] NON_SDR = 14,
        None = NONE,
        NotSet = Undefined,
        Phone = PHONE,
        [EnumMember] RTTY = 15,
        SSB = PHONE,
        [EnumMember] SSTV = 16,
        [EnumMember] Soundcard = 17,
        [EnumMember] Submitted = 18,
        [EnumMember] Telex = 19,
        UNDEF = Undefined,
        [EnumMember] UNKNOWN = 20,
        Unknown = UNKNOWN,
        [EnumMember] Validated = 21,
        Voice = PHONE,
        [EnumMember] Worked = 22,
        cw = CW,
        data = DIGITAL,
        ssb = PHONE,
    } // end enum
} // end namespace
