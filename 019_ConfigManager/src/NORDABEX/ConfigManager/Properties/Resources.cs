namespace NORDABEX.ConfigManager.Properties
{
    /// <summary>
    /// The button images of FormConfigManager. No .resx ships with the tree, so each lookup finds
    /// nothing and returns null (the buttons show no image).
    /// </summary>
    internal static class Resources
    {
        private static readonly System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("NORDABEX.ConfigManager.Properties.Resources", typeof(Resources).Assembly);

        private static System.Drawing.Bitmap GetBitmap(string name)
        {
            try { return (System.Drawing.Bitmap)resourceMan.GetObject(name); }
            catch (System.Resources.MissingManifestResourceException) { return null; }
        }

        internal static System.Drawing.Bitmap _false => GetBitmap("false");
        internal static System.Drawing.Bitmap _true => GetBitmap("true");
        internal static System.Drawing.Bitmap save => GetBitmap("save");
        internal static System.Drawing.Bitmap cloud122 => GetBitmap("cloud122");
    }
}
