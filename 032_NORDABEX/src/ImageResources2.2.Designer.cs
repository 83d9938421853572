/// <summary>
///   一個強型別的資源類別，用以尋找當地語系化的字串等等。
/// </summary>
// 這個類別是自動產生的，用 StronglyTypedResourceBuilder
// 類別透過類似 ResGen 或 Visual Studio 的工具來建立。
// 若要加入或移除成員，請編輯您的 .ResX 檔，然後
// 重新執行 ResGen (以 /str 選項)，或重建 VS 專案。
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources2 {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ImageResources2() {
    }
    
    /// <summary>
    ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(((string)("NORDABEX.Server.Storage.Resource")), typeof(ImageResources2).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    ///   覆寫目前執行緒的 CurrentUICulture
    ///   屬性，對象為所有
    ///   使用此強類型資源類別的資源查閱。
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }

    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _3d_glasses_120px_cool_icons_set_vol_iii_joyholic {
        get {
            object obj = ResourceManager.GetObject("3d-glasses-120px-cool-icons-set-vol-iii-joyholic", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Add {
        get {
            object obj = ResourceManager.GetObject("Add", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Ambulance {
        get {
            object obj = ResourceManager.GetObject("Ambulance", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Check {
        get {
            object obj = ResourceManager.GetObject("Check", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Close {
        get {
            object obj = ResourceManager.GetObject("Close", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap ConfirmCancel {
        get {
            object obj = ResourceManager.GetObject("ConfirmCancel", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap ConfirmCheck {
        get {
            object obj = ResourceManager.GetObject("ConfirmCheck", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Data_Ok_24px_856032_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("Data-Ok-24px-856032_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Delete {
        get {
            object obj = ResourceManager.GetObject("Delete", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap EditImage {
        get {
            object obj = ResourceManager.GetObject("EditImage", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap First {
        get {
            object obj = ResourceManager.GetObject("First", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Last {
        get {
            object obj = ResourceManager.GetObject("Last", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Next {
        get {
            object obj = ResourceManager.GetObject("Next", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap No_leftclick {
        get {
            object obj = ResourceManager.GetObject("No_leftclick", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap noPermission {
        get {
            object obj = ResourceManager.GetObject("noPermission", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap noPermission1 {
        get {
            object obj = ResourceManager.GetObject("noPermission1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Ok {
        get {
            object obj = ResourceManager.GetObject("Ok", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Previous {
        get {
            object obj = ResourceManager.GetObject("Previous", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Print {
        get {
            object obj = ResourceManager.GetObject("Print", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Refresh {
        get {
            object obj = ResourceManager.GetObject("Refresh", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _00_4Y206HZHF_1248CCB {
        get {
            object obj = ResourceManager.GetObject("00_4Y206HZHF_1248CCB", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _128 {
        get {
            object obj = ResourceManager.GetObject("128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _12Z3R5363D_1600 {
        get {
            object obj = ResourceManager.GetObject("12Z3R5363D_1600", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _1129 {
        get {
            object obj = ResourceManager.GetObject("1129", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _1130 {
        get {
            object obj = ResourceManager.GetObject("1130", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _1131 {
        get {
            object obj = ResourceManager.GetObject("1131", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _1132 {
        get {
            object obj = ResourceManager.GetObject("1132", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _2778625 {
        get {
            object obj = ResourceManager.GetObject("2778625", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _2778626 {
        get {
            object obj = ResourceManager.GetObject("2778626", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _3643770 {
        get {
            object obj = ResourceManager.GetObject("3643770", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _3643771 {
        get {
            object obj = ResourceManager.GetObject("3643771", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _3643772 {
        get {
            object obj = ResourceManager.GetObject("3643772", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _3643773 {
        get {
            object obj = ResourceManager.GetObject("3643773", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _3643774 {
        get {
            object obj = ResourceManager.GetObject("3643774", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _3643775 {
        get {
            object obj = ResourceManager.GetObject("3643775", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _3643776 {
        get {
            object obj = ResourceManager.GetObject("3643776", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _3643777 {
        get {
            object obj = ResourceManager.GetObject("3643777", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _3643778 {
        get {
            object obj = ResourceManager.GetObject("3643778", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _4069489 {
        get {
            object obj = ResourceManager.GetObject("4069489", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _5901778_esfrtmber_easyicon_net2 {
        get {
            object obj = ResourceManager.GetObject("5901778_esfrtmber_easyicon.net2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _5901779_esfrtmber_easyicon_net2 {
        get {
            object obj = ResourceManager.GetObject("5901779_esfrtmber_easyicon.net2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _5901780_esfrtmber_easyicon_net2 {
        get {
            object obj = ResourceManager.GetObject("5901780_esfrtmber_easyicon.net2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _6106700_esfrtmber_easyicon_net2 {
        get {
            object obj = ResourceManager.GetObject("6106700_esfrtmber_easyicon.net2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _6801450_2POMO0WQ4_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("6801450_2POMO0WQ4_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _6801451_I4OE49IAU_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("6801451_I4OE49IAU_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7197201_I4OE49IAU_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7197201_I4OE49IAU_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7197209_I4OE49IAU_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7197209_I4OE49IAU_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7264508_Z1EJHR6VE_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7264508_Z1EJHR6VE_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7264523_Z1EJHR6VE_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7264523_Z1EJHR6VE_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7292213_3WCY8MCJ3_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7292213_3WCY8MCJ3_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7292620_57S385T7G_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7292620_57S385T7G_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7317651_3JI3J57KQ_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7317651_3JI3J57KQ_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7359840_TY7ZK4WTF_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7359840_TY7ZK4WTF_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7359853_TY7ZK4WTF_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7359853_TY7ZK4WTF_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7360348_TY7ZK4WTF_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7360348_TY7ZK4WTF_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7360349_TY7ZK4WTF_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7360349_TY7ZK4WTF_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7361427_TY7ZK4WTF_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7361427_TY7ZK4WTF_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _7361825_TY7ZK4WTF_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("7361825_TY7ZK4WTF_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _8088713_VMG60ZMBS_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("8088713_VMG60ZMBS_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _9674247_AFD23518_3B90_4451_88E0_21F396C69469 {
        get {
            object obj = ResourceManager.GetObject("9674247_AFD23518_3B90_4451_88E0_21F396C69469", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _9999119_2_HA9ZC0X3_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("9999119_2_HA9ZC0X3_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _9999214_HA9ZC0X3_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("9999214_HA9ZC0X3_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _9999253_HA9ZC0X3_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("9999253_HA9ZC0X3_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _9999533_I4PTKRCS6_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("9999533_I4PTKRCS6_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _9999569_I4PTKRCS6_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("9999569_I4PTKRCS6_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _9999571_I4PTKRCS6_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("9999571_I4PTKRCS6_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _0 {
        get {
            object obj = ResourceManager.GetObject("0", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _1 {
        get {
            object obj = ResourceManager.GetObject("1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _2 {
        get {
            object obj = ResourceManager.GetObject("2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _3 {
        get {
            object obj = ResourceManager.GetObject("3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _4 {
        get {
            object obj = ResourceManager.GetObject("4", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _5 {
        get {
            object obj = ResourceManager.GetObject("5", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _6 {
        get {
            object obj = ResourceManager.GetObject("6", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _8 {
        get {
            object obj = ResourceManager.GetObject("8", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _9 {
        get {
            object obj = ResourceManager.GetObject("9", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _10_792a3bf4a0cf5114698155237d74e7fd_access_to_fit_the_web_download_free_access_icon {
        get {
            object obj = ResourceManager.GetObject("10_792a3bf4a0cf5114698155237d74e7fd_access-to-fit-the-web-download-free-access-icon" +
                    "", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _79_79cae243778e39b6bc3f1b0c44009255_access {
        get {
            object obj = ResourceManager.GetObject("79_79cae243778e39b6bc3f1b0c44009255_access", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _87_874b07a78d8e67413c39bb0f5620d40c_access {
        get {
            object obj = ResourceManager.GetObject("87_874b07a78d8e67413c39bb0f5620d40c_access", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap _aaron_aaron_from_left {
        get {
            object obj = ResourceManager.GetObject("_aaron_aaron_from_left", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap abacus_128 {
        get {
            object obj = ResourceManager.GetObject("abacus-128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Abacus_copy_3_8_32 {
        get {
            object obj = ResourceManager.GetObject("Abacus-copy-3@8-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap abacus_transformer_full {
        get {
            object obj = ResourceManager.GetObject("abacus-transformer-full", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap abacus_transformer_full_1 {
        get {
            object obj = ResourceManager.GetObject("abacus-transformer-full (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap add {
        get {
            object obj = ResourceManager.GetObject("add", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Aho {
        get {
            object obj = ResourceManager.GetObject("Aho", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap ambulance__2_ {
        get {
            object obj = ResourceManager.GetObject("ambulance (2)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap apple_widget {
        get {
            object obj = ResourceManager.GetObject("apple-widget", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap arrow_pointing_right_32 {
        get {
            object obj = ResourceManager.GetObject("arrow-pointing-right-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap arrow_right_32 {
        get {
            object obj = ResourceManager.GetObject("arrow-right-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap arrow_right_32_1 {
        get {
            object obj = ResourceManager.GetObject("arrow-right-32 (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap arrow_right_32_2 {
        get {
            object obj = ResourceManager.GetObject("arrow-right-32 (2)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap arrow_right_32_3 {
        get {
            object obj = ResourceManager.GetObject("arrow-right-32 (3)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap arrow_right_32_4 {
        get {
            object obj = ResourceManager.GetObject("arrow-right-32 (4)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Axe_1 {
        get {
            object obj = ResourceManager.GetObject("Axe-1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap backspace_512_addcaa870bf056ea79e0049c1e3c8ed {
        get {
            object obj = ResourceManager.GetObject("backspace_512_addcaa870bf056ea79e0049c1e3c8edf", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap barcode {
        get {
            object obj = ResourceManager.GetObject("barcode", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Bastet {
        get {
            object obj = ResourceManager.GetObject("Bastet", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap battery_2 {
        get {
            object obj = ResourceManager.GetObject("battery-2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap bee_20200711183616744 {
        get {
            object obj = ResourceManager.GetObject("bee-20200711183616744", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap bell_bye_128px_1178405_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("bell-bye-128px-1178405_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap bell_wifi_128px_1178404_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("bell-wifi-128px-1178404_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap birth_128px_1178632_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("birth-128px-1178632_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap birthday_cake_32 {
        get {
            object obj = ResourceManager.GetObject("birthday-cake-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap birthday_cake_32_2 {
        get {
            object obj = ResourceManager.GetObject("birthday-cake-32 (2)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap boy_man_icon_829188_128 {
        get {
            object obj = ResourceManager.GetObject("boy-man-icon-829188-128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap calendar_128px_1178626_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("calendar-128px-1178626_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap card_font_awesome_by_dtafalonso_base {
        get {
            object obj = ResourceManager.GetObject("card-font-awesome-by-dtafalonso-base", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Chain_32 {
        get {
            object obj = ResourceManager.GetObject("Chain-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Chart_LINE_share_32 {
        get {
            object obj = ResourceManager.GetObject("Chart_LINE_share_32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap chat_32 {
        get {
            object obj = ResourceManager.GetObject("chat-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap chat_32_1 {
        get {
            object obj = ResourceManager.GetObject("chat-32 (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap check {
        get {
            object obj = ResourceManager.GetObject("check", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Clock_icon_32 {
        get {
            object obj = ResourceManager.GetObject("Clock-icon-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Cloud_Graph_1 {
        get {
            object obj = ResourceManager.GetObject("Cloud-Graph", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap collapse_128px_1178411_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("collapse-128px-1178411_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap contacts_128px_1178249_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("contacts-128px-1178249_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Copy_and_Paste_32 {
        get {
            object obj = ResourceManager.GetObject("Copy-and-Paste-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Copy_icon_32 {
        get {
            object obj = ResourceManager.GetObject("Copy_icon_32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap cute_people_1 {
        get {
            object obj = ResourceManager.GetObject("cute_people (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap cute_people_2 {
        get {
            object obj = ResourceManager.GetObject("cute_people (2)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap cute_people_3 {
        get {
            object obj = ResourceManager.GetObject("cute_people (3)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap cute_people_5 {
        get {
            object obj = ResourceManager.GetObject("cute_people (5)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap cute_people_6 {
        get {
            object obj = ResourceManager.GetObject("cute_people (6)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap cute_people_7 {
        get {
            object obj = ResourceManager.GetObject("cute_people (7)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap cute_people_8 {
        get {
            object obj = ResourceManager.GetObject("cute_people (8)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap delete {
        get {
            object obj = ResourceManager.GetObject("delete", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap delete_from_trash_128px_1178253_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("delete-from-trash-128px-1178253_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap diet_128px_1178629_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("diet-128px-1178629_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap doctor_icon_829196_128 {
        get {
            object obj = ResourceManager.GetObject("doctor-icon-829196-128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap dog_icon_128x128 {
        get {
            object obj = ResourceManager.GetObject("dog-icon-128x128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap dog_icon_32x32 {
        get {
            object obj = ResourceManager.GetObject("dog-icon-32x32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap done_128px_1178412_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("done-128px-1178412_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap dress_app_32 {
        get {
            object obj = ResourceManager.GetObject("dress_app-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap dress_app_32_1 {
        get {
            object obj = ResourceManager.GetObject("dress_app-32 (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Edit_Icon_2 {
        get {
            object obj = ResourceManager.GetObject("Edit_Icon_2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Edit_Icon_2_1 {
        get {
            object obj = ResourceManager.GetObject("Edit_Icon_2 (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Envelope_32 {
        get {
            object obj = ResourceManager.GetObject("Envelope-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap excel_128px_1178429_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("excel-128px-1178429_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap exclamation_128px_1178413_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("exclamation-128px-1178413_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap file_128px_1178255_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("file-128px-1178255_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap filter_and_sort_128px_1178633_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("filter-and-sort-128px-1178633_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap find_128px_1178427_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("find-128px-1178427_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap fire_128px_1178415_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("fire-128px-1178415_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap folder_128px_1178257_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("folder-128px-1178257_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap frame_128px_1178431_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("frame-128px-1178431_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap fried_128px_1178635_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("fried-128px-1178635_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap gear_product_icon_1360 {
        get {
            object obj = ResourceManager.GetObject("gear-product-icon-1360", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap gem {
        get {
            object obj = ResourceManager.GetObject("gem", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Get_started_32 {
        get {
            object obj = ResourceManager.GetObject("Get_started-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap girl_icon_829180_128 {
        get {
            object obj = ResourceManager.GetObject("girl-icon-829180-128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap global_128px_1178259_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("global-128px-1178259_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Graph_32 {
        get {
            object obj = ResourceManager.GetObject("Graph-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap graph_animal_128px_1178637_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("graph-animal-128px-1178637_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap hamburguer_menu_32 {
        get {
            object obj = ResourceManager.GetObject("hamburguer_menu-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Health_Health_App_app_iha2yyu0 {
        get {
            object obj = ResourceManager.GetObject("Health_Health_App_app_iha2yyu0", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap heart_icon_16 {
        get {
            object obj = ResourceManager.GetObject("heart_icon-16", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Hello_2 {
        get {
            object obj = ResourceManager.GetObject("Hello-2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap hospital_64px_1178245_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("hospital-64px-1178245_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap IC_菜單_Menu {
        get {
            object obj = ResourceManager.GetObject("IC_菜單-Menu", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap id_id {
        get {
            object obj = ResourceManager.GetObject("id-id", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap image_128px_1178628_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("image-128px-1178628_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Image_32 {
        get {
            object obj = ResourceManager.GetObject("Image-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap image_browser_32 {
        get {
            object obj = ResourceManager.GetObject("image-browser-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap image_png_32 {
        get {
            object obj = ResourceManager.GetObject("image-png-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap IMG_5978 {
        get {
            object obj = ResourceManager.GetObject("IMG_5978", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap import_128px_1178423_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("import-128px-1178423_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap information_1323 {
        get {
            object obj = ResourceManager.GetObject("information-1323", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap information_circled_icon_32 {
        get {
            object obj = ResourceManager.GetObject("information-circled-icon-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap integration_128px_1178621_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("integration-128px-1178621_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap KIOSK {
        get {
            object obj = ResourceManager.GetObject("KIOSK", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Late {
        get {
            object obj = ResourceManager.GetObject("Late", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap letter_иван {
        get {
            object obj = ResourceManager.GetObject("letter-иван", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap link_128px_1178414_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("link-128px-1178414_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Load_32 {
        get {
            object obj = ResourceManager.GetObject("Load-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap location_icon_32 {
        get {
            object obj = ResourceManager.GetObject("location-icon-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Location_pin_32 {
        get {
            object obj = ResourceManager.GetObject("Location_pin_32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap locker__2_ {
        get {
            object obj = ResourceManager.GetObject("locker (2)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap lock__1_ {
        get {
            object obj = ResourceManager.GetObject("lock (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap log_output_64px_1178416_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("log-output-64px-1178416_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap login {
        get {
            object obj = ResourceManager.GetObject("login", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap login_128 {
        get {
            object obj = ResourceManager.GetObject("login-128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap logo {
        get {
            object obj = ResourceManager.GetObject("logo", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Long_Arrow_Right {
        get {
            object obj = ResourceManager.GetObject("Long_Arrow_Right", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap luggage_512px_1178585_easyicon_net_2 {
        get {
            object obj = ResourceManager.GetObject("luggage-512px-1178585_easyicon.net@2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap magnifier_magnifier2021060990254720_82711 {
        get {
            object obj = ResourceManager.GetObject("magnifier--magnifier2021060990254720-82711", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap map_128px_1178422_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("map-128px-1178422_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap maximize_128px_1178417_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("maximize-128px-1178417_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap message_32 {
        get {
            object obj = ResourceManager.GetObject("message-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap message_32_1 {
        get {
            object obj = ResourceManager.GetObject("message-32 (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap microphone_32 {
        get {
            object obj = ResourceManager.GetObject("microphone-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Money_Quote_32 {
        get {
            object obj = ResourceManager.GetObject("Money_Quote_32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap muscle_128px_1178630_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("muscle-128px-1178630_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap new_128px_1178419_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("new-128px-1178419_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap newspaper_icon_32 {
        get {
            object obj = ResourceManager.GetObject("newspaper-icon-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap load_128px_1178620_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("open-128px-1178620_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap orange_juice {
        get {
            object obj = ResourceManager.GetObject("orange-juice", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Order_Icon {
        get {
            object obj = ResourceManager.GetObject("Order_Icon", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Orders__1_ {
        get {
            object obj = ResourceManager.GetObject("Orders (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap open_128px_1178261_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("open-128px-1178261_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap paragraph_3_128 {
        get {
            object obj = ResourceManager.GetObject("paragraph-3-128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap parking_30px_1178565_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("parking-30px-1178565_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap password {
        get {
            object obj = ResourceManager.GetObject("password", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Paste_32 {
        get {
            object obj = ResourceManager.GetObject("Paste-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap pexels_linne_ulenaers_1619654 {
        get {
            object obj = ResourceManager.GetObject("pexels-linne-ulenaers-1619654", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap pill_64px_1178253_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("pill-64px-1178253_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap plus {
        get {
            object obj = ResourceManager.GetObject("plus", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap plussign {
        get {
            object obj = ResourceManager.GetObject("plussign", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap power_32 {
        get {
            object obj = ResourceManager.GetObject("power-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap press_128px_1178421_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("press-128px-1178421_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap printer_icon_32 {
        get {
            object obj = ResourceManager.GetObject("printer-icon-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap project {
        get {
            object obj = ResourceManager.GetObject("project", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap quote_512x512 {
        get {
            object obj = ResourceManager.GetObject("quote-512x512", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Reply_all {
        get {
            object obj = ResourceManager.GetObject("Reply_all", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap restore_64px_1178268_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("restore-64px-1178268_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap restore_icon_ {
        get {
            object obj = ResourceManager.GetObject("restore_icon_", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap restore_page_512px_804064_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("restore-page-512px-804064_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Revert_32 {
        get {
            object obj = ResourceManager.GetObject("Revert-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap robot_icon_92215 {
        get {
            object obj = ResourceManager.GetObject("robot-icon-92215", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap roller_coaster_500px_1178585_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("roller-coaster-500px-1178585_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap rotation_128px_1178424_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("rotation-128px-1178424_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap runner {
        get {
            object obj = ResourceManager.GetObject("runner", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap running {
        get {
            object obj = ResourceManager.GetObject("running", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap running_2 {
        get {
            object obj = ResourceManager.GetObject("running-2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap running_futari_512 {
        get {
            object obj = ResourceManager.GetObject("running-futari-512", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap SanJose_Badge_RGB {
        get {
            object obj = ResourceManager.GetObject("SanJose_Badge_RGB", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap save_footer {
        get {
            object obj = ResourceManager.GetObject("save-footer", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap search_128px_1178260_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("search-128px-1178260_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Search_32 {
        get {
            object obj = ResourceManager.GetObject("Search-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Search_magnifier_interface_symbol_32 {
        get {
            object obj = ResourceManager.GetObject("Search-magnifier-interface-symbol_32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap select_128px_1178622_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("select-128px-1178622_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap select_icon_32 {
        get {
            object obj = ResourceManager.GetObject("select-icon-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Select_icon_32_1 {
        get {
            object obj = ResourceManager.GetObject("Select_icon_32 (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap select_icon_64 {
        get {
            object obj = ResourceManager.GetObject("select-icon-64", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap sell_128px_1178427_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("sell-128px-1178427_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Settings_Gears_3_32__1_ {
        get {
            object obj = ResourceManager.GetObject("Settings_Gears_3_32 (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap share_128px_1178414_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("share-128px-1178414_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Share_32 {
        get {
            object obj = ResourceManager.GetObject("Share-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Shield_icon_32 {
        get {
            object obj = ResourceManager.GetObject("Shield_icon_32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap show_64px_1178542_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("show-64px-1178542_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap sign_icon_829219_128 {
        get {
            object obj = ResourceManager.GetObject("sign-icon-829219-128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap sign_icon_829219_128_1 {
        get {
            object obj = ResourceManager.GetObject("sign-icon-829219-128 (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Single_Grid_1442483 {
        get {
            object obj = ResourceManager.GetObject("Single_Grid_1442483", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap size_64px_1178273_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("size-64px-1178273_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Size_icon_ {
        get {
            object obj = ResourceManager.GetObject("Size_icon_", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap sleep_64px_1178265_easyicon_net_2 {
        get {
            object obj = ResourceManager.GetObject("sleep-64px-1178265_easyicon.net@2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap software_128px_1178620_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("software-128px-1178620_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap spa_64px_1178250_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("spa-64px-1178250_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap star {
        get {
            object obj = ResourceManager.GetObject("star", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap stethoscope_64px_1178631_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("stethoscope-64px-1178631_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap sun {
        get {
            object obj = ResourceManager.GetObject("sun", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap switch_128px_1178429_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("switch-128px-1178429_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap synchronization_128px_1178641_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("synchronization-128px-1178641_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Table_512x512 {
        get {
            object obj = ResourceManager.GetObject("Table-512x512", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap talking_person_98045 {
        get {
            object obj = ResourceManager.GetObject("talking-person_98045", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap target {
        get {
            object obj = ResourceManager.GetObject("target", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap tax_129643 {
        get {
            object obj = ResourceManager.GetObject("tax-129643", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Text {
        get {
            object obj = ResourceManager.GetObject("Text", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap text_128 {
        get {
            object obj = ResourceManager.GetObject("text-128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap text_256 {
        get {
            object obj = ResourceManager.GetObject("text-256", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap text_file_32 {
        get {
            object obj = ResourceManager.GetObject("text-file-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Text_icon_32_32 {
        get {
            object obj = ResourceManager.GetObject("Text-icon-32-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap text_message_128px_1178275_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("text-message-128px-1178275_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap text_message_128px_1178275_easyicon_net_1 {
        get {
            object obj = ResourceManager.GetObject("text-message-128px-1178275_easyicon.net (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap text_messages_32 {
        get {
            object obj = ResourceManager.GetObject("text-messages-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Text_size_icon {
        get {
            object obj = ResourceManager.GetObject("Text_size_icon", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Text_size_icon_1 {
        get {
            object obj = ResourceManager.GetObject("Text_size_icon (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap theatre_200px_1178586_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("theatre-200px-1178586_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap theater_128px_1178418_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("theater-128px-1178418_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap tool_1 {
        get {
            object obj = ResourceManager.GetObject("tool-1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap translator__3_ {
        get {
            object obj = ResourceManager.GetObject("translator (3)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Trash_Picture_32 {
        get {
            object obj = ResourceManager.GetObject("Trash_Picture_32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap trash3_icon_32 {
        get {
            object obj = ResourceManager.GetObject("trash3-icon_32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap user__1_ {
        get {
            object obj = ResourceManager.GetObject("user (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap Users_16 {
        get {
            object obj = ResourceManager.GetObject("Users-16", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap view_128px_1178423_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("view-128px-1178423_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap visa_icon_128 {
        get {
            object obj = ResourceManager.GetObject("visa_icon_128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap vote_668072 {
        get {
            object obj = ResourceManager.GetObject("vote-668072", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap waiter_music_waiter_128px_1142651_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("waiter-music-waiter-128px-1142651_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap water_1 {
        get {
            object obj = ResourceManager.GetObject("water-1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap webdesign {
        get {
            object obj = ResourceManager.GetObject("webdesign", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap word_128px_1178635_easyicon_net {
        get {
            object obj = ResourceManager.GetObject("word-128px-1178635_easyicon.net", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap X_32 {
        get {
            object obj = ResourceManager.GetObject("X-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap yakitori_80050 {
        get {
            object obj = ResourceManager.GetObject("yakitori_80050", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    /// <summary>
    ///   類似 System.Drawing.Bitmap 的 Bitmap 的查閱。
    /// </summary>
    internal static System.Drawing.Bitmap YouTube_wisp_pink_shadow_64 {
        get {
            object obj = ResourceManager.GetObject("YouTube_wisp_pink_shadow_64", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
