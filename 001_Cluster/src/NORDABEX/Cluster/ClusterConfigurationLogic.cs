using System;
using System.Collections.Generic;
using System.IO;
using NORDABEX.BE.Configuration;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.Cluster
{
    /// <summary>
    /// The stored list of cluster nodes that the cluster manager offers: kept as a JSON file in the
    /// user folder, loaded when the manager opens and saved when it closes.
    /// </summary>
    public class ClusterConfigurationLogic
    {
        private const string ClusterListFile = "ClusterList" + Constants.FILE_EXT_JSON;

        /// <summary>The stored clusters; an empty list when none are stored yet.</summary>
        public List<SingleCluster> LoadClusterList()
        {
            try
            {
                string fileName = FwFile.ComposeFilename(ClusterListFile, ActionEnum.READ, true, Constants.Log4OM2UserFolder);
                if (File.Exists(fileName) && FwFile.JsonDeserializeObject(typeof(List<SingleCluster>), fileName) is List<SingleCluster> clusters)
                {
                    return clusters;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            return new List<SingleCluster>();
        }

        /// <summary>Stores the clusters given, or, given none, the clusters the manager holds.</summary>
        public void SaveClusterList(ClusterList clusters)
        {
            string fileName = FwFile.ComposeFilename(ClusterListFile, ActionEnum.MKDIR, true, Constants.Log4OM2UserFolder);
            FwFile.JsonSerializeObject(clusters ?? (object)ProgramStorage.AvailableClusters, fileName);
        }

        /// <summary>Reloads the clusters the manager holds from the stored list.</summary>
        public void UpdateClusterList()
        {
            ProgramStorage.AvailableClusters = LoadClusterList();
        }
    }

    /// <summary>Names of the files the cluster manager reads.</summary>
    internal static class FormatNameForFile
    {
        /// <summary>The file of the preset cluster commands (the other manager version reads it as "Default").</summary>
        internal static string DeviceProfile() => "Default";
    }
}

namespace NORDABEX.Cluster.My.Resources
{
    /// <summary>The texts of the cluster manager, looked up in the part's resources (none ship: each is blank).</summary>
    internal static class Resources
    {
        private static string Get(string name) => NORDABEX.Cluster.Properties.Resources.ResourceManager.GetString(name, NORDABEX.Cluster.Properties.Resources.Culture) ?? string.Empty;

        internal static string MethodEnter => Get(nameof(MethodEnter));
        internal static string MethodExit => Get(nameof(MethodExit));
        internal static string Disconnected => Get(nameof(Disconnected));
        internal static string ConnectingEllipsis => Get(nameof(ConnectingEllipsis));
        internal static string Connected => Get(nameof(Connected));
        internal static string Listening => Get(nameof(Listening));
        internal static string Error => Get(nameof(Error));
    }
}
