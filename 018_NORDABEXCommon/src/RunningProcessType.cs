using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Running process type
    /// </summary>
    [Serializable]
    public enum RunningProcessType
    {
        /// <summary>
        /// Running process type service
        /// </summary>
        [EnumMember] Service = 0,

        /// <summary>
        /// Running process type network layer
        /// </summary>
        [EnumMember] NetworkService = 1,

        /// <summary>
        /// Running process type system
        /// </summary>
        [EnumMember] System = 2,

        /// <summary>
        /// called if application must reload the database
        /// after automatic arhives update
        /// </summary>
        [EnumMember] ArchiveUpdate = 3,

        /// <summary>
        /// called if application must reload the database
        /// after importing/exporting dataa
        /// </summary>
        [EnumMember] DataExchange = 4,
    } // end enum
} // end namespace
