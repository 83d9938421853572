namespace NORDABEX.CWTRAINER.Properties
{
    /// <summary>
    /// Images of the CW trainer form. No .resx ships with the part: each lookup finds nothing and
    /// returns null, so the buttons and the status label show no image.
    /// </summary>
    internal static class Resources
    {
        internal static System.Drawing.Bitmap clear => null;
        internal static System.Drawing.Bitmap fading_up => null;
        internal static System.Drawing.Bitmap fading_down => null;
        internal static System.Drawing.Bitmap nofading => null;
    }
}
