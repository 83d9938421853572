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
    } // end enum
} // end namespace
