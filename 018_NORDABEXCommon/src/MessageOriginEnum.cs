using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Message origin enum
    /// </summary>
    [Serializable]
    public enum MessageOriginEnum
    {
        /// <summary>
        /// from application, the default one
        /// </summary>
        [EnumMember] Application = 0,

        /// <summary>
        /// from cluster alert
        /// </summary>
        [EnumMember] ClusterAlert = 1,
    } // end enum
} // end namespace
