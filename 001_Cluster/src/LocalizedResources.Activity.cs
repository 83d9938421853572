using System.Drawing;

// The activity images of the cluster control (UCCluster) that the generated class lacks. No image
// ships with the part: each is a blank placeholder.
internal sealed partial class LocalizedResources
{
    internal static Bitmap GetActivityActiveImage() => new Bitmap(16, 16);

    internal static Bitmap GetActivityInactiveImage() => new Bitmap(16, 16);
}
