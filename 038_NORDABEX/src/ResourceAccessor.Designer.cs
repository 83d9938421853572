/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ResourceAccessor {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ResourceAccessor() {
    }
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORDABEX.Winkeyer.Resources.Resources", typeof(ResourceAccessor).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    /// <summary>
    ///   Returns the culture that overrides the current thread's CurrentUICulture
    ///   for all resource lookups using this strongly typed resource class.
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }
    
    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    internal static void SetCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap() {
        object obj = GetResourceManager().GetObject("Arrow_Up_0", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon.
    /// </summary>
    internal static System.Drawing.Icon GetIcon() {
        object obj = GetResourceManager().GetObject("disable", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmapTwo() {
        object obj = GetResourceManager().GetObject("connect", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmapThree() {
        object obj = GetResourceManager().GetObject("Download", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmapFour() {
        object obj = GetResourceManager().GetObject("edit", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon.
    /// </summary>
    internal static System.Drawing.Icon GetIconTwo() {
        object obj = GetResourceManager().GetObject("Screen_Minus_Alt_icon", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized string.
    /// </summary>
    internal static string GetString2() {
        return GetResourceManager().GetString("Txt_Init_ReadyState", resourceCulture);
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon.
    /// </summary>
    internal static System.Drawing.Icon GetIconThree() {
        object obj = GetResourceManager().GetObject("tune", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmapFive() {
        object obj = GetResourceManager().GetObject("initialize", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon.
    /// </summary>
    internal static System.Drawing.Icon GetIconFour() {
        object obj = GetResourceManager().GetObject("IconFour", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon.
    /// </summary>
    internal static System.Drawing.Icon GetIconFive() {
        object obj = GetResourceManager().GetObject("IconFive", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmapSix() {
        object obj = GetResourceManager().GetObject("Plug", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmapSeven() {
        object obj = GetResourceManager().GetObject("Upload", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmapEight() {
        object obj = GetResourceManager().GetObject("Download__1_", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon.
    /// </summary>
    internal static System.Drawing.Icon GetIconSix() {
        object obj = GetResourceManager().GetObject("IconSix", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmapNine() {
        object obj = GetResourceManager().GetObject("iambic-b", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmapTen() {
        object obj = GetResourceManager().GetObject("Arrow_Up1", resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Icon.
    /// </summary>
    internal static System.Drawing.Icon GetIconSeven() {
        object obj = GetResourceManager().GetObject("IconSeven", resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
}
