namespace NORDABEX.Cluster.Properties {
    // The two images of the spot control (UCSpot) that the generated class lacks, looked up like the others.
    internal partial class Resources {
        
        internal static System.Drawing.Bitmap Send_16 {
            get {
                object obj = ResourceManager.GetObject("Send_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cancel_16 {
            get {
                object obj = ResourceManager.GetObject("Cancel_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
