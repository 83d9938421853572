using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
internal sealed class BitmapResources
{
    private static ResourceManager resourceManager;
    private static CultureInfo resourceCulture;

    internal BitmapResources()
    {
    }

    internal static ResourceManager GetResourceManager()
    {
        if (resourceManager == null)
        {
            resourceManager = new ResourceManager(a.dje_zB5M4JMB6_ejd(-1236959020), typeof(BitmapResources).Assembly);
        }
        return resourceManager;
    }

    internal static CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }

    internal static void SetResourceCulture(CultureInfo culture)
    {
        resourceCulture = culture;
    }

    internal static Bitmap GetBitmapPrimary()
    {
        return (Bitmap) GetResourceManager().GetObject(a.dje_zB5M4JMB6_ejd(-1236958993), resourceCulture);
    }

    internal static Bitmap GetBitmapSecondary()
    {
        return (Bitmap) GetResourceManager().GetObject(a.dje_zB5M4JMB6_ejd(-1236959006), resourceCulture);
    }
}
