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
    } // end enum
} // end namespace
