using System.Drawing;

namespace NORDABEX.Controls
{
    /// <summary>
    /// The weather panel's images. No image resources are in the tree: each is a blank placeholder
    /// (null), which the picture boxes and buttons show as empty.
    /// </summary>
    internal static class ControlsIMG
    {
        internal static class PNG32
        {
            internal static Image GenericIMGPNG32BENDHTReload => null;
        }

        internal static class PNG64
        {
            internal static Image WeatherIMGPNG64BENDHT => null;
        }
    }

    internal static class DatabaseImages
    {
        internal static Image WeatherIMGWICloudRainMin => null;
        internal static Image WeatherIMGWICloudShowersMin => null;
        internal static Image WeatherIMGWICloudyMin => null;
        internal static Image WeatherIMGWIDayCloudyMin => null;
        internal static Image WeatherIMGWIFireMin => null;
        internal static Image WeatherIMGWINightAltCloudyMin => null;
        internal static Image WeatherIMGWINightClearMin => null;
        internal static Image WeatherIMGWISmokeMin => null;
        internal static Image WeatherIMGWIStrongWindMin => null;
    }
}

namespace NORDABEX.Controls
{
    /// <summary>
    /// The weather panel's texts, read by name; DataResourceManager.resx is a blank placeholder.
    /// </summary>
    internal static class DataResourceManager
    {
        internal static readonly System.Resources.ResourceManager ResourceManager =
            new System.Resources.ResourceManager("NORDABEX.Controls.DataResourceManager", typeof(DataResourceManager).Assembly);
    }
}
