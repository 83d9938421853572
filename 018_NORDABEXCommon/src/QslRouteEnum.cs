using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// QSL Router enum
    /// </summary>
    [Serializable]
    public enum QslRouteEnum
    {
        /// <summary>
        /// QSL Route not set
        /// </summary>
        [EnumMember] Undefined = 0,

        /// <summary>
        /// QSL not to be sent
        /// </summary>
        [EnumMember] DoNotSend = 1,

        /// <summary>
        /// QSL rout Bureau to station callsign
        /// </summary>
        [EnumMember] Bureau = 2,

        /// <summary>
        /// QSL rout Direct to station callsign
        /// </summary>
        [EnumMember] Direct = 3,

        /// <summary>
        /// QSL rout Bureau to manager
        /// </summary>
        [EnumMember] ManagerViaBureau = 4,

        /// <summary>
        /// QSL rout Direct to manager
        /// </summary>
        [EnumMember] ManagerDirect = 5,
        // Names that callers use; a name for an existing member shares its value.
        BUREAU = Bureau,
        [EnumMember] CALLSIGN = 6,
        DIRECT = Direct,
        [EnumMember] Electronic = 7,
        [EnumMember] Email = 8,
        [EnumMember] LOTW = 9,
        LoTW = LOTW,
        LotW = LOTW,
        [EnumMember] MANAGER = 10,
        Manager = MANAGER,
        [EnumMember] NoQsl = 11,
        None = Undefined,
        [EnumMember] Printed = 12,
        [EnumMember] QrzCom = 13,
        [EnumMember] QslManager = 14,
        [EnumMember] QslManagerDirect = 15,
        [EnumMember] REDIRECTION = 16,
        [EnumMember] Unknown = 17,
        [EnumMember] alert_club = 18,
        [EnumMember] alert_contest = 19,
        [EnumMember] alert_weekly = 20,
        [EnumMember] eQSL = 21,
        [EnumMember] hams_nl = 22,
        [EnumMember] no_route = 23,
        none = Undefined,
    } // end enum
} // end namespace
