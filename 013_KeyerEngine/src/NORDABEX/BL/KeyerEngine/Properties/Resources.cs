using System.Globalization;
using System.Resources;

namespace NORDABEX.BL.KeyerEngine.Properties
{
    /// <summary>
    /// The keyer engine's resource strings. No .resx ships with the part, so a lookup that finds
    /// nothing returns null.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceManager = new ResourceManager("NORDABEX.BL.KeyerEngine.Properties.Resources", typeof(Resources).Assembly);

        private static string Get(string name)
        {
            try
            {
                return resourceManager.GetString(name, CultureInfo.CurrentUICulture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }

        internal static string TxDataOfflineKeyingCompleted => Get(nameof(TxDataOfflineKeyingCompleted));
        internal static string OpenWinKeyerOffLineSettingsAlter => Get(nameof(OpenWinKeyerOffLineSettingsAlter));
        internal static string OpenError => Get(nameof(OpenError));
        internal static string KeyerConfClose => Get(nameof(KeyerConfClose));
        internal static string CloseError => Get(nameof(CloseError));
        internal static string StopSendingError => Get(nameof(StopSendingError));
        internal static string SetSpeed => Get(nameof(SetSpeed));
        internal static string KeyerDown => Get(nameof(KeyerDown));
        internal static string SendBuffer => Get(nameof(SendBuffer));
    }
}
