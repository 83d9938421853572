/*
 * Describes one DX spot: the spotted call, frequency, spotter call and comment, plus country, DXCC
 * number, band, mode and submode. XmlRoot and the XmlElement names map it to a "spot" element with
 * lower-case child names such as "dxcall" and "frequency". Every string property starts as an
 * empty string and Dxcc starts at zero, so a fresh instance never holds null text.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace NORDABEX.BE
{
    [Serializable]
    [XmlRoot("spot")]
    public class SpotMessage
    {
        #region Constructor

        public SpotMessage()
        {
        }

        #endregion

        #region Properties

        [DataMember]
        public string StationName { get; set; } = string.Empty;

        /// <summary>
        /// Only properties carrying XmlElement get a renamed element; the others keep their
        /// property names in XML.
        /// </summary>
        [XmlElement(ElementName = "dxcall")]
        [DataMember]
        public string DXCall { get; set; } = string.Empty;

        [XmlElement(ElementName = "frequency")]
        [DataMember]
        public string Frequency { get; set; } = string.Empty;

        [XmlElement(ElementName = "spottercall")]
        [DataMember]
        public string SpotterCall { get; set; } = string.Empty;

        [XmlElement(ElementName = "comment")]
        [DataMember]
        public string Comment { get; set; } = string.Empty;

        [DataMember]
        public string CountryName { get; set; } = string.Empty;

        [DataMember]
        public int Dxcc { get; set; } = 0;

        [DataMember]
        public string Band { get; set; } = string.Empty;
        
        [DataMember]
        public string Mode { get; set; } = string.Empty;

        [DataMember]
        public string SubMode { get; set; } = string.Empty;

        /// <summary>
        /// Set once, when the object is created, to the current UTC time formatted as
        /// year/month/day and 24-hour time with seconds, and it cannot be changed afterwards.
        /// </summary>
        [XmlElement(ElementName = "timestamp")]
        [DataMember]
        public string TimeStamp { get; } = DateTime.UtcNow.ToString("yyyy/MM/dd HH:mm:ss");

        #endregion
    }
}
