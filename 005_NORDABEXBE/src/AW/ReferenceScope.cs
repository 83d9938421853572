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

        // Names that callers use, each valued as the member of the same meaning.
        ContactOnly = Contact,
        MyOnly = My,
        Any = ContactAndMyPair,
    }
}
