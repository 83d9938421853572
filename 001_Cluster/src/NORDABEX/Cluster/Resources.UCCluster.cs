namespace NORDABEX.Cluster {
    // The texts of the cluster control (UCCluster) that the generated class lacks, looked up like the
    // others (no .resx ships: a lookup finds nothing and gives null).
    internal sealed partial class Resources {

        internal static string UCCluster_Ausrichtung_Long => ResourceManager.GetString("UCCluster_Ausrichtung_Long", resourceCulture);

        internal static string UCCluster_Ausrichtung_Short => ResourceManager.GetString("UCCluster_Ausrichtung_Short", resourceCulture);

        internal static string UCCluster_DataGridViewClusterItems_Show_Information_Title => ResourceManager.GetString("UCCluster_DataGridViewClusterItems_Show_Information_Title", resourceCulture);

        internal static string UCCluster_MapClusterItems_MapClickEvent_ => ResourceManager.GetString("UCCluster_MapClusterItems_MapClickEvent_", resourceCulture);
    }
}

namespace NORDABEX.Cluster.Properties {
    // The names of the minimum-distance choices of the cluster control, looked up in the same resources;
    // a name not found is blank (a choice's name must not be null: the list draws it).
    internal static class Res {

        internal static string _No => Resources.ResourceManager.GetString("_No", Resources.Culture) ?? string.Empty;

        internal static string _30seconds => Resources.ResourceManager.GetString("_30seconds", Resources.Culture) ?? string.Empty;

        internal static string _1minute => Resources.ResourceManager.GetString("_1minute", Resources.Culture) ?? string.Empty;

        internal static string _2minutes => Resources.ResourceManager.GetString("_2minutes", Resources.Culture) ?? string.Empty;

        internal static string _5minutes => Resources.ResourceManager.GetString("_5minutes", Resources.Culture) ?? string.Empty;

        internal static string _7minutes => Resources.ResourceManager.GetString("_7minutes", Resources.Culture) ?? string.Empty;

        internal static string _10minutes => Resources.ResourceManager.GetString("_10minutes", Resources.Culture) ?? string.Empty;
    }
}
