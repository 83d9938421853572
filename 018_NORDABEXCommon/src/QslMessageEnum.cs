using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// QSL Message enum
    /// </summary>
    [Serializable]
    public enum QslMessageEnum
    {
        /// <summary>
        /// Nothing, label empty
        /// </summary>
        [EnumMember] Nothing = 0,

        /// <summary>
        /// Comment
        /// </summary>
        [EnumMember] Comment = 1,

        /// <summary>
        /// QSO References
        /// </summary>
        [EnumMember] QSOReferences = 2,
    } // end enum
} // end namespace
