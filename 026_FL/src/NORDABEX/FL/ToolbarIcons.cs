using System.Drawing;

namespace NORDABEX.FL
{
    /// <summary>
    /// Toolbar images of the log viewer. No image ships with the part: each is a blank placeholder.
    /// </summary>
    internal static class ToolbarIcons
    {
        internal static Bitmap AutoScrollIcon() => new Bitmap(16, 16);

        internal static Bitmap SaveFileIcon() => new Bitmap(16, 16);
    }
}
