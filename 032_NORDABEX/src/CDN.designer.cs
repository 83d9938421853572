/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
// 這個類別是自動建立的，透過如 ResGen 或 Visual Studio 這類工具。
// 若要新增或移除成員，請編輯 .ResX 檔，然後重新執行 ResGen
// (以 /str 作為命令選項)，或重建您的 VS 專案。
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal sealed class CDN {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal CDN() {
    }
    
    /// <summary>
    ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORDABEX.Storage.CDN", typeof(CDN).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }
    
    /// <summary>
    ///   覆寫目前執行緒的 CurrentUICulture 屬性，對
    ///   所有使用這個強型別資源類別的資源查閱執行
    ///   覆寫。
    /// </summary>
    internal static void SetCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }
    
    internal static System.Drawing.Bitmap GetBitmap1() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090327), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap2() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090541), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap3() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090531), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap4() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090553), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap5() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090511), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap6() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090501), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap7() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090523), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap8() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090513), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap9() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090471), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap10() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090493), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap11() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090483), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap12() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090441), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap13() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090463), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap14() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090453), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap15() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090155), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap16() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090145), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap17() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090167), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap18() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090125), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap19() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090115), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap20() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090137), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap21() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090095), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap22() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090085), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap23() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090107), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap24() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090061), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap25() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090079), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap26() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090065), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap27() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090275), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap28() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090293), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap29() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090247), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap30() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090265), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap31() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090219), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap32() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090209), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap33() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090231), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap34() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090189), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap35() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090179), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap36() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090201), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap37() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089903), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap38() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089893), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap39() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089915), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap40() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089905), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap41() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089863), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap42() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089885), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap43() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089875), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap44() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089833), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap45() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089855), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap46() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089845), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap47() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089803), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap48() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089793), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap49() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089815), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap50() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090029), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap51() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090019), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap52() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090041), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap53() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089999), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap54() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089989), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap55() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090011), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap56() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477090001), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap57() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089959), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap58() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089981), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap59() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089971), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap60() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089929), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap61() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089951), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap62() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477089937), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap63() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093731), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap64() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093749), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap65() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093703), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap66() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093721), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap67() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093675), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap68() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093693), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap69() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093647), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap70() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093633), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap71() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093651), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap72() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093861), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap73() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093879), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap74() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093833), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap75() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093855), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap76() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093845), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap77() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093803), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap78() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093793), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap79() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093815), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap80() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093773), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap81() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093763), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap82() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093785), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap83() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093487), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap84() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093477), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap85() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093499), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap86() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093489), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap87() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093447), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap88() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093469), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap89() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093459), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap90() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093417), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap91() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093439), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap92() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093429), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap93() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093387), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap94() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093377), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap95() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093399), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap96() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093613), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap97() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093603), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap98() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093625), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap99() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093583), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap100() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093573), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap101() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093595), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap102() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093585), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap103() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093543), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap104() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093565), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap105() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093555), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap106() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093513), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap107() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093535), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap108() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093525), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap109() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093227), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap110() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093217), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap111() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093239), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap112() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093197), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap113() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093187), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap114() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093209), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap115() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093167), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap116() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093157), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap117() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093179), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap118() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093169), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap119() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093127), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap120() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093149), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap121() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093139), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap122() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093353), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap123() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093375), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap124() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093365), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap125() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093323), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap126() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093313), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap127() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093335), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap128() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093293), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap129() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093283), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap130() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093305), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap131() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093263), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap132() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093253), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap133() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093275), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap134() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093265), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap135() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092967), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap136() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092989), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap137() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092979), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap138() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092937), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap139() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092959), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap140() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092949), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap141() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092907), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap142() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092897), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap143() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092919), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap144() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092877), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap145() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092867), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap146() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092889), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap147() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093103), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap148() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093093), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap149() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093115), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap150() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093105), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap151() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093063), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap152() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093085), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap153() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093075), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap154() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093033), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap155() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093055), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap156() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093045), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap157() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093003), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap158() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092993), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap159() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477093015), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap160() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092717), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap161() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092707), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap162() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092729), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap163() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092687), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap164() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092677), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap165() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092699), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap166() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092689), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap167() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092647), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap168() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092669), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap169() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092659), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap170() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092617), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap171() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092639), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap172() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092629), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap173() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092843), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap174() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092833), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap175() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092855), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap176() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092813), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap177() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092803), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap178() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092825), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap179() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092783), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap180() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092773), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap181() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092795), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap182() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092785), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap183() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092743), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap184() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092765), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap185() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092755), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap186() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092457), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap187() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092479), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap188() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092469), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap189() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092427), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap190() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092417), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap191() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092439), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap192() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092397), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap193() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092387), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap194() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092409), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap195() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092367), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap196() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092357), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap197() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092379), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap198() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092369), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap199() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092583), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap200() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092605), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap201() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092595), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap202() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092553), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap203() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092575), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap204() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092565), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap205() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092523), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap206() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092513), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap207() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092535), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap208() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092493), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap209() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092483), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap210() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092505), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap211() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092207), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap212() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092197), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap213() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092219), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap214() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092209), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap215() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092167), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap216() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092189), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap217() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092179), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap218() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092137), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap219() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092159), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap220() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092149), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap221() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092107), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap222() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092097), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap223() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092119), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap224() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092333), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap225() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092323), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap226() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092345), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap227() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092303), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap228() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092293), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap229() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092315), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap230() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092305), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap231() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092263), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap232() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092285), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap233() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092275), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap234() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092233), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap235() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092255), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap236() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092245), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap237() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091947), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap238() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091937), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap239() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091959), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap240() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091917), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap241() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091907), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap242() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091929), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap243() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091887), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap244() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091877), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap245() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091899), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap246() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091889), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap247() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091847), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap248() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091869), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap249() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091859), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap250() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092073), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap251() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092095), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap252() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092085), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap253() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092043), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap254() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092033), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap255() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092055), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap256() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092013), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap257() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092003), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap258() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477092025), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap259() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091983), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap260() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091973), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap261() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091995), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap262() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091985), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap263() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087591), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap264() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477091043), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap265() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087613), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap266() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087603), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap267() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087561), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap268() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087583), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap269() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087573), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap270() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087531), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap271() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087521), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap272() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087543), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap273() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087501), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap274() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087491), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap275() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087513), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap276() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087727), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap277() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087717), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap278() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087739), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap279() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087729), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap280() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087687), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap281() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087709), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap282() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087699), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap283() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087657), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap284() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087679), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap285() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087669), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap286() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087627), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap287() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087617), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap288() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087639), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap289() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087341), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap290() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087331), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap291() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087353), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap292() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087311), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap293() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087301), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap294() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087323), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap295() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087313), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap296() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087271), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap297() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087293), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap298() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087283), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap299() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087241), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap300() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087263), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap301() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087253), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap302() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087467), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap303() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087457), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap304() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087479), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap305() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087437), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap306() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087427), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap307() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087449), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap308() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087407), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap309() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087397), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap310() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087419), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap311() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087376), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap312() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087366), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap313() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087388), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap314() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087378), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap315() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087080), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap316() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087102), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap317() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087092), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap318() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087050), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap319() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087072), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap320() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087062), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap321() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087020), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap322() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087010), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap323() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087032), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap324() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086990), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap325() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086980), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap326() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087002), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap327() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087216), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap328() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087206), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap329() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087228), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap330() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087218), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap331() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087176), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap332() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087198), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap333() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087188), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap334() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087146), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap335() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087168), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap336() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087158), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap337() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087116), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap338() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087106), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap339() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477087128), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap340() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086830), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap341() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086820), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap342() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086842), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap343() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086800), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap344() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086790), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap345() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086812), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap346() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086802), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap347() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086756), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap348() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086774), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap349() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086728), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap350() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086746), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap351() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086956), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap352() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086974), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap353() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086928), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap354() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086914), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap355() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086932), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap356() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086886), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap357() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086904), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap358() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086858), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap359() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086876), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap360() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086574), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap361() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086592), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap362() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086578), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap363() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086532), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap364() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086550), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap365() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086504), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap366() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086522), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap367() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086476), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap368() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086494), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap369() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086704), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap370() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086690), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap371() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086708), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap372() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086662), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap373() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086680), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap374() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086634), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap375() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086652), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap376() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086606), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap377() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086624), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap378() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086610), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap379() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086308), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap380() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086326), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap381() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086280), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap382() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086298), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap383() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086252), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap384() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086270), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap385() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086224), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap386() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086210), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap387() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086228), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap388() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086438), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap389() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086456), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap390() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086410), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap391() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086428), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap392() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086382), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap393() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086400), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap394() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086386), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap395() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086340), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap396() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086358), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap397() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086060), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap398() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086050), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap399() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086072), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap400() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086030), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap401() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086020), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap402() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086042), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap403() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086000), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap404() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477085990), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap405() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086012), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap406() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086002), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap407() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477085960), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap408() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477085982), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap409() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477085972), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap410() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086186), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap411() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086208), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap412() {
        object obj = GetResourceManager().GetObject(ResourceKeys.GetString(-477086198), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
