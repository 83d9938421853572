/// <summary>
/// Gives typed access to seven bitmap images stored in the assembly's resources. One
/// ResourceManager is created lazily on first use and shared by every accessor. Each ImageN call
/// asks it for one object, using a key string from ResourceKeyLookup.GetString and the culture set
/// through SetCulture, then casts the result to Bitmap.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {
    private static global::System.Resources.ResourceManager resourceMan;
    private static global::System.Globalization.CultureInfo resourceCulture;
    internal ImageResources() {
    }
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (resourceMan == null) {
            // The manager is built only on the first call, and later calls reuse it. Its base name
            // also comes from ResourceKeyLookup.
            resourceMan = new global::System.Resources.ResourceManager(ResourceKeyLookup.GetString(-15024043), typeof(ImageResources).Assembly);
        }
        return resourceMan;
    }
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }
    internal static void SetCulture(global::System.Globalization.CultureInfo culture) {
        // Every later ImageN call reads this shared field. Until a culture is set, or after null
        // is passed, lookups use the current UI culture.
        resourceCulture = culture;
    }
    internal static global::System.Drawing.Bitmap Image1() {
        // If no resource has this key, the null result passes through the cast. An object of
        // another type makes the cast throw.
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceKeyLookup.GetString(-15024050), resourceCulture);
    }
    internal static global::System.Drawing.Bitmap Image2() {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceKeyLookup.GetString(-15024073), resourceCulture);
    }
    internal static global::System.Drawing.Bitmap Image3() {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceKeyLookup.GetString(-15024100), resourceCulture);
    }
    internal static global::System.Drawing.Bitmap Image4() {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceKeyLookup.GetString(-15024123), resourceCulture);
    }
    internal static global::System.Drawing.Bitmap Image5() {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceKeyLookup.GetString(-15023894), resourceCulture);
    }
    internal static global::System.Drawing.Bitmap Image6() {
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceKeyLookup.GetString(-15023917), resourceCulture);
    }
    internal static global::System.Drawing.Bitmap Image7() {
        // This class keeps no copy of any bitmap, so each call fetches it from the manager again.
        return (global::System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceKeyLookup.GetString(-15023944), resourceCulture);
    }
}
