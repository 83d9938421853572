using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Label message enum
    /// </summary>
    [Serializable]
    public enum LabelMessageEnum
    {
        /// <summary>
        /// Nothing, label empty
        /// </summary>
        [EnumMember] Nothing = 0,

        /// <summary>
        /// Print "QSL Card/Letter QTH" in the label
        /// </summary>
        [EnumMember] QslMessage = 1,

        /// <summary>
        /// Print the note in the label
        /// </summary>
        [EnumMember] Note = 2,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] AvailableAddress = 3,
        [EnumMember] Award = 4,
        [EnumMember] English = 5,
        [EnumMember] Manager = 6,
        [EnumMember] None = 7,
        [EnumMember] ProvidedAddress = 8,
        [EnumMember] Special = 9,
    } // end enum
} // end namespace
