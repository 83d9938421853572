using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
internal sealed class Resources2
{
  private static ResourceManager resourceMan;

  private static CultureInfo resourceCulture;

  internal Resources2()
  {
  }

  internal static ResourceManager GetResourceManager()
  {
    if (object.ReferenceEquals(resourceMan, null))
    {
      ResourceManager resourceManager2 = new ResourceManager(ResourceNames.GetString(2140067450), typeof(Resources2).Assembly);
      resourceMan = resourceManager2;
    }
    return resourceMan;
  }

  internal static CultureInfo GetCulture()
  {
    return resourceCulture;
  }

  internal static void SetCulture(CultureInfo value)
  {
    resourceCulture = value;
  }

  internal static Bitmap Image1()
  {
    return (Bitmap)GetResourceManager().GetObject(ResourceNames.GetString(2140067425), resourceCulture);
  }

  internal static Bitmap Image4()
  {
    return (Bitmap)GetResourceManager().GetObject(ResourceNames.GetString(2140067370), resourceCulture);
  }

  internal static Bitmap Image5()
  {
    return (Bitmap)GetResourceManager().GetObject(ResourceNames.GetString(2140067525), resourceCulture);
  }

  internal static Bitmap Image6()
  {
    return (Bitmap)GetResourceManager().GetObject(ResourceNames.GetString(2140067580), resourceCulture);
  }

  internal static Bitmap Image2()
  {
    return (Bitmap)GetResourceManager().GetObject(ResourceNames.GetString(2140067352), resourceCulture);
  }

  internal static Bitmap Image7()
  {
    return (Bitmap)GetResourceManager().GetObject(ResourceNames.GetString(2140067479), resourceCulture);
  }

  internal static Bitmap Image3()
  {
    return (Bitmap)GetResourceManager().GetObject(ResourceNames.GetString(2140067379), resourceCulture);
  }
}
