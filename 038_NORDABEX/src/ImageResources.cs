[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {
    private static global::System.Resources.ResourceManager resourceManager;
    private static global::System.Globalization.CultureInfo resourceCulture;
    internal ImageResources() {
    }
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        // The manager is created on first use and then reused; two threads arriving together may
        // each build one, and the last assignment is the one kept.
        if ((resourceManager == null)) {
            // The base name of the resource set is looked up through ResourceKeys, so the manager
            // only finds entries if that lookup returns the name embedded in this assembly.
            resourceManager = new global::System.Resources.ResourceManager(ResourceKeys.GetString(-1366786101), typeof(ImageResources).Assembly);
        }
        return resourceManager;
    }
    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }
    /// <summary>
    /// Setting null makes later lookups fall back to the current UI culture; a new value affects
    /// only lookups made after this call.
    /// </summary>
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }
    internal static global::System.Drawing.Bitmap GetBitmapResource1() {
        // GetObject returns null when no entry exists for this key, so the cast then yields a null
        // Bitmap rather than throwing.
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786096), resourceCulture);
        // An entry that exists but is not a Bitmap makes this cast throw InvalidCastException.
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Icon GetIconResource1() {
        // Icon entries behave the same way: a missing key gives null, and an entry of another type
        // throws on the cast.
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786138), resourceCulture);
        return ((global::System.Drawing.Icon)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapResource2() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786134), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapResource3() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786170), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapResource4() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786154), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Icon GetIconResource2() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786150), resourceCulture);
        return ((global::System.Drawing.Icon)(obj));
    }
    internal static string GetStringResource() {
        // GetString throws InvalidOperationException if the entry is not a string, and returns
        // null when the key is absent.
        return GetResourceManager().GetString(ResourceKeys.GetString(-1366786193), resourceCulture);
    }
    internal static global::System.Drawing.Icon GetIconResource3() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786189), resourceCulture);
        return ((global::System.Drawing.Icon)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapResource5() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786184), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Icon GetIconResource4() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786226), resourceCulture);
        return ((global::System.Drawing.Icon)(obj));
    }
    internal static global::System.Drawing.Icon GetIconResource5() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786221), resourceCulture);
        return ((global::System.Drawing.Icon)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapResource6() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786267), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapResource7() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786264), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapResource8() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786246), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Icon GetIconResource6() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786292), resourceCulture);
        return ((global::System.Drawing.Icon)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapResource9() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786288), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Bitmap GetBitmapResource10() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786331), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    internal static global::System.Drawing.Icon GetIconResource7() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-1366786328), resourceCulture);
        return ((global::System.Drawing.Icon)(obj));
    }
    // Toolbar and button images of WinkeyerInterface: no art ships with the part, so each is a
    // blank placeholder.
    internal static global::System.Drawing.Bitmap Connect() => Blank();
    internal static global::System.Drawing.Bitmap Keyer() => Blank();
    internal static global::System.Drawing.Bitmap AutoLog() => Blank();
    internal static global::System.Drawing.Bitmap Save() => Blank();
    internal static global::System.Drawing.Bitmap Cancel() => Blank();
    internal static global::System.Drawing.Bitmap Log() => Blank();
    internal static global::System.Drawing.Bitmap Refresh() => Blank();
    internal static global::System.Drawing.Bitmap Open() => Blank();
    internal static global::System.Drawing.Bitmap Play() => Blank();
    internal static global::System.Drawing.Bitmap Info() => Blank();
    private static global::System.Drawing.Bitmap Blank() => new global::System.Drawing.Bitmap(16, 16);
}
