using System;
using System.Drawing;
using System.Xml.Serialization;
using NORDABEX.Common;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Configuration.CAT
{
    /// <summary>
    /// Classe contenente la configurazione di un driver CAT
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION/CAT")]
    [Serializable]
    public class CATDriverConfiguration : ICloneable
    {
        /// <summary>
        /// Class constructor
        /// </summary>
        public CATDriverConfiguration(CATSoftwareEnum engineType)
        {
            this.CATSoftware = engineType;
            // The property initializers run before this body, so TcpPort is 4532 and
            // RadioNetworkPort is 10000 here. The TcpPort check therefore never matches, and
            // RadioNetworkPort always gets a per-engine default for the two engines listed.
            if (this.TcpPort == 10000 && engineType == CATSoftwareEnum.HamlibWindows)
            {
                this.TcpPort = 4532;
            }
            if (this.RadioNetworkPort == 10000)
            {
                // Other engines keep 10000.
                switch (engineType)
                {

                    case CATSoftwareEnum.HamlibWindows:
                        this.RadioNetworkPort = 7820;
                        break;
                    case CATSoftwareEnum.Flrig:
                        this.RadioNetworkPort = 40001;
                        break;
                }
            }
        }

        /// <summary>
        /// parameters to be used for the driver that accepts custom parameters
        /// </summary>
        [DataMember]
        public string Parameters { get; set; } = string.Empty;

        /// <summary>
        /// PORT nel caso di TCP
        /// </summary>
        [DataMember]
        public int TcpPort { get; set; } = 4532;

        /// <summary>
        /// tcp address
        /// </summary>
        [DataMember]
        public string Address { get; set; } = "127.0.0.1";

        /// <summary>
        /// porta  nel caso di connessione COMPT
        /// </summary>
        [DataMember]
        public string COMPTTPort { get; set; } = string.Empty;

        /// <summary>
        /// Radio Network address
        /// </summary>
        [DataMember]
        public string RadioNetworkAddress { get; set; } = "127.0.0.1";

        /// <summary>
        /// Radio Network Port
        /// </summary>
        [DataMember]
        public int RadioNetworkPort { get; set; } = 10000;

        /// <summary>
        /// verify if the serial port is connected  to the soft
        /// </summary>
        [DataMember]
        public bool SerialConnected { get; set; } = true;


        /// <summary>
        /// nome porta
        /// </summary>
        [DataMember]
        public string COMPort { get; set; } = string.Empty;

        /// <summary>
        /// Data carrier
        /// </summary>
        [DataMember]
        public string DataCarrier { get; set; } = string.Empty;

        /// <summary>
        /// number of stop bits
        /// </summary>
        [DataMember]
        public string StopBits { get; set; } = string.Empty;

        /// <summary>
        /// type of ptt
        /// </summary>
        [DataMember]
        public string PTTMode { get; set; } = string.Empty;

        /// <summary>
        /// civ for the rig
        /// </summary>
        [DataMember]
        public string CIV { get; set; } = string.Empty;

        /// <summary>
        /// debug modee
        /// </summary>
        [DataMember]
        public string DebugMode { get; set; } = string.Empty;

        /// <summary>
        /// CAT software
        /// </summary>
        [DataMember]
        public CATSoftwareEnum CATSoftware { get; set; }

        /// <summary>
        /// Disconnect logger immediatly after connection
        /// </summary>
        [DataMember]
        public bool DisconnectAtFirstMessage { get; set; }

        /// <summary>
        /// Hide
        /// </summary>
        [DataMember]
        public bool Hide { get; set; } = true;

        /// <summary>
        /// attach to an already open instance
        /// </summary>
        [DataMember]
        public bool AttachExisting { get; set; }

        /// <summary>
        /// argument delay
        /// </summary>
        [DataMember]
        public int Delay { get; set; }

        /// <summary>
        /// radio index
        /// </summary>
        [DataMember]
        public int Radio { get; set; }

        /// <summary>
        /// rts
        /// </summary>
        [DataMember]
        public bool RTS { get; set; }

        /// <summary>
        /// DTR
        /// </summary>
        [DataMember]
        public bool DTR { get; set; }

        /// <summary>
        /// baud rate
        /// </summary>
        [DataMember]
        public int BaudRate { get; set; }

        /// <summary>
        /// vfo mode
        /// </summary>
        [DataMember]
        public bool VfoMode { get; set; }
        
        /// <summary>
        /// Color of the spot pixels
        /// </summary>
        [XmlElement(Type=typeof(XmlColor))]
        [DataMember]
        public Color SpotColor {get;set;}=Color.Red;

	    /// <summary>
        /// Indica se va visualizzato lo spot sul grafico
        /// </summary>
        [DataMember]
        public bool ShowSpot { get; set; } = true;

        /// <summary>
        /// clona l'oggetto
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // This is a shallow copy. All members are values, strings or Color, so the copy is
            // independent.
            return this.MemberwiseClone() as CATDriverConfiguration;
        }
    }
}
