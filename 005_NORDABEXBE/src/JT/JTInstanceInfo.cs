using System;
using System.Net;

namespace NORDABEX.BE.JT
{
    /// <summary>
    /// Tracks one connected decoder instance, keyed by its source id and the endpoint its packets
    /// come from.
    /// </summary>
    public class JTInstanceInfo
    {
        private string _SourceId = string.Empty;
        private IPEndPoint _Endpoint;
        private DateTime _LastSeen;
        private bool _IsTx;
        private bool _TxEnabled;
        private bool _IsDecoding;
        /// <summary>
        /// Empty rather than null while no station is being called.
        /// </summary>
        private string _Called = string.Empty;

        public JTInstanceInfo(string sourceId, IPEndPoint endpoint)
        {
            SourceId = sourceId;
            Endpoint = endpoint;
            // Stamped in UTC at creation, so a new instance counts as just seen until its next
            // heartbeat updates it; compare it only with other UTC times.
            LastSeen = DateTime.UtcNow;
        }

        /// <summary>
        ///     Unique identifier for the JT instance, e.g., WSJT-X 0000001
        /// </summary>
        public string SourceId
        {
            get => _SourceId;
            set => _SourceId = value;
        }

        /// <summary>
        ///     IP address of device from which this message originates
        /// </summary>
        public IPEndPoint Endpoint
        {
            get => _Endpoint;
            set => _Endpoint = value;
        }

        /// <summary>
        ///     Last time seen from whica heartbeat came in from this source
        /// </summary>
        public DateTime LastSeen
        {
            get => _LastSeen;
            set => _LastSeen = value;
        }

        /// <summary>
        ///     True if transmitting
        /// </summary>
        public bool IsTx
        {
            get => _IsTx;
            set => _IsTx = value;
        }

        /// <summary>
        ///     True if TX even has been receivedand transmitting state Tx Enabled
        /// </summary>
        public bool TxEnabled
        {
            get => _TxEnabled;
            set => _TxEnabled = value;
        }

        /// <summary>
        ///     True if in a decoding mode
        /// </summary>
        public bool IsDecoding
        {
            get => _IsDecoding;
            set => _IsDecoding = value;
        }

        /// <summary>
        ///     Callsign of DX station to which transmits message
        /// </summary>
        public string Called
        {
            get => _Called;
            set => _Called = value;
        }
    }
}
