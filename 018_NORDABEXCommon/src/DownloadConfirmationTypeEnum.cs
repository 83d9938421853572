using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Software Download confirmation type enum
    /// </summary>
    [Serializable]
    public enum DownloadConfirmationTypeEnum
    {
        /// <summary>
        /// Download from digital confirmation service
        /// </summary>
        [EnumMember] Digital = 0,

        /// <summary>
        /// Download from paper confirmation service
        /// </summary>
        [EnumMember] Paper = 1,

        /// <summary>
        /// Download from both services
        /// </summary>
        [EnumMember] Both = 2,
    } // end enum
} // end namespace
