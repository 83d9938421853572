using System.Drawing;

/// <summary>
/// Toolbar images of the band map (UCClusterRuler), looked up under hidden names. No image ships with
/// the part: each is a blank placeholder.
/// </summary>
internal static class Resources2
{
    internal static Bitmap dje_zRT4G8CCH7TLA9CQ_ejd() => new Bitmap(16, 16);

    internal static Bitmap dje_zHQRRLX4PEJ2V69A_ejd() => new Bitmap(16, 16);

    internal static Bitmap dje_zVZVMFCKTJ58NT4A_ejd() => new Bitmap(16, 16);

    internal static Bitmap dje_zJ4BX7N7FN7R28EU34YVL2GPQB7AQ_ejd() => new Bitmap(16, 16);
}
