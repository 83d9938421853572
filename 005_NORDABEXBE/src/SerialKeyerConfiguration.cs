/*
 * Holds the serial settings for two ports, one that keys the transmitter and one that drives PTT,
 * together with sidetone settings. Each port has its own COM name, baud rate, data bits, stop
 * bits, parity and handshake, plus the serial control line (RTS or DTR) used for signalling. The
 * defaults give 9600 baud, 8 data bits and one stop bit, with PTT on RTS and keying on DTR; parity
 * and handshake start at the first value of their enums. Every property is a DataMember so the
 * whole set can be stored and restored through DataContract serialization.
 */
using System;
using System.IO.Ports;
using System.Runtime.Serialization;
using NORDABEX.Common;

namespace NORDABEX.BE
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class SerialKeyerConfiguration : ICloneable
    {
        #region Properties
        [DataMember]
        public byte Sidetone { get; set; } = 5;

        [DataMember]
        public string KeyComPort { get; set; } = string.Empty;

        [DataMember]
        public int KeyBaudRate { get; set; } = 9600;

        [DataMember]
        public StopBits KeyStopBitsValue { get; set; } = StopBits.One;

        [DataMember]
        public int KeyDataBits { get; set; } = 8;

        [DataMember]
        public string PttComPort { get; set; } = string.Empty;

        [DataMember]
        public int PttBaudRate { get; set; } = 9600;

        [DataMember]
        public StopBits PttStopBitsValue { get; set; } = StopBits.One;

        [DataMember]
        public int PttDataBits { get; set; } = 8;

        [DataMember]
        public SerialChannelEnum PTTSerialChannel { get; set; }=SerialChannelEnum.RTS;

        [DataMember]
        public SerialChannelEnum KeySerialChannel { get; set; } = SerialChannelEnum.DTR;
        #endregion Properties

        #region Constructors

        public SerialKeyerConfiguration()
        {

        }
        #endregion Constructors

        /// <summary>
        /// Not initialised, so it holds Parity's zero value, None, until set.
        /// </summary>
        [DataMember]
        public Parity KeyParityValue { get; set; }
        [DataMember]
        public Handshake KeyHandshakeValue { get; set; }
        [DataMember]
        public Parity PttParityValue { get; set; }
        [DataMember]
        public Handshake PttHandshakeValue { get; set; }
        [DataMember]
        public bool SideToneEnabled { get; set; }

        #region Methods
        /// <summary>
        /// A memberwise copy is enough here because every member is a string or a value type, so
        /// the copy shares nothing mutable with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone() as SerialKeyerConfiguration;
        }
        #endregion Methods
    }
}
