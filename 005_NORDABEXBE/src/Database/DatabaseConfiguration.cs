/*
 * Holds the settings for reaching one database: its type, file path or server address and port,
 * credentials, database name and extra JSON text. It can also report whether these settings are
 * usable and show them as text.
 */
using System;
using System.Runtime.Serialization;
using NORDABEX.Common;

namespace NORDABEX.BE.Database
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/DATABASE")]
    public class DatabaseConfiguration : ICloneable
    {
        [DataMember]
        public string Path { get; set; } = string.Empty;

        [DataMember]
        public DatabaseTypeEnum DatabaseType { get; set; } = 0;

        [DataMember]
        public string Address { get; set; } = string.Empty;

        [DataMember]
        public string User { get; set; } = string.Empty;

        [DataMember]
        public string Password { get; set; } = string.Empty;

        [DataMember]
        public string DatabaseName { get; set; } = string.Empty;

        [DataMember]
        public int Port { get; set; } = 0;

        [DataMember]
        public string JsonInformation { get; set; } = string.Empty;

        [DataMember]
        public bool SecureConnection { get; set; } = true;

        /// <summary>
        /// Has no DataMember attribute, so it is not serialized.
        /// </summary>
        public bool Checked { get; set; } = false;

        public override string ToString()
        {
            // Separators are always added, so empty parts leave gaps. Type X, name "log", no path,
            // no address and port 0 give "X - log -  - ", which is trimmed to "X - log -  -".
            // DatabaseName and Path are joined with no separator between them.
            return (DatabaseType + " - " + 
                    DatabaseName + Path + " - " + 
                    (!string.IsNullOrWhiteSpace(Address) ? "Address: " + Address : string.Empty) + " - " + 
                    (Port > 0 ? "Port: " + Port.ToString() : string.Empty)).Trim();
        }

        /// <summary>
        /// VALID DATABASE
        /// </summary>
        public bool Valid
        {
            get
            {
                // A usable configuration needs a type other than None and at least a Path or an
                // Address; Port, name and credentials are not checked.
                if (DatabaseType == DatabaseTypeEnum.None) return false;
                return string.IsNullOrEmpty(Path) && string.IsNullOrEmpty(Address) ? false : true;
            }
        }

        public object Clone()
        {
            // The shallow copy is independent because every member is a string, enum, number or
            // bool.
            return MemberwiseClone() as DatabaseConfiguration;
        }
    }
}
