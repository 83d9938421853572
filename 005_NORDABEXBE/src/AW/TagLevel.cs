namespace NORDABEX.BE.AW
{
    using System;
    using System.Runtime.Serialization;

    using NORDABEX.Common;

    [Serializable]
    public enum TagLevel
    {
        /// <summary>
        /// None is the default level.
        /// </summary>
        [EnumMember]
        None,

        [EnumMember]
        Submitted,

        [EnumMember]
        Granted,

        [EnumMember]
        Any,

        // Names that callers use, each valued as the member of the same meaning.
        GridTag = Granted,
    }
}
