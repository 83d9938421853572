using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Print Error Status
    /// </summary>
    [Serializable]
    public enum LabelPrintEnum
    {
        /// <summary>
        /// PrintStatus = -1 Means qso do not need to be printed and this has been set by user by
        /// checking "Do not print" for qso bases on DXCC entitie of station worked.
        /// </summary>
        [EnumMember] DoNotPrint = -1,

        /// <summary>
        /// PrintStatus = 0 Means qso need to be printed so user need to check print box on
        /// logbook. If QSO has been printed by user for single qso label then QSO must never
        /// be printed again
        /// </summary>
        [EnumMember] NotPrinted = 0,

        /// <summary>
        /// PrintStatus = 1 Means QSO has been printed therefore user must never print it again.
        /// </summary>
        [EnumMember] Printed = 1,
        // Names that callers use; a name for an existing member shares its value.
        Excluded = DoNotPrint,
        [EnumMember] Failed = 2,
        [EnumMember] None = 3,
        [EnumMember] NotReady = 4,
        [EnumMember] NotSent = 5,
        [EnumMember] NotWorked = 6,
        [EnumMember] Print = 7,
        [EnumMember] Remove = 8,
        [EnumMember] ready = 9,
    } // end enum
} // end namespace
