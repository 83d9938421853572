using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// QSL Card field type
    /// </summary>
    [Serializable]
    public enum QslCardFieldType
    {
        /// <summary>
        /// Worked station's callsign
        /// </summary>
        [EnumMember] Callsign = 0,

        /// <summary>
        /// Date
        /// </summary>
        [EnumMember] Date = 10,

        /// <summary>
        /// Date and time UTC
        /// </summary>
        [EnumMember] DateTime = 11,

        /// <summary>
        /// Time UTC value (UTC -> HH:mm)
        /// </summary>
        [EnumMember] Time = 20,

        /// <summary>
        /// Band value
        /// </summary>
        [EnumMember] Band = 30,

        /// <summary>
        /// Mode value
        /// </summary>
        [EnumMember] Mode = 40,

        /// <summary>
        /// Frequency value
        /// </summary>
        [EnumMember] Frequency = 50,

        /// <summary>
        /// RST Transmitted value
        /// </summary>
        [EnumMember] RstSent = 60,

        /// <summary>
        /// RST Received value
        /// </summary>
        [EnumMember] RstReceived = 70,

        /// <summary>
        /// Station's Name
        /// </summary>
        [EnumMember] Name = 80,

        /// <summary>
        /// QSL Message
        /// </summary>
        [EnumMember] QslMessage = 90,

        /// <summary>
        /// Comment
        /// </summary>
        [EnumMember] Comment = 100,

        /// <summary>
        /// Station's Callsign
        /// </summary>
        [EnumMember] StationCallsign = 110,

        /// <summary>
        /// station reference
        /// </summary>
        [EnumMember] MyReferences = 120,

        /// <summary>
        /// operator callsign
        /// </summary>
        [EnumMember] Operator = 130,

        /// <summary>
        /// worked station's  grid square
        /// </summary>
        [EnumMember] GridSquare = 140,

        /// <summary>
        /// worked station's country name
        /// </summary>
        [EnumMember] Country = 150,

        /// <summary>
        /// Own grid square
        /// </summary>
        [EnumMember] MyGridSquare = 160,

        /// <summary>
        /// Own name
        /// </summary>
        [EnumMember] MyName = 170,

        /// <summary>
        /// Propagation mode
        /// </summary>
        [EnumMember] PropMode = 180,

        /// <summary>
        /// Satellite name
        /// </summary>
        [EnumMember] SatName = 190,

        /// <summary>
        /// Contest identifier
        /// </summary>
        [EnumMember] ContestId = 200,

        /// <summary>
        /// Name of the station callsign manager
        /// </summary>
        [EnumMember] Manager = 210,

        /// <summary>
        /// Generic text
        /// </summary>
        [EnumMember] CustomText = 1000,
    } // end enum
} // end namespace
