namespace NORDABEX.BL.Cluster
{
    /// <summary>
    /// Holds the program's one DX-cluster client, made at profile start (Initialization) and used
    /// by the cluster windows.
    /// </summary>
    public static class ClusterStorage
    {
        public static ClusterManagement ClusterInstance { get; set; }
    }
}
