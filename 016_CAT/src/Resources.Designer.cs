[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed partial class Resources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources() {
    }
    
    /// Returns the cached ResourceManager instance used by this class.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if ((resourceMan == null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable.Get(-975913049), typeof(Resources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// Overrides the current thread's CurrentUICulture property for all
    /// resource lookups using this strongly typed resource class.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
    
    /// Looks up a localized resource of type System.Drawing.Bitmap.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static System.Drawing.Bitmap Image01 {
        get {
            object obj = ResourceManager.GetObject(StringTable.Get(-975913382), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// Looks up a localized resource of type System.Drawing.Bitmap.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static System.Drawing.Bitmap Image02 {
        get {
            object obj = ResourceManager.GetObject(StringTable.Get(-975913395), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// Looks up a localized resource of type System.Drawing.Bitmap.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static System.Drawing.Bitmap Image03 {
        get {
            object obj = ResourceManager.GetObject(StringTable.Get(-975913348), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// Looks up a localized resource of type System.Drawing.Bitmap.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static System.Drawing.Bitmap Image04 {
        get {
            object obj = ResourceManager.GetObject(StringTable.Get(-975913367), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// Looks up a localized resource of type System.Drawing.Bitmap.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static System.Drawing.Bitmap Image05 {
        get {
            object obj = ResourceManager.GetObject(StringTable.Get(-975913455), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// Looks up a localized resource of type System.Drawing.Bitmap.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static System.Drawing.Bitmap Image06 {
        get {
            object obj = ResourceManager.GetObject(StringTable.Get(-975913466), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// Looks up a localized resource of type System.Drawing.Bitmap.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static System.Drawing.Bitmap Image07 {
        get {
            object obj = ResourceManager.GetObject(StringTable.Get(-975913420), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// Looks up a localized resource of type System.Drawing.Bitmap.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static System.Drawing.Bitmap Image08 {
        get {
            object obj = ResourceManager.GetObject(StringTable.Get(-975913435), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// Looks up a localized resource of type System.Drawing.Bitmap.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static System.Drawing.Bitmap Image09 {
        get {
            object obj = ResourceManager.GetObject(StringTable.Get(-975913255), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// Looks up a localized resource of type System.Drawing.Bitmap.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static System.Drawing.Bitmap Image10 {
        get {
            object obj = ResourceManager.GetObject(StringTable.Get(-975913267), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// Looks up a localized resource of type System.Drawing.Bitmap.
    ///
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static System.Drawing.Bitmap Image11 {
        get {
            object obj = ResourceManager.GetObject(StringTable.Get(-975913279), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
