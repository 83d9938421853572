[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode()]
internal sealed class ControlResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ControlResources() {
    }
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if ((resourceMan == null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceKeyLookup.GetString(1602215803), typeof(ControlResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }
    
    internal static void SetCulture(global::System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }
    
    internal static System.Drawing.Bitmap GetBitmap01() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215790), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap02() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215780), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap03() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215770), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap04() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215756), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap05() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215736), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap06() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215720), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap07() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215702), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap08() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215688), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap09() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215668), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Icon GetIcon10() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215655), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap11() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215639), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Icon GetIcon12() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215623), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap13() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215607), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap14() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215588), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap15() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215579), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap16() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215563), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap17() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215541), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap18() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215520), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap19() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215502), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap20() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215491), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap21() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215470), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap22() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215456), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap23() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215442), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap24() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215433), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap25() {
        object obj = GetResourceManager().GetObject(ResourceKeyLookup.GetString(1602215417), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
