using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Confirmation type enum
    /// </summary>
    [Serializable]
    public enum ConfirmationTypeEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] Undefined = -1,

        /// <summary>
        /// Worked, no QSL card required
        /// </summary>
        [EnumMember] Worked = 0,

        /// <summary>
        /// QSL issued
        /// </summary>
        [EnumMember] QSL = 1,

        /// <summary>
        /// eQSL issued
        /// </summary>
        [EnumMember] EQSL = 2,

        /// <summary>
        /// LoTW issued
        /// </summary>
        [EnumMember] LOTW = 3,

        /// <summary>
        /// QRZ.com issued
        /// </summary>
        [EnumMember] QRZCOM = 4,

        /// <summary>
        /// HamQTH issued
        /// </summary>
        [EnumMember] HAMQTH = 5,

        /// <summary>
        /// HRDLog issued
        /// </summary>
        [EnumMember] HRDLOG = 6,

        /// <summary>
        /// CLUBLOG issued
        /// </summary>
        [EnumMember] CLUBLOG = 7,

        /// <summary>
        /// Generic Method
        /// </summary>
        [EnumMember] CUSTOM = 99,

        /// <summary>
        /// Mixed Mode
        /// </summary>
        [EnumMember] Mixed = 100,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] AADIF = 101,
        [EnumMember] ALL = 102,
        [EnumMember] Accept = 103,
        All = ALL,
        [EnumMember] All_Confirmations = 104,
        [EnumMember] Any = 105,
        [EnumMember] AnyLoTWQsl = 106,
        CARD = QSL,
        [EnumMember] CONTEST = 107,
        [EnumMember] Callsign = 108,
        Card = QSL,
        ClubLog = CLUBLOG,
        Clublog = CLUBLOG,
        [EnumMember] ClublogWeb = 109,
        [EnumMember] Confirmation = 110,
        [EnumMember] Country = 111,
        [EnumMember] DEFAULT = 112,
        [EnumMember] DX = 113,
        [EnumMember] DXCC = 114,
        [EnumMember] EXCHANGELOTW = 115,
        E_QSL = EQSL,
        [EnumMember] Empty = 116,
        Eqsl = EQSL,
        [EnumMember] FOURSQUARE = 117,
        [EnumMember] FT4 = 118,
        [EnumMember] FT8 = 119,
        [EnumMember] Going = 120,
        HRDLog = HRDLOG,
        HamQTH = HAMQTH,
        HamQth = HAMQTH,
        [EnumMember] IOTA = 121,
        [EnumMember] Imported = 122,
        [EnumMember] JT65 = 123,
        [EnumMember] JT_MSK_144 = 124,
        [EnumMember] Labels = 125,
        LoTW = LOTW,
        [EnumMember] Local = 126,
        [EnumMember] Logsearch = 127,
        LotW = LOTW,
        Lotw = LOTW,
        [EnumMember] MANAGER = 128,
        [EnumMember] NONE = 129,
        [EnumMember] NOT_ALLOWED = 130,
        [EnumMember] NeverWorked = 131,
        None = NONE,
        [EnumMember] None0 = 132,
        [EnumMember] NotAvailable = 133,
        [EnumMember] ONLINE_LOG = 134,
        [EnumMember] OQRS = 135,
        [EnumMember] OTHER = 136,
        Other = OTHER,
        PAPER = QSL,
        Paper = QSL,
        [EnumMember] Pool = 137,
        [EnumMember] PreferredCard = 138,
        QRZ = QRZCOM,
        [EnumMember] QRZLotw = 139,
        QRZcom = QRZCOM,
        Qrz = QRZCOM,
        QrzCom = QRZCOM,
        Qsl = QSL,
        [EnumMember] Request = 140,
        [EnumMember] SERVICEALL = 141,
        [EnumMember] SOTA = 142,
        [EnumMember] Sent = 143,
        [EnumMember] Special_API = 144,
        [EnumMember] Special_APY = 145,
        [EnumMember] Special_IMAP = 146,
        [EnumMember] Today = 147,
        [EnumMember] Total = 148,
        [EnumMember] Traditional = 149,
        UNKNOWN = Undefined,
        [EnumMember] Undefined0 = 150,
        Unknown = Undefined,
        [EnumMember] WAZ = 151,
        [EnumMember] WAZMode = 152,
        [EnumMember] WAZModeName = 153,
        eQSL = EQSL,
        eQSLcc = EQSL,
    } // end enum
} // end namespace
