namespace NORDABEX.BE.AW
{
    using System;
    using System.Runtime.Serialization;

    using NORDABEX.Common;

    [Serializable]
    public enum ReferenceScope
    {
        /// <summary>
        /// Contact is the default scope.
        /// </summary>
        [EnumMember]
        Contact,

        [EnumMember]
        My,

        [EnumMember]
        Both,

        [EnumMember]
        ContactAndMyPair,
    }
}
