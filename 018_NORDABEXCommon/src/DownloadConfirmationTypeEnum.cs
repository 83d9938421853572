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
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] GRANTED = 3,
        [EnumMember] IMPORTFILE = 4,
        [EnumMember] ONLY_CBS = 5,
        [EnumMember] ONLY_CONFIRMED = 6,
        [EnumMember] QSLS_AND_QSLR = 7,
        [EnumMember] SINCE = 8,
    } // end enum
} // end namespace
