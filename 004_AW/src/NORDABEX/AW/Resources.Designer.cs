namespace NORDABEX.AW {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager GetResourceManager() {
            if ((resourceMan == null)) {
                resourceMan = new global::System.Resources.ResourceManager(StringTable.Get(-515720409), typeof(Resources).Assembly);
            }
            return resourceMan;
        }
        
        internal static global::System.Globalization.CultureInfo GetCulture() {
            return resourceCulture;
        }
        
        internal static void SetCulture(global::System.Globalization.CultureInfo value) {
            resourceCulture = value;
        }
        
        internal static System.Drawing.Bitmap Image01() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720358), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap Image02() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720369), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Icon Icon01() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720381), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Icon Icon02() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720329), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Bitmap Image03() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720348), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap Image04() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720304), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap Image05() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720313), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap Image06() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720266), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap Image07() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720280), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Icon Icon03() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720227), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Icon Icon04() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720240), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Bitmap Image08() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720252), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static string Text01() {
            return GetResourceManager().GetString(StringTable.Get(-515720203), resourceCulture);
        }
        
        internal static System.Drawing.Bitmap Image09() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720215), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Icon Icon05() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721189), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Icon Icon06() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721202), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Bitmap Image10() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721214), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Icon Icon07() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721164), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Icon Icon08() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721169), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Icon Icon09() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721181), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Icon Icon10() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721135), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Bitmap Image11() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721152), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap Image12() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721101), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Icon Icon11() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721119), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Icon Icon12() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721067), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Bitmap Image13() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721078), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap Image14() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721031), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Bitmap Image15() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721047), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static System.Drawing.Icon Icon13() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515720995), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Icon Icon14() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721002), resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
        
        internal static System.Drawing.Bitmap Image16() {
            object obj = GetResourceManager().GetObject(StringTable.Get(-515721016), resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
        
        internal static string ANY {
            get {
                return GetResourceManager().GetString("ANY", resourceCulture);
            }
        }
        
        internal static string AWARD_Contact {
            get {
                return GetResourceManager().GetString("AWARD_Contact", resourceCulture);
            }
        }
        
        internal static string AWARD_Entity {
            get {
                return GetResourceManager().GetString("AWARD_Entity", resourceCulture);
            }
        }
        
        internal static string AWARD_QSO {
            get {
                return GetResourceManager().GetString("AWARD_QSO", resourceCulture);
            }
        }
        
        internal static string MSG_PRESS_OK_TO_RESET_SELECTED_GRANTED_CODES {
            get {
                return GetResourceManager().GetString("MSG_PRESS_OK_TO_RESET_SELECTED_GRANTED_CODES", resourceCulture);
            }
        }
        
        internal static string RESET {
            get {
                return GetResourceManager().GetString("RESET", resourceCulture);
            }
        }
        
        internal static string TEXT_FOR {
            get {
                return GetResourceManager().GetString("TEXT_FOR", resourceCulture);
            }
        }
        
        internal static string WARNING_PLEASE_CHECK {
            get {
                return GetResourceManager().GetString("WARNING_PLEASE_CHECK", resourceCulture);
            }
        }
    }
}
