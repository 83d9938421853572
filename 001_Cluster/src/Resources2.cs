using System.Drawing;

/// <summary>
/// Toolbar images of the band map (UCClusterRuler), looked up under hidden names, the band toggle of the cluster control (UCCluster) and the buttons of the cluster manager (FormClusterManagement). No image ships with
/// the part: each is a blank placeholder.
/// </summary>
internal static class Resources2
{
    internal static Bitmap dje_zRT4G8CCH7TLA9CQ_ejd() => new Bitmap(16, 16);

    internal static Bitmap dje_zHQRRLX4PEJ2V69A_ejd() => new Bitmap(16, 16);

    internal static Bitmap dje_zVZVMFCKTJ58NT4A_ejd() => new Bitmap(16, 16);

    internal static Bitmap dje_zJ4BX7N7FN7R28EU34YVL2GPQB7AQ_ejd() => new Bitmap(16, 16);

    internal static Bitmap ToggleOnImage() => new Bitmap(16, 16);

    internal static Bitmap ToggleOffImage() => new Bitmap(16, 16);

    internal static Bitmap GetStartImage() => new Bitmap(16, 16);

    internal static Bitmap GetRefreshImage() => new Bitmap(16, 16);

    internal static Bitmap GetStopServerImage() => new Bitmap(16, 16);

    internal static Bitmap GetStartServerImage() => new Bitmap(16, 16);

    internal static Bitmap GetConnectImage() => new Bitmap(16, 16);

    internal static Bitmap GetDefaultCommandsImage() => new Bitmap(16, 16);

    internal static Bitmap GetDisconnectImage() => new Bitmap(16, 16);

    internal static Bitmap GetSaveImage() => new Bitmap(16, 16);

    internal static Bitmap GetRemoveImage() => new Bitmap(16, 16);

    internal static Bitmap GetToolConnectImage() => new Bitmap(16, 16);

    internal static Bitmap GetToolStartServerImage() => new Bitmap(16, 16);

    internal static Bitmap GetToolStopServerImage() => new Bitmap(16, 16);
}
