using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace NORDABEX.Common
{
    /// <summary>
    /// Enum for file sources
    /// </summary>
    [Serializable]
    public enum FileSourceEnum
    {
        /// <summary>
        /// web resource or URL
        /// </summary>
        [EnumMember][Description("Web resource")] URL = 0,

        /// <summary>
        /// a local file
        /// </summary>
        [EnumMember][Description("Local File")] File = 1,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Local = 2,
        [EnumMember] LocalFile = 3,
        [EnumMember] RemoteFile = 4,
        [EnumMember] Web = 5,
    } // end enum
} // end namespace
