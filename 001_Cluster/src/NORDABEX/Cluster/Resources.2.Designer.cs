namespace NORDABEX.Cluster {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Resources.ResourceManager GetResourceManager() {
            if ((resourceMan == null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringDecryptor.Decrypt(1569523421), typeof(Resources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static global::System.Globalization.CultureInfo GetCulture() {
            return resourceCulture;
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static void SetCulture(global::System.Globalization.CultureInfo value) {
            resourceCulture = value;
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage1() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523408), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage2() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523364), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage3() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523391), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Icon GetIcon1() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523377), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage4() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523333), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage5() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523345), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage6() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523297), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage7() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523317), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Icon GetIcon2() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523274), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage8() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523293), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static string GetText1() {
            return GetResourceManager().GetString(StringDecryptor.Decrypt(1569523280), resourceCulture);
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage9() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523236), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage10() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523250), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage11() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523200), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage12() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523692), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage13() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523683), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Icon GetIcon3() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523656), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Icon GetIcon4() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523651), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage14() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523670), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage15() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523627), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Icon GetIcon5() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523647), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage16() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523597), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage17() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523590), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage18() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523606), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage19() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523580), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage20() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523575), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage21() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523525), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage22() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523546), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage23() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523493), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage24() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523515), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage25() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523464), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Icon GetIcon6() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523485), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage26() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569523473), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage27() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569522916), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Icon GetIcon7() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569522936), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage28() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569522929), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static System.Drawing.Bitmap GetImage29() {
            object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(1569522881), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
