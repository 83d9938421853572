using System.CodeDom.Compiler;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode]
internal sealed class Resources2
{
  private static ResourceManager resourceManager;

  private static System.Globalization.CultureInfo resourceCulture;

  internal Resources2()
  {
  }

  internal static ResourceManager GetResourceManager()
  {
    if (resourceManager == null)
    {
      resourceManager = new ResourceManager(ResourceNames.dje_zFAU3JSGN_ejd(-1465324091), typeof(Resources2).Assembly);
    }
    return resourceManager;
  }

  internal static System.Globalization.CultureInfo GetResourceCulture()
  {
    return resourceCulture;
  }

  internal static void SetResourceCulture(System.Globalization.CultureInfo culture)
  {
    resourceCulture = culture;
  }

  internal static System.Drawing.Bitmap GetBitmapFirst()
  {
    return (System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceNames.dje_zFAU3JSGN_ejd(-1465324072), resourceCulture);
  }

  internal static System.Drawing.Bitmap GetBitmapSecond()
  {
    return (System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceNames.dje_zFAU3JSGN_ejd(-1465323996), resourceCulture);
  }

  internal static System.Drawing.Bitmap GetBitmapThird()
  {
    return (System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceNames.dje_zFAU3JSGN_ejd(-1465323980), resourceCulture);
  }

  internal static System.Drawing.Bitmap GetBitmapFourth()
  {
    return (System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceNames.dje_zFAU3JSGN_ejd(-1465324030), resourceCulture);
  }

  internal static System.Drawing.Bitmap GetBitmapFifth()
  {
    return (System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceNames.dje_zFAU3JSGN_ejd(-1465323924), resourceCulture);
  }

  internal static System.Drawing.Bitmap GetBitmapSixth()
  {
    return (System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceNames.dje_zFAU3JSGN_ejd(-1465323934), resourceCulture);
  }

  internal static System.Drawing.Bitmap GetBitmapSeventh()
  {
    return (System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceNames.dje_zFAU3JSGN_ejd(-1465323911), resourceCulture);
  }

  internal static System.Drawing.Bitmap GetBitmapEighth()
  {
    return (System.Drawing.Bitmap)GetResourceManager().GetObject(ResourceNames.dje_zFAU3JSGN_ejd(-1465323956), resourceCulture);
  }
}
