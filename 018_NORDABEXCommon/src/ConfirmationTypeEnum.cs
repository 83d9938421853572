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
    } // end enum
} // end namespace
