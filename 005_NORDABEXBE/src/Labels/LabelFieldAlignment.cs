namespace NORDABEX.BE.Labels
{
    using System;
    using System.Runtime.Serialization;

    using NORDABEX.Common;

    /// <summary>
    /// Horizontal alignment of label content.
    /// </summary>
    [Serializable]
    public enum LabelFieldAlignment
    {
        /// <summary>
        /// Left is the default value of this enum.
        /// </summary>
        [EnumMember]
        Left,

        [EnumMember]
        Center,

        [EnumMember]
        Right,
    }
}
