using System.Drawing;

namespace NORDABEX.VOACAP
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal sealed partial class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("UNREADABLE_RESOURCE_BASENAME", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static System.Globalization.CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        internal static System.Drawing.Bitmap Image1 => (System.Drawing.Bitmap)ResourceManager.GetObject("UNREADABLE_RESOURCE_1", resourceCulture);

        internal static System.Drawing.Bitmap Image2 => (System.Drawing.Bitmap)ResourceManager.GetObject("UNREADABLE_RESOURCE_2", resourceCulture);

        internal static System.Drawing.Bitmap Image3 => (System.Drawing.Bitmap)ResourceManager.GetObject("UNREADABLE_RESOURCE_3", resourceCulture);

        internal static System.Drawing.Bitmap Image4 => (System.Drawing.Bitmap)ResourceManager.GetObject("UNREADABLE_RESOURCE_4", resourceCulture);

        internal static System.Drawing.Bitmap Image5 => (System.Drawing.Bitmap)ResourceManager.GetObject("UNREADABLE_RESOURCE_5", resourceCulture);

        internal static System.Drawing.Bitmap Image6 => (System.Drawing.Bitmap)ResourceManager.GetObject("UNREADABLE_RESOURCE_6", resourceCulture);

        internal static System.Drawing.Bitmap Image7 => (System.Drawing.Bitmap)ResourceManager.GetObject("UNREADABLE_RESOURCE_7", resourceCulture);
    }
}
