[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources2 {
    
    private static global::System.Resources.ResourceManager resourceManager;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal Resources2() {
    }

    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if ((resourceManager == null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(a.dje_zCL5KMVKY_ejd(-812127931), typeof(Resources2).Assembly);
            resourceManager = temp;
        }
        return resourceManager;
    }

    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }

    internal static void SetCulture(global::System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }

    internal static System.IO.UnmanagedMemoryStream GetStream01() {
        return GetResourceManager().GetStream(a.dje_zCL5KMVKY_ejd(-812127878), resourceCulture);
    }

    internal static System.IO.UnmanagedMemoryStream GetStream02() {
        return GetResourceManager().GetStream(a.dje_zCL5KMVKY_ejd(-812127887), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap01() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127896), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.IO.UnmanagedMemoryStream GetStream03() {
        return GetResourceManager().GetStream(a.dje_zCL5KMVKY_ejd(-812127970), resourceCulture);
    }

    internal static System.IO.UnmanagedMemoryStream GetStream04() {
        return GetResourceManager().GetStream(a.dje_zCL5KMVKY_ejd(-812127979), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap02() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127988), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.IO.UnmanagedMemoryStream GetStream05() {
        return GetResourceManager().GetStream(a.dje_zCL5KMVKY_ejd(-812127998), resourceCulture);
    }

    internal static System.IO.UnmanagedMemoryStream GetStream06() {
        return GetResourceManager().GetStream(a.dje_zCL5KMVKY_ejd(-812127943), resourceCulture);
    }

    internal static System.IO.UnmanagedMemoryStream GetStream07() {
        return GetResourceManager().GetStream(a.dje_zCL5KMVKY_ejd(-812127952), resourceCulture);
    }

    internal static System.IO.UnmanagedMemoryStream GetStream08() {
        return GetResourceManager().GetStream(a.dje_zCL5KMVKY_ejd(-812127961), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap03() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127778), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap04() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127791), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap05() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127803), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap06() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127750), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap07() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127762), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap08() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127772), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap09() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127847), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon01() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127859), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap10() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127809), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon02() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812125508), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon03() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127825), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap11() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127837), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap12() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126643), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap13() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126600), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap14() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126614), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap15() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126698), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap16() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126718), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap17() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126670), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap18() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126684), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap19() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126505), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap20() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126517), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap21() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126465), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap22() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126480), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap23() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126495), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap24() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126573), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap25() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126589), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap26() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126541), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap27() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126556), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap28() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126377), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap29() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126387), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap30() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126400), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap31() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126350), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap32() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126363), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap33() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126441), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap34() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126454), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap35() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126403), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon04() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126422), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon05() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126241), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap36() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126253), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap37() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126265), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap38() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126218), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap39() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126232), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap40() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126312), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap41() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126328), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap42() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126280), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString01() {
        return GetResourceManager().GetString(a.dje_zCL5KMVKY_ejd(-812126291), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap43() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126303), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap44() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127147), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap45() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127165), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap46() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127123), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap47() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127203), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap48() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127217), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap49() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127175), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap50() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127189), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap51() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127017), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon06() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127039), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap52() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126994), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon07() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127078), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap53() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127094), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap54() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127047), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap55() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812127062), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon08() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126891), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap56() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126908), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap57() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126862), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon09() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812125184), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap58() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126876), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap59() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126956), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap60() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126966), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap61() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126913), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap62() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126923), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap63() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126940), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap64() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126759), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon10() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126769), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon11() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126780), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap65() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126728), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap66() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126740), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap67() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126817), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap68() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126830), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap69() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812126797), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap70() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129698), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap71() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129717), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap72() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129665), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap73() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129676), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap74() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129765), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon12() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129783), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon13() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129733), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap75() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129748), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap76() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129760), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap77() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129578), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap78() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129587), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap79() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129596), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap80() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129543), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap81() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129557), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap82() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129637), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap83() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129659), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap84() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129614), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap85() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129624), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap86() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129453), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap87() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129413), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap88() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129432), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap89() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129509), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap90() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129522), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap91() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129535), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap92() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129482), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap93() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129500), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap94() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129322), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap95() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129336), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap96() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129287), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon14() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129299), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap97() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129311), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap98() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129389), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap99() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129401), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap100() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129358), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap101() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130210), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap102() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130223), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap103() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130178), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap104() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130199), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap105() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130283), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap106() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130297), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap107() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130246), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap108() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130259), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon15() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130081), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon16() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130093), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap109() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130106), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap110() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130055), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap111() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130067), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap112() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130149), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap113() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130160), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap114() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130175), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap115() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130126), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap116() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130142), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap117() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129967), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap118() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129984), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap119() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129936), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap120() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129951), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap121() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130026), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap122() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130039), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap123() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129988), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap124() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130001), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap125() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812130014), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap126() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129835), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap127() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129848), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap128() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129797), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap129() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129810), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap130() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129893), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap131() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129912), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap132() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129862), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap133() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129874), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap134() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812129885), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap135() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128681), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap136() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128693), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap137() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128703), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap138() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128663), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap139() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128741), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap140() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128752), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap141() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128765), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap142() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128721), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon17() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128733), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon18() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128550), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap143() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128560), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap144() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128570), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap145() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128521), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap146() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128535), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap147() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128611), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap148() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128634), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap149() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128592), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap150() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128604), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap151() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128429), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap152() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128440), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap153() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128389), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap154() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128405), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap155() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128415), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap156() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128503), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap157() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128455), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap158() {
        object obj = GetResourceManager().GetObject(a.dje_zCL5KMVKY_ejd(-812128477), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
