/*
 * Serializable snapshot of the transceiver's current state: application, station, operator, radio
 * numbers, RX and TX frequency, mode, split and transmit flags.
 */
using System;
using System.Xml.Serialization;

namespace NORDABEX.BE
{
    /// <summary>
    /// Gestisce info dello stato attuale del transceiver
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "RadioInfo")]
    public class RadioInfo
    {
        #region CONSTRUCTORS
        #endregion  //CONSTRUCTORS

        #region PROPERTIES
        /// <summary>
        /// In XML this property is read and written as the lowercase element "app", not "App".
        /// </summary>
        [XmlElement(ElementName = "app")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string App { get; set; } = string.Empty;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StationName { get; set; } = string.Empty;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OpCall { get; set; } = string.Empty;

        /// <summary>
        /// RadioNr and ActiveRadioNr are separate values and are stored independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RadioNr { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Freq { get; set; }

        /// <summary>
        /// In XML this property uses the element name "TXFreq" instead of "TxFreq"; properties
        /// without an XmlElement attribute keep their own names.
        /// </summary>
        [XmlElement(ElementName = "TXFreq")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TxFreq { get; set; }

        /// <summary>
        /// Numero radio attivo
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ActiveRadioNr { get; set; }

        /// <summary>
        /// The mode is kept as plain text, not as an enum.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mode { get; set; } = string.Empty;

        /// <summary>
        /// Split on
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSplit { get; set; }

        /// <summary>
        /// In trasmissioen
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTransmitting { get; set; }

        #endregion  //PROPERTIES
    }
}
