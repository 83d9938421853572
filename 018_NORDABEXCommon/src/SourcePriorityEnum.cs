using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Source priority enum
    /// </summary>
    [Serializable]
    public enum SourcePriorityEnum
    {
        /// <summary>
        /// Nothing selected
        /// </summary>
        [EnumMember] None = 0,

        /// <summary>
        /// ExternalSource as source
        /// </summary>
        [EnumMember] ExternalSource = 1,

        /// <summary>
        /// CTY.Dat as source
        /// </summary>
        [EnumMember] CTY = 2,

        /// <summary>
        /// Clublog as source
        /// </summary>
        [EnumMember] Clublog = 3,
    } // end enum
} // end namespace
