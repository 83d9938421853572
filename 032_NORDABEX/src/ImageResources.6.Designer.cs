/// <summary>
///   一個強類型資源類別，用於查詢當地語系化的字串等等。
/// </summary>
// 這個類別是自動產生的，其透過 StronglyTypedResourceBuilder
// 類別透過類似 ResGen 或 Visual Studio 的工具來產生。
// 若要加入或移除成員，請編輯 .ResX 檔，然後重新執行 ResGen
// (以 /str 作為命令選項)，或重建 VS 專案。
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal ImageResources() {
    }
    
    /// <summary>
    ///   傳回這個類別使用的快取 ResourceManager 執行個體。
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceKeys.GetString(1911558194), typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    /// <summary>
    ///   傳回用於所有資源查閱的文化特性。
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }
    
    /// <summary>
    ///   設定用於所有資源查閱的文化特性。
    /// </summary>
    internal static void SetCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }
    
    internal static System.Drawing.Bitmap Icon001() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558201), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon002() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558187), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon003() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558237), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon004() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558223), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon005() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558257), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon006() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558243), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon007() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558549), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon008() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558535), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon009() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558537), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon010() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558587), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon011() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558573), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon012() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558623), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon013() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558593), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon014() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558643), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon015() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558629), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon016() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558423), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon017() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558425), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon018() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558411), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon019() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558461), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon020() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558447), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon021() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558481), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon022() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558467), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon023() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558517), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon024() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558499), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon025() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561873), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon026() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561871), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon027() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561917), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon028() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561899), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon029() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561945), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon030() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561975), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon031() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561957), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon032() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561751), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon033() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561753), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon034() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561739), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon035() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561789), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon036() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561775), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon037() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561809), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon038() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561795), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon039() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561845), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon040() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561831), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon041() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561833), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon042() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562139), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon043() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562125), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon044() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562175), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon045() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562145), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon046() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562195), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon047() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562181), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon048() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562231), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon049() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562233), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon050() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562219), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon051() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562013), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon052() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561999), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon053() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562033), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon054() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562019), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon055() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562069), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon056() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562055), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon057() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562057), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon058() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562107), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon059() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562093), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon060() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561375), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon061() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561345), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon062() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561407), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon063() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561389), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon064() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561435), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon065() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561417), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon066() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561447), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon067() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561237), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon068() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561219), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon069() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561265), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon070() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561263), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon071() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561309), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon072() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561291), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon073() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561337), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon074() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561623), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon075() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561625), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon076() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561611), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon077() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561661), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon078() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561647), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon079() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561681), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon080() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561667), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon081() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561717), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon082() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561703), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon083() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561705), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon084() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561499), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon085() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561485), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon086() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561535), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon087() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561505), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon088() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561555), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon089() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561541), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon090() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561591), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon091() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561593), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon092() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561579), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon093() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560861), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon094() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560847), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon095() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560881), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon096() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560867), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon097() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560917), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon098() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560903), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon099() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560905), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon100() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560955), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon101() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560941), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon102() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560735), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon103() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560705), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon104() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560755), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon105() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560741), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon106() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560791), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon107() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560793), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon108() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560779), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon109() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560829), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon110() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560815), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon111() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561105), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon112() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561091), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon113() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561141), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon114() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561127), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon115() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561129), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon116() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561179), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon117() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561165), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon118() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561215), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon119() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561185), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon120() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560979), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon121() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560965), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon122() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561015), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon123() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561017), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon124() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561003), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon125() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561053), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon126() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561039), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon127() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561073), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon128() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911561059), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon129() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560341), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon130() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560327), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon131() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560329), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon132() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560379), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon133() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560365), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon134() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560415), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon135() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560385), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon136() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560435), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon137() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560421), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon138() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560215), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon139() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560217), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon140() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560203), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon141() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560253), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon142() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560239), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon143() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560273), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon144() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560259), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon145() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560309), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon146() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560295), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon147() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560297), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon148() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560603), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon149() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560589), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon150() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560639), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon151() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560609), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon152() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560659), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon153() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560645), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon154() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560695), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon155() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560697), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon156() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560683), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon157() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560477), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon158() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560463), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon159() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560497), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon160() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560483), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon161() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560533), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon162() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560519), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon163() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560521), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon164() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560571), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon165() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560557), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon166() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563935), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon167() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563905), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon168() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563955), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon169() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563941), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon170() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563991), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon171() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563993), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon172() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563979), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon173() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564029), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon174() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564015), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon175() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563793), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon176() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563779), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon177() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563829), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon178() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563815), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon179() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563817), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon180() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563867), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon181() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563853), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon182() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563903), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon183() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563873), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon184() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564179), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon185() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564165), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon186() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564215), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon187() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564217), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon188() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564203), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon189() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564253), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon190() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564239), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon191() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564273), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon192() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564259), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon193() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564053), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon194() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564039), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon195() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564041), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon196() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564091), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon197() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564077), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon198() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564127), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon199() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564097), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon200() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564147), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon201() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564133), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon202() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563415), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon203() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563417), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon204() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563403), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon205() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563453), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon206() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563439), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon207() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563473), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon208() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563459), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon209() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563509), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon210() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563495), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon211() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563497), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon212() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563291), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon213() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563277), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon214() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563327), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon215() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563297), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon216() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563347), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon217() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563333), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon218() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563383), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon219() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563385), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon220() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563371), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon221() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563677), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon222() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563663), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon223() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563697), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon224() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563683), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon225() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563733), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon226() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563719), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon227() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563721), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon228() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563771), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon229() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563757), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon230() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563551), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon231() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563521), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon232() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563571), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon233() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563557), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon234() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563607), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon235() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563609), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon236() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563595), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon237() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563645), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon238() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563631), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon239() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562897), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon240() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562883), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon241() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562933), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon242() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562919), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon243() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562921), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon244() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562971), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon245() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562957), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon246() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563007), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon247() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562977), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon248() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562771), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon249() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562757), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon250() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562807), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon251() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562809), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon252() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562795), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon253() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562845), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon254() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562831), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon255() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562865), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon256() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562851), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon257() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563157), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon258() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563143), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon259() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563145), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon260() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563195), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon261() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563181), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon262() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563231), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon263() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563201), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon264() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911555561), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon265() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563251), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon266() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563237), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon267() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563031), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon268() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563033), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon269() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563019), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon270() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563069), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon271() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563055), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon272() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563089), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon273() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563075), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon274() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563125), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon275() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563111), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon276() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911563113), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon277() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562395), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon278() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562381), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon279() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562431), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon280() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562401), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon281() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562451), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon282() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562437), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon283() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562487), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon284() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562489), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon285() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562475), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon286() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562269), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon287() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562255), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon288() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562289), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon289() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562275), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon290() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562325), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon291() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562311), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon292() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562313), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon293() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562363), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon294() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562349), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon295() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562655), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon296() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562625), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon297() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562675), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon298() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562661), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon299() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562711), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon300() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562713), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon301() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562699), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon302() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562749), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon303() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562735), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon304() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562513), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon305() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562499), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon306() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562549), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon307() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562535), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon308() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562537), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon309() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562587), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon310() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562573), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon311() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562620), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon312() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911562606), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon313() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565968), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon314() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565954), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon315() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566004), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon316() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565990), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon317() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565992), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon318() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566042), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon319() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566028), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon320() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566078), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon321() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566048), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon322() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565842), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon323() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565828), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon324() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565878), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon325() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565880), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon326() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565866), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon327() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565916), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon328() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565902), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon329() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565936), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon330() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565922), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon331() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566228), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon332() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566214), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon333() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566216), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon334() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566266), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon335() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566252), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon336() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566302), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon337() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566272), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon338() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566322), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon339() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566308), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon340() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566102), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon341() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566104), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon342() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566090), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon343() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566140), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon344() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566126), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon345() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566160), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon346() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566146), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon347() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566192), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon348() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911566190), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon349() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565468), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon350() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565450), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon351() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565496), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon352() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565526), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon353() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565508), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon354() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565554), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon355() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565536), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon356() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565342), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon357() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565324), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon358() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565370), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon359() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565352), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon360() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565382), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon361() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565428), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon362() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565410), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon363() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565712), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon364() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565710), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon365() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565756), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon366() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565738), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon367() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565784), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon368() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565814), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon369() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565796), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon370() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565586), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon371() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565568), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon372() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565630), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon373() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565612), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon374() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565658), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon375() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565640), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon376() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565670), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon377() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564948), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon378() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564930), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon379() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564976), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon380() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564974), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon381() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565020), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon382() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565002), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon383() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565048), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon384() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564822), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon385() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564804), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon386() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564850), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon387() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564832), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon388() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564894), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon389() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564876), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon390() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564922), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon391() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564904), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon392() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565190), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon393() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565236), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon394() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565218), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon395() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565264), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon396() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565262), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon397() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565296), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon398() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565282), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon399() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565076), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon400() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565062), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon401() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565064), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon402() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565114), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon403() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565100), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon404() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565150), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon405() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565120), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon406() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565170), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon407() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911565156), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon408() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564438), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon409() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564440), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon410() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564426), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon411() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564476), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Icon412() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911564462), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
