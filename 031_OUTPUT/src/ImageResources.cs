using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
internal sealed class ImageResources
{
    private static ResourceManager resourceManager;

    private static CultureInfo resourceCulture;

    internal ImageResources()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (resourceManager == null)
        {
            resourceManager = new ResourceManager(ResourceIds.dje_zEH7WQMNA_ejd(-135326558), typeof(ImageResources).Assembly);
        }
        return resourceManager;
    }

    internal static CultureInfo GetCulture()
    {
        return resourceCulture;
    }

    internal static void SetCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }

    internal static Bitmap Image1()
    {
        return (Bitmap)GetResourceManager().GetObject(ResourceIds.dje_zEH7WQMNA_ejd(-135326529), resourceCulture);
    }

    internal static Bitmap Image2()
    {
        return (Bitmap)GetResourceManager().GetObject(ResourceIds.dje_zEH7WQMNA_ejd(-135325885), resourceCulture);
    }

    internal static Bitmap Image3()
    {
        return (Bitmap)GetResourceManager().GetObject(ResourceIds.dje_zEH7WQMNA_ejd(-135325869), resourceCulture);
    }

    internal static Bitmap Image4()
    {
        return (Bitmap)GetResourceManager().GetObject(ResourceIds.dje_zEH7WQMNA_ejd(-135325851), resourceCulture);
    }

    internal static Bitmap Image5()
    {
        return (Bitmap)GetResourceManager().GetObject(ResourceIds.dje_zEH7WQMNA_ejd(-135325941), resourceCulture);
    }

    internal static Bitmap Image6()
    {
        return (Bitmap)GetResourceManager().GetObject(ResourceIds.dje_zEH7WQMNA_ejd(-135325947), resourceCulture);
    }

    internal static Bitmap Image7()
    {
        return (Bitmap)GetResourceManager().GetObject(ResourceIds.dje_zEH7WQMNA_ejd(-135325922), resourceCulture);
    }

    internal static Bitmap Image8()
    {
        return (Bitmap)GetResourceManager().GetObject(ResourceIds.dje_zEH7WQMNA_ejd(-135325909), resourceCulture);
    }
}
