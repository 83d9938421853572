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
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] Amplifier = 1001,
        [EnumMember] Antenna = 1002,
        [EnumMember] ComputedClass = 1003,
        [EnumMember] ComputedDistance = 1004,
        [EnumMember] ContactName = 1005,
        [EnumMember] Continent = 1006,
        [EnumMember] CountryIso = 1007,
        [EnumMember] CountryName = 1008,
        [EnumMember] Custom = 1009,
        DATE = Date,
        [EnumMember] DynamicText = 1010,
        [EnumMember] FREC_EXTENTION = 1011,
        [EnumMember] K_INDEX = 1012,
        [EnumMember] MapGridSquare = 1013,
        [EnumMember] MyCallSign = 1014,
        [EnumMember] MyLocation = 1015,
        [EnumMember] OTHER1_TEXT = 1016,
        [EnumMember] OTHER2_TEXT = 1017,
        [EnumMember] Power = 1018,
        [EnumMember] PowerWatt = 1019,
        [EnumMember] QsoDate = 1020,
        [EnumMember] QsoDateMMMdd = 1021,
        [EnumMember] QsoDateUtc = 1022,
        [EnumMember] QsoDateyyyyMMdd = 1023,
        [EnumMember] QsoTimeHHmm = 1024,
        [EnumMember] QsoTimeUtc = 1025,
        [EnumMember] Qth = 1026,
        [EnumMember] RST = 1027,
        [EnumMember] Reserved = 1028,
        [EnumMember] Rig = 1029,
        [EnumMember] STATION = 1030,
        [EnumMember] SUN_SPOT_NO = 1031,
        [EnumMember] StaticText = 1032,
        [EnumMember] Station1 = 1033,
        [EnumMember] Station2 = 1034,
        [EnumMember] Station3 = 1035,
        [EnumMember] Station4 = 1036,
        [EnumMember] StationName = 1037,
        [EnumMember] StationRig = 1038,
        [EnumMember] SubMode = 1039,
        TIME = Time,
        [EnumMember] TRANSVERTER_FREQUENCY = 1040,
        [EnumMember] TxPower = 1041,
        [EnumMember] UtcDate = 1042,
        [EnumMember] WorkedCallsign = 1043,
    } // end enum
} // end namespace
