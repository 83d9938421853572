using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using NORDABEX.Common;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// One network connection of the user's configuration (UserConfiguration.Connections): an
    /// inbound UDP service, an outbound UDP target or a proxy, with the port and addresses it uses.
    /// </summary>
    [DataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    [Serializable]
    public class ProgramConnection : ICloneable
    {
        [DataMember]
        public string Name { get; set; } = string.Empty;

        [DataMember]
        public bool Enabled { get; set; } = true;

        [DataMember]
        public NetworkConnectionTypeEnum NetworkConnectionType { get; set; }

        [DataMember]
        public NetworkInboundMessageTypeEnum NetworkInboundMessageType { get; set; }

        [DataMember]
        public NetworkOutboundMessageTypeEnum NetworkOutboundMessageType { get; set; }

        [DataMember]
        public string SourceAddress { get; set; } = string.Empty;

        [DataMember]
        public int SourcePort { get; set; }

        [DataMember]
        public string TargetAddress { get; set; } = string.Empty;

        [DataMember]
        public int TargetPort { get; set; }

        /// <summary>
        /// Outbound only: send to the broadcast address instead of SourceAddress.
        /// </summary>
        [DataMember]
        public bool Broadcast { get; set; }

        /// <summary>
        /// Inbound only: the text answered to each message received.
        /// </summary>
        [DataMember]
        public string DefaultAnswer { get; set; } = string.Empty;

        [DataMember]
        public List<InboundParametersTypeEnum> ServiceParams { get; set; } = new List<InboundParametersTypeEnum>();

        public override string ToString()
        {
            return Name + " (" + NetworkConnectionType + " " + SourcePort + ")";
        }

        public object Clone()
        {
            ProgramConnection ret = (ProgramConnection)MemberwiseClone();
            ret.ServiceParams = ServiceParams == null ? null : new List<InboundParametersTypeEnum>(ServiceParams);
            return ret;
        }
    }

    /// <summary>
    /// The user's network connections, looked up by connection type.
    /// </summary>
    [CollectionDataContract(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    [Serializable]
    public class ProgramConnections : List<ProgramConnection>, ICloneable
    {
        public ProgramConnections()
        {
        }

        public ProgramConnections(IEnumerable<ProgramConnection> items) : base(items)
        {
        }

        /// <summary>
        /// The connections of one type (the same instances, in a new list).
        /// </summary>
        public ProgramConnections this[NetworkConnectionTypeEnum type]
        {
            get { return new ProgramConnections(this.Where(c => c != null && c.NetworkConnectionType == type)); }
        }

        /// <summary>
        /// The first connection of the type that sends the given message type, or null.
        /// </summary>
        public ProgramConnection this[NetworkConnectionTypeEnum type, NetworkOutboundMessageTypeEnum messageType]
        {
            get { return this.FirstOrDefault(c => c != null && c.NetworkConnectionType == type && c.NetworkOutboundMessageType == messageType); }
        }

        public object Clone()
        {
            return new ProgramConnections(this.Select(c => c == null ? null : (ProgramConnection)c.Clone()));
        }
    }
}
