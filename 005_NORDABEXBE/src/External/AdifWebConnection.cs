/*
 * Holds the settings of one web connection: its id, name, URL, request parameters, conditional
 * parameters, expected answer, selected fields, and flags for POST and encoded transmission. The
 * collections start empty rather than null. Valid reports whether the entry is usable, and Clone
 * gives the shallow copy that AdifWebConnections uses when storing and handing out entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace NORDABEX.BE.External
{
    public class AdifWebConnection : ICloneable
    {
        bool isEnabled;
        bool usePost;
        bool transmitEncoded;

        /// <summary>
        /// Guid.Empty marks an entry without an identity. Valid rejects it, and AdifWebConnections
        /// matches entries by this id.
        /// </summary>
        Guid connectionId = Guid.Empty;
        string connectionName = string.Empty;
        string connectionURL = string.Empty;
        Dictionary<string, string> connectionParameters = new Dictionary<string, string>();
        string connectionExpectedAnswer = string.Empty;
        Dictionary<string, string> connectionInclude = new Dictionary<string, string>();
        List<string> selectedFields = new List<string>();

        public AdifWebConnection()
        {
        }

        [DataMember]
        public Guid ConnectionId
        {
            get { return connectionId; }
            set { connectionId = value; }
        }
        [DataMember]
        public string Name
        {
            get { return connectionName; }
            set { connectionName = value; }
        }
        [DataMember]
        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }
        [DataMember]
        public string Url
        {
            get { return connectionURL; }
            set { connectionURL = value; }
        }
        [DataMember]
        public Dictionary<string, string> Parameters
        {
            get { return connectionParameters; }
            set { connectionParameters = value; }
        }
        [DataMember]
        public string ExpectedAnswer
        {
            get { return connectionExpectedAnswer; }
            set { connectionExpectedAnswer = value; }
        }
        [DataMember]
        public bool UsePost
        {
            get { return usePost; }
            set { usePost = value; }
        }
        [DataMember]
        public bool TransmitEncoded
        {
            get { return transmitEncoded; }
            set { transmitEncoded = value; }
        }
        [DataMember]
        public Dictionary<string, string> ConditionalSendParameters
        {
            get { return connectionInclude; }
            set { connectionInclude = value; }
        }
        [DataMember]
        public List<string> SelectedFields
        {
            get { return selectedFields; }
            set { selectedFields = value; }
        }

        /// <summary>
        /// Needs both a non-empty id and a URL that is not blank; for example, an entry with a set
        /// id but Url "   " is still invalid.
        /// </summary>
        public bool Valid { get { return ConnectionId != Guid.Empty && !string.IsNullOrWhiteSpace(Url); } }

        /// <summary>
        /// MemberwiseClone copies field values, so the copy shares the Parameters,
        /// ConditionalSendParameters and SelectedFields instances with the original. Replacing one
        /// of them on the copy is independent, but changing its contents is not.
        /// </summary>
        public object Clone()
        {
            return (MemberwiseClone() as AdifWebConnection);
        }
    }
}
