using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Inbound parameters enum
    /// </summary>
    [Serializable]
    public enum InboundParametersTypeEnum
    {
        /// <summary>
        /// Use the external data
        /// </summary>
        [EnumMember] USE_EXTERNAL_DATA = 0,

        /// <summary>
        /// Update only the grid square
        /// </summary>
        [EnumMember] UPDATE_GRIDSQUARE = 1,

        /// <summary>
        /// Update only cq and itu zone
        /// </summary>
        [EnumMember] UPDATE_CQ_ITUZONE = 2,

        /// <summary>
        /// Save as new qso
        /// </summary>
        [EnumMember] SAVE_NEW_QSO = 3,

        /// <summary>
        /// Upload qso only
        /// </summary>
        [EnumMember] UPLOAD_QSO = 4,
    }
} // end namespace
