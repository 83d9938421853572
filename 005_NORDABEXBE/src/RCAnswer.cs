/*
 * Serializable reply to a remote control request, written to XML under the root element
 * RemoteControlResponse.
 */
using System;
using System.Xml.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [XmlRoot(ElementName = "RemoteControlResponse", Namespace = "")]
    public class RCAnswer
    {
        /// <summary>
        /// Id del messaggio
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid MessageId { get; set; } = Guid.Empty;

        /// <summary>
        /// Starts empty and is left empty unless a failure is reported.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; } = String.Empty;

        #region COSTRUTTORI
        public RCAnswer()
        {
        }
        #endregion  //COSTRUTTORI

        #region PROPRIETA'
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Common.RemoteControlMessageEnum RemoteControlMessage { get; set; }
        /// <summary>
        /// Tells whether the requested RemoteControlMessage was carried out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Done { get; set; }

        #endregion  //PROPRIETA'

    }
}
