using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Message response type
    /// </summary>
    [Serializable]
    public enum NetworkInboundMessageTypeEnum
    {
        /// <summary>
        /// Undefined message type
        /// </summary>
        [EnumMember] UNDEFINED = 0,

        /// <summary>
        /// ADIF message
        /// </summary>
        [EnumMember] ADIF_MESSAGE = 1,

        /// <summary>
        /// N1MM message
        /// </summary>
        [EnumMember] N1MM_MESSAGE = 2,

        /// <summary>
        /// JT Message
        /// </summary>
        [EnumMember] JT_MESSAGE = 3,

        /// <summary>
        /// QARTest Message
        /// </summary>
        [EnumMember] QARTEST_MESSAGE = 4,

        /// <summary>
        /// After database Update
        /// </summary>
        [EnumMember] DB_UPDATED = 5,

        /// <summary>
        /// Common message listener
        /// </summary>
        [EnumMember] MESSAGE_LISTENER = 99,
    }
} // end namespace
