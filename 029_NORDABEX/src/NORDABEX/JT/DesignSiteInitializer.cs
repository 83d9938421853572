using System.ComponentModel;
using NORDABEX.BE.Configuration;
using NORDABEX.Storage;

namespace NORDABEX.JT
{
    /// <summary>
    /// Prepares what a JT control reads when it is sited in a designer, where the program has
    /// loaded no profile: a default running configuration.
    /// </summary>
    internal static class DesignSiteInitializer
    {
        internal static void Initialize(ISite site)
        {
            if (site != null && site.DesignMode && ProgramStorage.RunningConfig == null)
            {
                ProgramStorage.RunningConfig = new UserConfiguration();
            }
        }
    }
}
