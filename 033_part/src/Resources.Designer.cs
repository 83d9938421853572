using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
internal sealed class Resources
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal Resources()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (resourceMan == null)
        {
            resourceMan = new ResourceManager(StringDecoder.Decode(-1238423902), typeof(Resources).Assembly);
        }
        return resourceMan;
    }

    internal static CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }

    internal static void SetResourceCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }

    internal static Bitmap GetBitmap01()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423881), resourceCulture);
    }

    internal static Bitmap GetBitmap02()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423875), resourceCulture);
    }

    internal static Bitmap GetBitmap03()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423933), resourceCulture);
    }

    internal static Bitmap GetBitmap04()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423915), resourceCulture);
    }

    internal static Bitmap GetBitmap05()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423839), resourceCulture);
    }

    internal static Bitmap GetBitmap06()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423823), resourceCulture);
    }

    internal static Bitmap GetBitmap07()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423857), resourceCulture);
    }

    internal static Bitmap GetBitmap08()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423855), resourceCulture);
    }

    internal static Bitmap GetBitmap09()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423763), resourceCulture);
    }

    internal static Icon GetIcon01()
    {
        return (Icon)GetResourceManager().GetObject(StringDecoder.Decode(-1238423746), resourceCulture);
    }

    internal static Bitmap GetBitmap10()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423794), resourceCulture);
    }

    internal static Icon GetIcon02()
    {
        return (Icon)GetResourceManager().GetObject(StringDecoder.Decode(-1238423778), resourceCulture);
    }

    internal static Bitmap GetBitmap11()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423698), resourceCulture);
    }

    internal static Bitmap GetBitmap12()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423683), resourceCulture);
    }

    internal static Bitmap GetBitmap13()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423742), resourceCulture);
    }

    internal static Bitmap GetBitmap14()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423726), resourceCulture);
    }

    internal static Bitmap GetBitmap15()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423636), resourceCulture);
    }

    internal static Bitmap GetBitmap16()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423623), resourceCulture);
    }

    internal static Bitmap GetBitmap17()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423657), resourceCulture);
    }

    internal static Bitmap GetBitmap18()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423654), resourceCulture);
    }

    internal static Bitmap GetBitmap19()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423561), resourceCulture);
    }

    internal static Bitmap GetBitmap20()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423559), resourceCulture);
    }

    internal static Bitmap GetBitmap21()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423605), resourceCulture);
    }

    internal static Bitmap GetBitmap22()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238423600), resourceCulture);
    }

    internal static Bitmap GetBitmap23()
    {
        return (Bitmap)GetResourceManager().GetObject(StringDecoder.Decode(-1238424544), resourceCulture);
    }
}
