using System.Collections.Generic;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.Common;

namespace NORDABEX.Storage
{
    public static partial class ProgramStorage
    {
        public delegate void ClusterItemSelectedHandler(ClusterItem item, EventSourceEnum eventSource);
        public static event ClusterItemSelectedHandler ClusterItemSelectedEvent;

        /// <summary>The spots of the DX cluster.</summary>
        public static ClusterItems TheCluster { get; set; } = new ClusterItems();
        /// <summary>The spots of the SuperCluster.</summary>
        public static ClusterItems TheSuperCluster { get; set; } = new ClusterItems();
        /// <summary>The latest logged contacts, shown on the spot views.</summary>
        public static Queue<ClusterItem> LatestQso { get; set; } = new Queue<ClusterItem>();
        public static List<SingleCluster> AvailableClusters { get; set; } = new List<SingleCluster>();

        /// <summary>Adds a spot to the cluster list and tells the spot views.</summary>
        public static void AddClusterItem(ClusterItem item)
        {
            if (item == null) return;
            lock (LockObjects.lockCluster) TheCluster.Add(item);
            NewClusterItemEvent?.Invoke();
        }

        public static void AddClusterItem(ClusterItems items)
        {
            if (items == null || items.Count == 0) return;
            lock (LockObjects.lockCluster) TheCluster.AddRange(items);
            NewClusterItemEvent?.Invoke();
        }

        /// <summary>Hands the chosen spot to the listeners (entry panel, CAT); false when none listens.</summary>
        public static bool ClusterItemSelected(ClusterItem item, EventSourceEnum eventSource = EventSourceEnum.Unknown)
        {
            var handler = ClusterItemSelectedEvent;
            if (item == null || handler == null) return false;
            handler(item, eventSource);
            return true;
        }
    }
}
