using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Labels
{
    /// <summary>
    /// Stored layouts keep these numbers, so a renamed member still loads but a renumbered one maps
    /// to a different field. Gaps of ten leave room to add fields beside their group without
    /// renumbering.
    /// </summary>
    [Serializable]
    public enum LabelFieldType // Don't change the numeric values for backwards compatibility.
    {
        [EnumMember]
        StationCallsign = 10,
        [EnumMember]
        Callsign = 20,
        [EnumMember]
        ContactName = 30,
        [EnumMember]
        Manager = 40,
        /// <summary>
        /// Date, time and combined date-time sit at 50, 51 and 52, so nothing more fits between
        /// them without a new range.
        /// </summary>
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
        [EnumMember]
        AddressName = 510,
        [EnumMember]
        AddressLines = 520,
        [EnumMember]
        AddressCountry = 530,
        [EnumMember]
        ReturnAddress = 540,
        /// <summary>
        /// Free text sits at 990, apart from every data-bound field.
        /// </summary>
        [EnumMember]
        CustomText = 990,
    }
}
