using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
internal sealed class ImageResources
{
  private static ResourceManager resourceManager;
  private static CultureInfo resourceCulture;

  internal ImageResources()
  {
  }

  internal static ResourceManager GetResourceManager()
  {
    if (ImageResources.resourceManager == null)
      ImageResources.resourceManager = new ResourceManager(StringTable.Get(1256165200), typeof (ImageResources).Assembly);
    return ImageResources.resourceManager;
  }

  internal static CultureInfo GetResourceCulture() => ImageResources.resourceCulture;

  internal static void SetResourceCulture(CultureInfo culture)
  {
    ImageResources.resourceCulture = culture;
  }

  internal static Bitmap GetBitmap01() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256165189), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap02() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256165045), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap03() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256165038), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap04() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256164999), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap05() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256165104), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap06() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256165097), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap07() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256165058), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap08() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256164923), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap09() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256164884), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap10() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256164869), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap11() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256164981), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap12() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256164964), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap13() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256164947), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap14() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256164931), ImageResources.resourceCulture);

  internal static Bitmap GetBitmap15() => (Bitmap) ImageResources.GetResourceManager().GetObject(StringTable.Get(1256164787), ImageResources.resourceCulture);
}
