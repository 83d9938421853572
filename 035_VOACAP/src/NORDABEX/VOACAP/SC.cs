using System.Drawing;
using System.Resources;

namespace NORDABEX.VOACAP
{
    /// <summary>
    /// The names that the propagation map (UCVoacapMap) stores its last band, view and palette under
    /// (Functions.GetStatusKey/SetStatusKey), and the captions of its info line.
    /// </summary>
    internal static class SC
    {
        internal const string APP_LAST_STATUS = "LastStatus";
        internal const string VOACAP_REG_BAND = "VoacapMapBand";
        internal const string VOACAP_REG_VIEW = "VoacapMapView";
        internal const string VOACAP_REG_MAP_PALETTE = "VoacapMapPalette";
        internal const string VOACAP_DEFAULT_BAND = "20m";
        internal const string VOACAP_RADIOBTNREG = "REL";
        internal const string VOACAP_RADIOBTNSNR = "SNR";
        internal const string VOACAP_RADIOBTNABP = "SDBW";
        /// <summary>The palette images' resource name prefix, as UCVoacapImage reads them ("Palette" + id).</summary>
        internal const string VOACAP_LAST_PALETTE = "Palette";
        internal const string SC_LOCATION = "Location";
        internal const string SC_POWER_LABEL = "Power";
        internal const string SC_BAND = "Band";
        internal const string SC_HOUR = "Hour";
        internal const string SC_BE_NOTLOADED = "VOACAP engine not loaded";
    }

    /// <summary>The map's palette images: this part's image resources (none ship, so lookups find nothing).</summary>
    internal static class ResManager
    {
        internal static ResourceManager VOACAP => ImageResources.GetResourceManager();

        internal static Image VOACAP_DEFAULT => ImageResources.GetBitmap02();
    }
}
