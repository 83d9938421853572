namespace NORDABEX.BE.AW
{
    using System;
    using System.Runtime.Serialization;

    using NORDABEX.Common;

    /// <summary>
    /// Adding new members at the end keeps the existing underlying integer values.
    /// </summary>
    [Serializable]
    public enum ColumnType
    {
        [EnumMember]
        Text,

        [EnumMember]
        Number,

        [EnumMember]
        Date,

        [EnumMember]
        Bool,

        // Names that callers use, each valued as the member of the same meaning.
        Numeric = Number,
    }
}
