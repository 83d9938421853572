/*
 * Models one active callsign entry read from XML attributes by XmlSerializer: callsign, report
 * count, DXCC name and code, and frequency. CloneTyped builds a new instance with all five values
 * copied, and Clone returns that copy typed as object for ICloneable callers.
 */
using System;
using System.Xml.Serialization;

namespace NORDABEX.BE.JT
{
    public class PskActiveCallsign : ICloneable
    {
        /// <summary>
        /// String fields start as null, so an attribute missing from the XML leaves its property
        /// null.
        /// </summary>
        private string _Callsign;
        /// <summary>
        /// XmlSerializer parses reports as an int; a non-numeric value fails deserialization.
        /// </summary>
        private int _Reports;
        private string _DXCC;
        private string _DXCCCode;
        private long _Frequency;

        // Attribute callsign="..."
        [XmlAttribute("callsign")]
        public string Callsign
        {
            get => _Callsign;
            set => _Callsign = value;
        }

        // Attribute reports="..." → int
        [XmlAttribute("reports")]
        public int Reports
        {
            get => _Reports;
            set => _Reports = value;
        }

        // DXCC="..."
        [XmlAttribute("DXCC")]
        public string DXCC
        {
            get => _DXCC;
            set => _DXCC = value;
        }

        // DXCCcode="..."
        [XmlAttribute("DXCCcode")]
        public string DXCCCode
        {
            get => _DXCCCode;
            set => _DXCCCode = value;
        }

        // frequency="..."
        [XmlAttribute("frequency")]
        public long Frequency
        {
            get => _Frequency;
            set => _Frequency = value;
        }

        // Helper method to create a copy
        public PskActiveCallsign CloneTyped() => new PskActiveCallsign
        {
            Callsign = Callsign,
            Reports = Reports,
            DXCC = DXCC,
            DXCCCode = DXCCCode,
            Frequency = Frequency
        };

        // Implement ICloneable.Clone()
        public object Clone() => CloneTyped();
    }
}
