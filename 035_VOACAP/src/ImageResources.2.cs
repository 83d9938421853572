/*
 * Loads seven bitmaps by name from this assembly's embedded resources, under an optional culture.
 * One ResourceManager is created on first use and cached in a static field. Every bitmap getter
 * goes through GetResourceManager and passes the shared resourceCulture, so calling
 * SetResourceCulture first changes the culture for all later lookups. Resource names come from
 * StringTable keys.
 */
#pragma warning disable 1591

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {
    /// <summary>
    /// Cached after the first GetResourceManager call and reused for every lookup after that.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;
    /// <summary>
    /// Stays null until SetResourceCulture is called; with a null culture, ResourceManager looks up
    /// the current UI culture.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;
    internal ImageResources() {
    }
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if ((resourceMan == null)) {
            // Resources are read from this class's own assembly, under the base name stored at
            // that StringTable key.
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable.Get(1113360064), typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }
    internal static global::System.Drawing.Bitmap GetBitmapOne() {
        // Each getter differs only in the StringTable key that names its resource; all share this
        // lookup pattern.
        object obj = GetResourceManager().GetObject(StringTable.Get(1113360091), resourceCulture);
        // A missing resource yields null, and a resource of another type throws
        // InvalidCastException here.
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapTwo() {
        object obj = GetResourceManager().GetObject(StringTable.Get(1113360034), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapThree() {
        object obj = GetResourceManager().GetObject(StringTable.Get(1113360009), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapFour() {
        object obj = GetResourceManager().GetObject(StringTable.Get(1113360016), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapFive() {
        object obj = GetResourceManager().GetObject(StringTable.Get(1113359999), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapSix() {
        object obj = GetResourceManager().GetObject(StringTable.Get(1113359942), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapSeven() {
        object obj = GetResourceManager().GetObject(StringTable.Get(1113359917), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
}

#pragma warning restore 1591
