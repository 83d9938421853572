using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Distance measure
    /// </summary>
    [Serializable]
    public enum DistanceMetricEnum
    {
        /// <summary>
        /// Kilometres
        /// </summary>
        [EnumMember] Kilometres = 0,

        /// <summary>
        /// Miles
        /// </summary>
        [EnumMember] Miles = 1,
        // Names that callers use; a name for an existing member shares its value.
        KILOMETERS = Kilometres,
        KM = Kilometres,
        Kilometers = Kilometres,
        Km = Kilometres,
        MI = Miles,
        MILES = Miles,
        Mile = Miles,
        StatutieMiles = Miles,
        mile = Miles,
    } // end enum
} // end namespace
