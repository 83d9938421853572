using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
namespace NORDABEX.CHRON
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    internal sealed class LocalizedResources
    {
        private static ResourceManager resourceManager;

        private static CultureInfo culture;

        internal LocalizedResources()
        {
        }

        internal static ResourceManager GetResourceManager()
        {
            if (resourceManager == null)
            {
                resourceManager = new ResourceManager(NORDABEX.CHRON.EncryptedStrings.Get(42740854), typeof(LocalizedResources).Assembly);
            }
            return resourceManager;
        }

        internal static CultureInfo GetCulture()
        {
            return culture;
        }

        internal static void SetCulture(CultureInfo value)
        {
            culture = value;
        }

        internal static Bitmap GetFirstImage()
        {
            return (Bitmap)GetResourceManager().GetObject(NORDABEX.CHRON.EncryptedStrings.Get(42740861), culture);
        }

        internal static Bitmap GetSecondImage()
        {
            return (Bitmap)GetResourceManager().GetObject(NORDABEX.CHRON.EncryptedStrings.Get(42740843), culture);
        }
    }
}
