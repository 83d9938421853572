using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Database Parameter junNction enum
    /// </summary>
    [Serializable]
    public enum DatabaseParameterJunctionEnum
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [EnumMember] UNDEFINED = 0,

        /// <summary>
        /// AND Operator
        /// </summary>
        [EnumMember] AND = 1,

        /// <summary>
        /// OR Operator
        /// </summary>
        [EnumMember] OR = 2,
    } // end enum
} // end namespace
