[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ImageResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORDABEX.Cluster.Common.SCADAWDC.LanguageResource", typeof(ImageResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
    
    internal static System.Drawing.Bitmap AbortEnabled {
        get {
            object obj = ResourceManager.GetObject("AbortEnabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap btnPageNext_Disable {
        get {
            object obj = ResourceManager.GetObject("btnPageNext_Disable", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap btnPageNext_Release {
        get {
            object obj = ResourceManager.GetObject("btnPageNext_Release", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Icon ButtonOff {
        get {
            object obj = ResourceManager.GetObject("ButtonOff", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ButtonOff1 {
        get {
            object obj = ResourceManager.GetObject("ButtonOff1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ButtonOn {
        get {
            object obj = ResourceManager.GetObject("ButtonOn", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Icon ButtonOn1 {
        get {
            object obj = ResourceManager.GetObject("ButtonOn1", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Clear_1 {
        get {
            object obj = ResourceManager.GetObject("Clear_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CommandSafetyInterlockDisabled {
        get {
            object obj = ResourceManager.GetObject("CommandSafetyInterlockDisabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Icon delete_1 {
        get {
            object obj = ResourceManager.GetObject("delete_1", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Bitmap DownEnabled {
        get {
            object obj = ResourceManager.GetObject("DownEnabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string GlobalConnectString {
        get {
            return ResourceManager.GetString("GlobalConnectString", resourceCulture);
        }
    }
    

    internal static System.Drawing.Bitmap leftEnabled {
        get {
            object obj = ResourceManager.GetObject("leftEnabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NoEnabled {
        get {
            object obj = ResourceManager.GetObject("NoEnabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    

    internal static System.Drawing.Bitmap OffEnabled {
        get {
            object obj = ResourceManager.GetObject("OffEnabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Icon OnLinePointChange_1 {
        get {
            object obj = ResourceManager.GetObject("OnLinePointChange_1", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap OnLinePointChange_2 {
        get {
            object obj = ResourceManager.GetObject("OnLinePointChange_2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap OnLinePointChange_empty {
        get {
            object obj = ResourceManager.GetObject("OnLinePointChange_empty", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    

    internal static System.Drawing.Bitmap reset1 {
        get {
            object obj = ResourceManager.GetObject("reset1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap resetEnabled {
        get {
            object obj = ResourceManager.GetObject("resetEnabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap rightDisabled {
        get {
            object obj = ResourceManager.GetObject("rightDisabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    

    internal static System.Drawing.Bitmap YesEnabled {
        get {
            object obj = ResourceManager.GetObject("YesEnabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    

    internal static System.Drawing.Icon clearremove {
        get {
            object obj = ResourceManager.GetObject("clearremove", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap GlobalCommandAbortNOEnabled {
        get {
            object obj = ResourceManager.GetObject("GlobalCommandAbortNOEnabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap GlobalCommandAbortYesDisabled {
        get {
            object obj = ResourceManager.GetObject("GlobalCommandAbortYesDisabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap GlobalCommandDownDisabled {
        get {
            object obj = ResourceManager.GetObject("GlobalCommandDownDisabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap GlobalCommandLeftDisabled {
        get {
            object obj = ResourceManager.GetObject("GlobalCommandLeftDisabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    

    internal static System.Drawing.Bitmap GlobalCommandNoEnabled {
        get {
            object obj = ResourceManager.GetObject("GlobalCommandNoEnabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap GlobalCommandResetDisabled {
        get {
            object obj = ResourceManager.GetObject("GlobalCommandResetDisabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap GlobalCommandResetEnabled {
        get {
            object obj = ResourceManager.GetObject("GlobalCommandResetEnabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap GlobalCommandRightDisabled {
        get {
            object obj = ResourceManager.GetObject("GlobalCommandRightDisabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap GlobalCommandUpEnabled {
        get {
            object obj = ResourceManager.GetObject("GlobalCommandUpEnabled", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Icon pageChange2 {
        get {
            object obj = ResourceManager.GetObject("pageChange2", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static System.Drawing.Bitmap pageOff {
        get {
            object obj = ResourceManager.GetObject("pageOff", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap pageOn {
        get {
            object obj = ResourceManager.GetObject("pageOn", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Icon remove_1 {
        get {
            object obj = ResourceManager.GetObject("remove_1", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap remove_2 {
        get {
            object obj = ResourceManager.GetObject("remove_2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
