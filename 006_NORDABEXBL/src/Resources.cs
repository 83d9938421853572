/*
 * Lazily creates one ResourceManager for this assembly and reads three bitmaps and an audio stream
 * through it, each named by StringDecoder.Decode of a fixed integer. Every lookup passes the
 * culture set by SetCulture; while that is null, the manager uses the current UI culture.
 */
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources
{

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal Resources()
    {
    }

    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        // Created on the first call only; later calls reuse the cached manager.
        if (object.ReferenceEquals(resourceMan, null))
        {
            // Resources are searched in the assembly that defines this class.
            global::System.Resources.ResourceManager manager = new global::System.Resources.ResourceManager(StringDecoder.Decode(-1630166615), typeof(Resources).Assembly);
            resourceMan = manager;
        }
        return resourceMan;
    }

    internal static global::System.Globalization.CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(global::System.Globalization.CultureInfo culture)
    {
        // Affects only lookups made after this call.
        resourceCulture = culture;
    }

    internal static global::System.Drawing.Bitmap GetFirstImage()
    {
        object image = GetResourceManager().GetObject(StringDecoder.Decode(-1630166692), resourceCulture);
        // A missing resource gives null, which the cast passes through; a stored object that is
        // not a Bitmap throws InvalidCastException.
        return ((global::System.Drawing.Bitmap)(image));
    }

    internal static global::System.Drawing.Bitmap GetSecondImage()
    {
        object image = GetResourceManager().GetObject(StringDecoder.Decode(-1630166708), resourceCulture);
        return ((global::System.Drawing.Bitmap)(image));
    }

    internal static global::System.Drawing.Bitmap GetThirdImage()
    {
        object image = GetResourceManager().GetObject(StringDecoder.Decode(-1630166660), resourceCulture);
        return ((global::System.Drawing.Bitmap)(image));
    }

    internal static global::System.IO.UnmanagedMemoryStream GetAudioStream()
    {
        // Returns null if no stream resource has this name.
        return GetResourceManager().GetStream(StringDecoder.Decode(-1630166676), resourceCulture);
    }
}
