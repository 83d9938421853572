using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Enum for external callsign sources
    /// </summary>
    [Serializable]
    public enum ExternalSourcesEnum
    {
        /// <summary>
        /// No external sources used
        /// </summary>
        [EnumMember] Nothing = 0,

        /// <summary>
        /// Use qrz.com
        /// </summary>
        [EnumMember] QRZCOM = 1,

        /// <summary>
        /// Use hamqth.com
        /// </summary>
        [EnumMember] HAMQTH = 2,

        /// <summary>
        /// Use qrzcq.com
        /// </summary>
        [EnumMember] QRZCQ = 3,

        /// <summary>
        /// Use hamcall.net
        /// </summary>
        [EnumMember] HAMCALL_ONLINE = 4,

        /// <summary>
        /// Use hamcall DVD
        /// </summary>
        [EnumMember] HAMCALL_DVD = 5,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] All = 6,
        [EnumMember] CALLOOK_INFO = 7,
        [EnumMember] CLUBLOG = 8,
        [EnumMember] CLUBLOG_DATABASE = 9,
        [EnumMember] CallHistory = 10,
        [EnumMember] Callbook = 11,
        [EnumMember] CloudLog = 12,
        Clublog = CLUBLOG,
        [EnumMember] DXCC = 13,
        [EnumMember] Default = 14,
        [EnumMember] EMAIL = 15,
        [EnumMember] EhQSLMobile = 16,
        [EnumMember] Facebook = 17,
        [EnumMember] HAMCAL = 18,
        [EnumMember] HAMCALL = 19,
        HAMCALLONLINE = HAMCALL_ONLINE,
        [EnumMember] HRDLOG = 20,
        [EnumMember] HamCallNet = 21,
        HamQTH = HAMQTH,
        HamQth = HAMQTH,
        [EnumMember] Local = 22,
        [EnumMember] MYCALL = 23,
        NONE = Nothing,
        None = Nothing,
        [EnumMember] OPENWEATHER = 24,
        QRZ = QRZCOM,
        [EnumMember] QRZRU = 25,
        QRZ_COM = QRZCOM,
        Qrz = QRZCOM,
        QrzCom = QRZCOM,
        [EnumMember] RADIO = 26,
        [EnumMember] Threads = 27,
        [EnumMember] eqsl = 28,
        hamqth = HAMQTH,
        [EnumMember] pilotQSL = 29,
    } // end enum
} // end namespace
