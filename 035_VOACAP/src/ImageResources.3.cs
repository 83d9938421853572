[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources
{
    
    private static System.Resources.ResourceManager resourceMan;
    
    private static System.Globalization.CultureInfo resourceCulture;
    
    internal ImageResources()
    {
    }
    
    internal static System.Resources.ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceMan, null))
        {
            System.Resources.ResourceManager temp = new System.Resources.ResourceManager(a.dje_zM6K8XLV2_ejd(-1154199201), typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }

    internal static System.Globalization.CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(System.Globalization.CultureInfo culture)
    {
        resourceCulture = culture;
    }
    
    internal static System.Drawing.Bitmap GetImage01()
    {
        object obj = GetResourceManager().GetObject(a.dje_zM6K8XLV2_ejd(-1154199228), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage02()
    {
        object obj = GetResourceManager().GetObject(a.dje_zM6K8XLV2_ejd(-1154199235), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage03()
    {
        object obj = GetResourceManager().GetObject(a.dje_zM6K8XLV2_ejd(-1154199274), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage04()
    {
        object obj = GetResourceManager().GetObject(a.dje_zM6K8XLV2_ejd(-1154199281), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage05()
    {
        object obj = GetResourceManager().GetObject(a.dje_zM6K8XLV2_ejd(-1154199072), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage06()
    {
        object obj = GetResourceManager().GetObject(a.dje_zM6K8XLV2_ejd(-1154199079), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage07()
    {
        object obj = GetResourceManager().GetObject(a.dje_zM6K8XLV2_ejd(-1154199118), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
