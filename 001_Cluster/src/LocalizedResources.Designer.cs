/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class LocalizedResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal LocalizedResources() {
    }
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable.GetString(-19415574), typeof(LocalizedResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
    
    internal static System.Drawing.Bitmap Image01 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415577), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image02 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415661), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image03 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415672), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Icon Icon01 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415674), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image04 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415630), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image05 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415642), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image06 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415722), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image07 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415742), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Icon Icon02 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415683), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image08 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415702), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static string GetUserDataMassage {
        get {
            return ResourceManager.GetString(StringTable.GetString(-19415705), resourceCulture);
        }
    }
    
    internal static System.Drawing.Bitmap Image09 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415789), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image10 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415803), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image11 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415753), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image12 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415845), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image13 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415852), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Icon Icon03 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415809), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Icon Icon04 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415820), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image14 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415839), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image15 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415908), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Icon Icon05 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415928), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image16 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415878), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image17 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415887), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image18 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415903), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image19 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415989), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image20 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19416000), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image21 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415950), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image22 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415955), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image23 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19416046), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image24 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19416052), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image25 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19416001), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Icon Icon06 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19416022), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image26 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19416026), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image27 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415085), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Icon Icon07 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415089), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image28 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415098), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Image29 {
        get {
            object obj = ResourceManager.GetObject(StringTable.GetString(-19415050), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
