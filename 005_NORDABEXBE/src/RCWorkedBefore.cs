/*
 * Serializable reply to a worked-before query for one callsign, written to XML under the root
 * element WorkedBefore.
 */
using NORDABEX.Common;
using System;
using System.Xml.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [XmlRoot(ElementName = "WorkedBefore", Namespace = "")]
    public class RCWorkedBefore
    {
        /// <summary>
        /// Id del messaggio
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid MessageId { get; set; } = Guid.Empty;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Callsign { get; set; } = String.Empty;

        /// <summary>
        /// NotSet remains until a lookup fills in the result.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WorkedBeforeEnum Worked { get; set; } = WorkedBeforeEnum.NotSet;

        /// <summary>
        /// Risposta valida
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Valid { get; set; }

    }
}
