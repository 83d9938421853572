#pragma warning disable
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), DebuggerNonUserCode()]
internal sealed class LocalizedResources {

    private static ResourceManager resourceManager;
    private static System.Globalization.CultureInfo resourceCulture;

    internal LocalizedResources() {
    }

    internal static ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceManager, null)) {
            ResourceManager temp = new ResourceManager(MessageTable.GetString(-602305238), typeof(LocalizedResources).Assembly);
            resourceManager = temp;
        }
        return resourceManager;
    }

    internal static System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }

    internal static void SetCulture(System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }

    internal static UnmanagedMemoryStream GetStream1() {
        return GetResourceManager().GetStream(MessageTable.GetString(-602305185), resourceCulture);
    }

    internal static UnmanagedMemoryStream GetStream2() {
        return GetResourceManager().GetStream(MessageTable.GetString(-602305210), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap1() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305203), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static UnmanagedMemoryStream GetStream3() {
        return GetResourceManager().GetStream(MessageTable.GetString(-602305165), resourceCulture);
    }

    internal static UnmanagedMemoryStream GetStream4() {
        return GetResourceManager().GetStream(MessageTable.GetString(-602305158), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap2() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305183), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static UnmanagedMemoryStream GetStream5() {
        return GetResourceManager().GetStream(MessageTable.GetString(-602305385), resourceCulture);
    }

    internal static UnmanagedMemoryStream GetStream6() {
        return GetResourceManager().GetStream(MessageTable.GetString(-602305378), resourceCulture);
    }

    internal static UnmanagedMemoryStream GetStream7() {
        return GetResourceManager().GetStream(MessageTable.GetString(-602305403), resourceCulture);
    }

    internal static UnmanagedMemoryStream GetStream8() {
        return GetResourceManager().GetStream(MessageTable.GetString(-602305396), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap3() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305357), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap4() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305370), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap5() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305366), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap6() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305313), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap7() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305341), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap8() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305335), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap9() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305282), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon1() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305310), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap10() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305516), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon2() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304482), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon3() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305532), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap11() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305528), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap12() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305502), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap13() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305443), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap14() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305457), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap15() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602305413), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap16() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304617), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap17() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304633), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap18() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304631), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap19() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304580), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap20() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304608), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap21() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304556), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap22() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304571), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap23() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304522), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap24() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304520), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap25() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304536), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap26() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304744), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap27() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304759), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap28() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304708), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap29() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304734), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap30() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304683), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap31() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304697), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap32() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304694), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap33() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304644), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap34() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304657), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap35() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304878), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon4() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304881), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon5() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304844), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap36() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304840), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap37() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304852), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap38() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304805), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap39() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304819), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap40() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304771), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap41() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304787), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap42() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304995), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static string GetString1() {
        return GetResourceManager().GetString(MessageTable.GetString(-602305022), resourceCulture);
    }

    internal static System.Drawing.Bitmap GetBitmap43() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304970), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap44() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304966), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap45() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304984), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap46() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304958), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap47() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304910), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap48() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602304924), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap49() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308194), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap50() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308224), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap51() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308164), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon6() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308138), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap52() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308157), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon7() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308097), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap53() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308113), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap54() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308322), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap55() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308337), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon8() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308294), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap56() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308311), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap57() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308281), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon9() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306155), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap58() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308279), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap59() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308231), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap60() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308241), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap61() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308460), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap62() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308454), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap63() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308471), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap64() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308418), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon10() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308444), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon11() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308439), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap65() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308387), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap66() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308415), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap67() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308364), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap68() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308377), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap69() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308584), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap70() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308557), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap71() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308576), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap72() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308524), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap73() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308519), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap74() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308496), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon12() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308498), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon13() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307696), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap75() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307711), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap76() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307659), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap77() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307653), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap78() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307678), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap79() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307671), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap80() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307618), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap81() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307648), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap82() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307600), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap83() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307606), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap84() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307833), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap85() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307827), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap86() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307784), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap87() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307760), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap88() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307763), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap89() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307728), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap90() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307741), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap91() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307946), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap92() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307941), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap93() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307959), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap94() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307909), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap95() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307923), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap96() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307874), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon14() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307902), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap97() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307850), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap98() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307848), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap99() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307860), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap100() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308089), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap101() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308045), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap102() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308058), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap103() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308013), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap104() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602308018), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap105() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307974), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap106() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307988), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap107() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307169), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap108() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307198), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon15() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307148), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon16() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307144), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap109() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307157), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap110() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307106), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap111() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307134), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap112() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307088), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap113() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307099), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap114() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307306), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap115() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307321), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap116() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307273), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap117() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307290), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap118() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307243), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap119() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307259), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap120() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307210), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap121() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307205), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap122() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307218), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap123() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307439), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap124() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307452), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap125() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307401), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap126() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307398), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap127() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307411), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap128() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307376), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap129() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307389), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap130() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307344), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap131() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307347), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap132() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307553), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap133() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307581), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap134() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307576), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap135() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307524), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap136() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307552), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap137() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307498), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap138() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307506), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap139() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307472), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap140() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307483), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap141() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602307480), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap142() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306684), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Icon GetIcon17() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306680), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Icon GetIcon18() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306625), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap143() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306651), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap144() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306645), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap145() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306596), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap146() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306610), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap147() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306574), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap148() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306581), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap149() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306811), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap150() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306807), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap151() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306760), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap152() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306771), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap153() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306736), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap154() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306752), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap155() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306698), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap156() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306706), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap157() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306914), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap158() {
        object obj = GetResourceManager().GetObject(MessageTable.GetString(-602306936), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}

#pragma warning restore
