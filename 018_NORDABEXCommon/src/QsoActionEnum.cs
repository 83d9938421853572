using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// DataBase action after a change in the UI
    /// </summary>
    [Serializable]
    public enum QsoActionEnum
    {
        /// <summary>
        /// nothing to do
        /// </summary>
        [EnumMember] Nothing = 0,

        /// <summary>
        /// Insert row
        /// </summary>
        [EnumMember] Insert = 1,

        /// <summary>
        /// Update row
        /// </summary>
        [EnumMember] Update = 2,

        /// <summary>
        /// Delete row
        /// </summary>
        [EnumMember] Delete = 3,
    } // end enum
} // end namespace
