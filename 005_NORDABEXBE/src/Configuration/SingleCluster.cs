/*
 * Holds the connection settings for one cluster host: address, port, login details, start-up
 * command list and runtime status, all serialized through the data contract attributes. The
 * constructors set HostAddress and Port either directly or by splitting a "host:port" string,
 * falling back to port 23. One constructor also sets the name and can seed Commands. ClusterKey
 * joins host, port and Ssid into one string, which CompareTo orders by and ToString shows when no
 * name is set. Clone copies the object but gives the copy its own Commands list.
 */
using System;
using System.Collections.Generic;

using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System.Runtime.Serialization;

namespace NORDABEX.BE.Configuration
{
    /// <summary>
    /// 單一 Cluster Configuration
    /// </summary>
    [Serializable]
    [DataContractAttribute(Namespace = "http://NORDABEX/BE/CONFIGURATION")]
    public class SingleCluster : ICloneable,IComparable
    {
        #region Runtime Data

        /// <summary>
        /// Runtime 是否為主要 CIS1 or CIS2
        /// </summary>
        [DataMemberAttribute]
        public bool IsPrimary { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SingleCluster() {}
        /// <summary>      
        /// Constructor
        /// </summary>    
        /// <param name="hostAddress"> CIS Host Address</param>
        /// <param name="icsPort"> CIS Host Port</param>    
        public SingleCluster(string hostAddress, int icsPort)
        {
            HostAddress = hostAddress;
            Port = icsPort;
            KeepAlive = true;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="instance">ICS Instance</param>
        public SingleCluster(string instance)
        {
            // Splits on ':'; exactly two parts give host and port, so "node1:7300" yields host
            // "node1" and port 7300, while "node1" or "a:b:c" keep the whole string as host with
            // port 23.
            try
            {
                string[] sp = instance.Split(new char[] { ':' });
                if (sp.Length == 2)
                {
                    HostAddress = sp[0];
                    // TryParse overwrites iPort even when it fails, so Port is assigned only on
                    // success; with "node1:abc" Port keeps its initializer value 23.
                    int iPort = 23;
                    if (int.TryParse(sp[1], out iPort))
                        Port = iPort;
                }
                else
                {
                    HostAddress = instance;
                    Port = 23;
                }
            }
            catch
            {
                // If splitting throws, the whole input is taken as the host with the default port.
                HostAddress = instance;
                Port = 23;
            }
            finally
            {
                // Runs on every path, so KeepAlive ends true however parsing went.
                KeepAlive = true;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="instance">ICS Instance</param>
        /// <param name="icsName">ICS Name</param>
        /// <param name="autoCommands">Auto Commands</param>
        public SingleCluster(string instance, string icsName, bool autoCommands)
        {
            // Parses instance the same way as the single-string constructor, but also writes a
            // warning to the log file when no port part is given.
            try
            {
                string[] sp = instance.Split(new char[] { ':' });
                if (sp.Length == 2)
                {
                    HostAddress = sp[0];
                    int iPort = 23;
                    if (int.TryParse(sp[1], out iPort))
                        Port = iPort;
                }
                else
                {
                    HostAddress = instance;
                    Port = 23;
                    LogWriter.Write("Cluster Instance '" + HostAddress + "'.", LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.File, "Configuration", "SingleCluster.cs", 451);
                }

                ClusterName = icsName;

                // Commands is already an empty list from its initializer, so after construction
                // these three start-up commands are its only entries.
                if (autoCommands)
                {
                    Commands.Add("dx on");
                    Commands.Add("start /update");
                    Commands.Add("ndb update");
                }
            }
            catch
            {
                HostAddress = instance;
                Port = 23;
            }
            finally
            {
                KeepAlive = true;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// ICS Host Address
        /// </summary>
        [DataMemberAttribute]
        public string HostAddress { get; set; } = string.Empty;

        /// <summary>
        /// ICS Host Port
        /// </summary>        
        [DataMemberAttribute]
        public int Port { get; set; } = 23;
        
        /// <summary>
        /// ICS Key for Dictionary
        /// </summary>
        [IgnoreDataMember]
        public string ClusterKey { get { return this.HostAddress.Trim() + Constants.COLON + Port.ToString() + Constants.PARENTHESIS_L + Ssid + Constants.PARENTHESIS_R; } }

      
        /// <summary>
        /// ICS Keep Alive
        /// </summary>        
        [DataMemberAttribute]
        public bool KeepAlive { get; set; } = true;

        /// <summary>
        /// ICS Commands
        /// </summary>
        [DataMemberAttribute]
        public List<string> Commands { get; set; } = new List<string>();              

        /// <summary>
        /// Callsign
        /// </summary>       
        [DataMemberAttribute]
        public string Callsign { get; set; } = string.Empty;

        /// <summary>
        /// CIS Password
        /// </summary>
        [DataMemberAttribute]
        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// ICS Name
        /// </summary>        
        [DataMemberAttribute]
        public string ClusterName { get; set; } = string.Empty;

        /// <summary>
        /// ICS Protocol Version
        /// </summary>       
        [DataMemberAttribute]
        public string Ssid { get; set; } = string.Empty;

        /// <summary>
        /// CIS Status
        /// </summary>        
        [DataMemberAttribute]
        public ClusterStatusEnum ClusterStatus { get; set; } = ClusterStatusEnum.Offline;

        #endregion

        #region Public Methods

        /// <summary>
        /// Create a deep copy clone 
        /// </summary>
        /// <returns>SingleCluster</returns>       
        public virtual object Clone()
        {
            try
            {
                // MemberwiseClone shares reference fields with the original; strings cannot be
                // changed in place, so sharing them is harmless, but the Commands list is replaced
                // so edits to the copy's commands don't reach the original.
                SingleCluster copy = this.MemberwiseClone() as SingleCluster;
                copy.Commands = new List<string>(Commands);                
                return copy;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// IComparable implementation
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Int32</returns>
        public int CompareTo(object obj)
        {
            // obj must be a non-null SingleCluster, or the cast or the key access throws. Ordering
            // uses ClusterKey, the trimmed host, port and Ssid joined with Constants separators,
            // so two entries with the same host, port and Ssid compare equal whatever their names.
            SingleCluster part = (SingleCluster)obj;
            if(ClusterKey == part.ClusterKey)
                return 0;
            else
                return String.Compare(ClusterKey, part.ClusterKey);
        }

        /// <summary>
        /// 顯示 String Value
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // Builds a display label: "**" marks the primary cluster and "#" one still connecting.
            string result = string.Empty;
            if (IsPrimary)
            {
                result = "**";
            }
            if (ClusterStatus == ClusterStatusEnum.Connecting)
            {
                result += "#";
            }
            // Without a name the key is shown; with one, e.g. primary, connecting, name "N1", port
            // 7300, Ssid "v2" gives "**#N1 => 7300", then Constants.PARENTHESIS_R, then "
            // [protocol : v2]".
            if (string.IsNullOrEmpty(ClusterName))
            {
                return result + ClusterKey;
            }
            else
            {
                return result + ClusterName + " => " + this.Port.ToString() + Constants.PARENTHESIS_R + (string.IsNullOrEmpty(this.Ssid) ? string.Empty : " [protocol : " + this.Ssid + "]");   
            }            
        }
        #endregion
    }
}
