#pragma warning disable 1591

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources() {
        }

		internal static global::System.Resources.ResourceManager GetResourceManager() {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager(a.dje_z3XQ7V2MN_ejd(-1483294246), typeof(Resources).Assembly);
                }
                return resourceMan;
        }
        
        /// <summary>
        ///   Returns the culture used for all resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo GetResourceCulture() {
                return resourceCulture;
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture) {
                resourceCulture = culture;
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapPrimary() {
                return ((System.Drawing.Bitmap)(GetResourceManager().GetObject(a.dje_z3XQ7V2MN_ejd(-1483294239), resourceCulture)));
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GetBitmapSecondary() {
                return ((System.Drawing.Bitmap)(GetResourceManager().GetObject(a.dje_z3XQ7V2MN_ejd(-1483294228), resourceCulture)));
        }
    }

#pragma warning restore 1591
