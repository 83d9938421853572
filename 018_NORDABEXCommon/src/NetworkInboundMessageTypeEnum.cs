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
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] ADIF = 100,
        [EnumMember] AutoIma = 101,
        [EnumMember] Bye = 102,
        [EnumMember] CAT = 103,
        [EnumMember] Command = 104,
        [EnumMember] CommandMessage = 105,
        [EnumMember] DEVICE = 106,
        [EnumMember] DXSlashSpot = 107,
        [EnumMember] GEOTOSAT = 108,
        [EnumMember] JTMSG = 109,
        [EnumMember] LOG_ONLY = 110,
        [EnumMember] Lines = 111,
        [EnumMember] NONE = 112,
        None = NONE,
        [EnumMember] PIPE = 113,
        [EnumMember] Packets = 114,
        [EnumMember] Qso = 115,
        [EnumMember] REMOTECONTROL = 116,
        [EnumMember] RINEXSEND = 117,
        [EnumMember] SOCKET = 118,
        [EnumMember] SaveLog = 119,
        [EnumMember] TRAXAPP = 120,
        [EnumMember] Test = 121,
        [EnumMember] ValidatedQSO = 122,
        [EnumMember] WEBAPI = 123,
        [EnumMember] WEBSERVICE = 124,
        [EnumMember] XMLLOG = 125,
    }
} // end namespace
