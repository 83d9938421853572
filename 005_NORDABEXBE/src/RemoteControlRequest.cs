/*
 * Serializable remote control command written to XML under the root element RemoteControlRequest.
 * It carries the message kind, a callsign, band, mode, frequency and an optional payload.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [XmlRoot(ElementName = "RemoteControlRequest", Namespace = "")]
    public class RemoteControlRequest
    {
        /// <summary>
        /// Id del messaggio
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid MessageId { get; set; } = Guid.Empty;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Callsign { get; set; } = String.Empty;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Common.RemoteControlMessageEnum RemoteControlMessage { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Band { get; set; } = String.Empty;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mode { get; set; } = String.Empty;


        /// <summary>
        /// The frequency is a decimal here, while RadioInfo stores Freq as an int.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Frequency { get; set; }

        /// <summary>
        /// Typed as object, so any value can be attached; an XML or data-contract serializer can
        /// only write it when the runtime type is known to that serializer.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Payload { get; set; }

        #region COSTRUTTORI
        public RemoteControlRequest()
        { 
        }
        #endregion  //COSTRUTTORI

        #region PROPRIETA'
        #endregion  //PROPRIETA'

    }
}
