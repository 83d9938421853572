using System.Drawing;

// The images that this part's files read and that Resources.Designer.cs does not list. No .resx
// exists in the tree: each entry finds nothing (null), and the buttons show no picture.
internal sealed partial class Resources
{
    internal static Bitmap pwr_on => null;

    internal static Bitmap pwr_off => null;

    internal static Bitmap settings => null;
}

namespace NORDABEX.CAT
{
    /// <summary>The small CAT control's button image (no .resx in the tree: nothing found).</summary>
    internal static class ResourceImages
    {
        internal static Bitmap SettingsIcon() => null;
    }
}

namespace NORDABEX.CAT.Properties
{
    /// <summary>UCHamlib's button and status images (no .resx in the tree: nothing found).</summary>
    internal static class Resources
    {
        internal static Bitmap Refresh => null;

        internal static Bitmap Start_64 => null;

        internal static Bitmap Stop_64 => null;
    }
}
