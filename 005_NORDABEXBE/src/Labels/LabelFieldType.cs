/*
 * Lists the kinds of field a label can hold, each pinned to an explicit integer so that stored
 * values keep their meaning. The original fields are spaced in steps of ten, which leaves gaps
 * that later fields fill. The last block adds alternate names that equal an existing member, so
 * two names compare equal and convert to the same integer.
 */
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Labels
{
    [Serializable]
    public enum LabelFieldType // Don't change the numeric values for backwards compatibility.
    {
        /// <summary>
        /// Values are grouped by meaning: station and contact at 10–40, QSO date and time at 50–52,
        /// and free text at 200–230.
        /// </summary>
        [EnumMember]
        StationCallsign = 10,
        [EnumMember]
        Callsign = 20,
        [EnumMember]
        ContactName = 30,
        [EnumMember]
        Manager = 40,
        [EnumMember]
        QsoDate = 50,
        [EnumMember]
        QsoTime = 51,
        [EnumMember]
        QsoDateTime = 52,
        [EnumMember]
        Band = 60,
        [EnumMember]
        Mode = 70,
        [EnumMember]
        Frequency = 80,
        [EnumMember]
        RstSent = 90,
        [EnumMember]
        RstReceived = 100,
        [EnumMember]
        PropMode = 110,
        [EnumMember]
        SatName = 120,
        [EnumMember]
        QslRouteText = 130,
        [EnumMember]
        QslCountry = 140,
        [EnumMember]
        PseQslTnx = 150,
        [EnumMember]
        Comment = 200,
        [EnumMember]
        QslMessage = 210,
        [EnumMember]
        Notes = 220,
        [EnumMember]
        MyReferences = 230,
        // Addressee fields:
        [EnumMember]
        AddressTo = 500,
        /// <summary>
        /// Addressee fields begin at 500, apart from the QSO data.
        /// </summary>
        [EnumMember]
        AddressName = 510,
        [EnumMember]
        AddressLines = 520,
        [EnumMember]
        AddressCountry = 530,
        [EnumMember]
        ReturnAddress = 540,
        [EnumMember]
        CustomText = 990,

        // Fields that the label designers place and the list lacked (values of their own).
        [EnumMember]
        MyName = 11,
        /// <summary>
        /// MyName (11) and MyQTH (12) fill the gap between StationCallsign (10) and Callsign (20).
        /// Each value in this block sits in such a gap or in a new range (300s, 600), and none
        /// repeats an earlier value.
        /// </summary>
        [EnumMember]
        MyQTH = 12,
        [EnumMember]
        QsoGrid = 240,
        [EnumMember]
        QsoQTH = 241,
        [EnumMember]
        QrCallsign = 300,
        [EnumMember]
        QrDate = 301,
        [EnumMember]
        QrLocator = 302,
        [EnumMember]
        QrName = 303,
        [EnumMember]
        QrQTH = 304,
        [EnumMember]
        SURNAME = 511,
        [EnumMember]
        STREET1 = 521,
        [EnumMember]
        STREET2 = 522,
        [EnumMember]
        OpCity = 531,
        [EnumMember]
        STATE = 532,
        [EnumMember]
        ZIP_POSTAL_CODE = 533,
        [EnumMember]
        QSL_QSO_GRID_2 = 600,
        /// <summary>
        /// LINE takes 991, next to CustomText at 990.
        /// </summary>
        [EnumMember]
        LINE = 991,

        // Names that the label designers use, each valued as the field of the same meaning.
        MyCallsign = StationCallsign,
        /// <summary>
        /// Each alias equals its target, so CITY == OpCity and both convert to 531; turning a
        /// shared value back into a name can yield either name.
        /// </summary>
        MyAddress = ReturnAddress,
        QsoCallsign = Callsign,
        CALL = Callsign,
        QsoName = ContactName,
        QSL_VIA = Manager,
        QSO_DATE = QsoDate,
        TIME_ON = QsoTime,
        QsoBand = Band,
        BAND = Band,
        QsoMode = Mode,
        MODE = Mode,
        QsoRstSent = RstSent,
        QsoRstRcvd = RstReceived,
        QsoCountry = QslCountry,
        QsoNotes = Notes,
        ReceiverInfo = AddressTo,
        OpName = AddressName,
        NAME = AddressName,
        OpAddress = AddressLines,
        OpCountry = AddressCountry,
        CITY = OpCity,
        TEXT = CustomText,
    }
}
