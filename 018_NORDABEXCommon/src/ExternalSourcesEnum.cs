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

    } // end enum
} // end namespace
