using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Database Checks enum exception
    /// </summary>
    [Serializable]
    public enum DatabaseChecksEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] UNDEFINED = 0,

        /// <summary>
        /// Valid
        /// </summary>
        [EnumMember] VALID = 1,

        /// <summary>
        /// Updated
        /// </summary>
        [EnumMember] UPDATED = 2,

        /// <summary>
        /// Database is not connected
        /// </summary>
        [EnumMember] DATABASE_NOT_CONNECTED = -1,

        /// <summary>
        /// Database version require an upgrade
        /// </summary>
        [EnumMember] DATABASE_REQUIRES_UPDATE = -2,

        /// <summary>
        /// Database not recognized from Argentum
        /// </summary>
        [EnumMember] DATABASE_NOT_RECOGNIZED = -3,

        /// <summary>
        /// Database not accessible
        /// </summary>
        [EnumMember] DATABASE_NOT_ACCESSIBLE = -4,

        /// <summary>
        /// Database update failed
        /// </summary>
        [EnumMember] DATABASE_NOT_UPDATED = -5,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Created = 3,
        [EnumMember] DoesNotExist = -6,
        [EnumMember] Exists = 4,
        [EnumMember] ParametersMissing = -7,
    }
} // end namespace
