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
        // Names that callers use; a name for an existing member shares its value.
        And = AND,
        [EnumMember] END_GROUP = 3,
        None = UNDEFINED,
        Or = OR,
        [EnumMember] START_GROUP = 4,
    } // end enum
} // end namespace
