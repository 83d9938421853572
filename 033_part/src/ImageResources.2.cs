using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Drawing;

[GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {
    private static ResourceManager resourceManager;
    private static CultureInfo resourceCulture;
    internal ImageResources() {
    }
    internal static ResourceManager GetResourceManager() {
        if (resourceManager == null) {
            resourceManager = new ResourceManager(ResourceKeys.dje_z3UU6B6RA_ejd(-1069795898), typeof(ImageResources).Assembly);
        }
        return resourceManager;
    }
    internal static CultureInfo GetResourceCulture() {
        return resourceCulture;
    }
    internal static void SetResourceCulture(CultureInfo culture) {
        resourceCulture = culture;
    }
    internal static System.Drawing.Bitmap GetBitmap01() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069795885), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap02() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069795879), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap03() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069795865), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap04() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069795855), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap05() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069795963), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap06() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069795947), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap07() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069795925), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap08() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069795915), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap09() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796279), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Icon GetIcon01() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796262), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap10() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796246), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Icon GetIcon02() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796230), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap11() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796342), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap12() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796327), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap13() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796314), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap14() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796298), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap15() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796152), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap16() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796131), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap17() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796109), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap18() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796098), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap19() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796205), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap20() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796195), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap21() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796177), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap22() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069796172), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    internal static System.Drawing.Bitmap GetBitmap23() {
        System.Object obj = GetResourceManager().GetObject(ResourceKeys.dje_z3UU6B6RA_ejd(-1069795516), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
