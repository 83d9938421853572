/// <summary>
///   A strongly-typed resource class, for looking up localized images.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal ImageResources() {
    }
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceKeys.Get(1720431390), typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    /// <summary>
    ///   Returns the culture used for all resource lookups of this class.
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }
    
    /// <summary>
    ///   Overrides the current thread's CurrentUICulture for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    internal static void SetCulture(global::System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }
    
    private static System.Drawing.Bitmap GetBitmap(int key) {
        object obj = GetResourceManager().GetObject(ResourceKeys.Get(key), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap Image001() { return GetBitmap(1720431377); }
    internal static System.Drawing.Bitmap Image002() { return GetBitmap(1720431463); }
    internal static System.Drawing.Bitmap Image003() { return GetBitmap(1720431477); }
    internal static System.Drawing.Bitmap Image004() { return GetBitmap(1720431435); }
    internal static System.Drawing.Bitmap Image005() { return GetBitmap(1720431449); }
    internal static System.Drawing.Bitmap Image006() { return GetBitmap(1720431535); }
    internal static System.Drawing.Bitmap Image007() { return GetBitmap(1720431549); }
    internal static System.Drawing.Bitmap Image008() { return GetBitmap(1720431539); }
    internal static System.Drawing.Bitmap Image009() { return GetBitmap(1720431489); }
    internal static System.Drawing.Bitmap Image010() { return GetBitmap(1720431511); }
    internal static System.Drawing.Bitmap Image011() { return GetBitmap(1720431589); }
    internal static System.Drawing.Bitmap Image012() { return GetBitmap(1720431611); }
    internal static System.Drawing.Bitmap Image013() { return GetBitmap(1720431561); }
    internal static System.Drawing.Bitmap Image014() { return GetBitmap(1720431583); }
    internal static System.Drawing.Bitmap Image015() { return GetBitmap(1720431149); }
    internal static System.Drawing.Bitmap Image016() { return GetBitmap(1720431139); }
    internal static System.Drawing.Bitmap Image017() { return GetBitmap(1720431153); }
    internal static System.Drawing.Bitmap Image018() { return GetBitmap(1720431111); }
    internal static System.Drawing.Bitmap Image019() { return GetBitmap(1720431125); }
    internal static System.Drawing.Bitmap Image020() { return GetBitmap(1720431211); }
    internal static System.Drawing.Bitmap Image021() { return GetBitmap(1720431225); }
    internal static System.Drawing.Bitmap Image022() { return GetBitmap(1720431183); }
    internal static System.Drawing.Bitmap Image023() { return GetBitmap(1720431197); }
    internal static System.Drawing.Bitmap Image024() { return GetBitmap(1720431279); }
    internal static System.Drawing.Bitmap Image025() { return GetBitmap(1720431289); }
    internal static System.Drawing.Bitmap Image026() { return GetBitmap(1720431243); }
    internal static System.Drawing.Bitmap Image027() { return GetBitmap(1720431253); }
    internal static System.Drawing.Bitmap Image028() { return GetBitmap(1720431335); }
    internal static System.Drawing.Bitmap Image029() { return GetBitmap(1720431345); }
    internal static System.Drawing.Bitmap Image030() { return GetBitmap(1720431299); }
    internal static System.Drawing.Bitmap Image031() { return GetBitmap(1720430893); }
    internal static System.Drawing.Bitmap Image032() { return GetBitmap(1720430883); }
    internal static System.Drawing.Bitmap Image033() { return GetBitmap(1720430897); }
    internal static System.Drawing.Bitmap Image034() { return GetBitmap(1720430855); }
    internal static System.Drawing.Bitmap Image035() { return GetBitmap(1720430869); }
    internal static System.Drawing.Bitmap Image036() { return GetBitmap(1720430955); }
    internal static System.Drawing.Bitmap Image037() { return GetBitmap(1720430969); }
    internal static System.Drawing.Bitmap Image038() { return GetBitmap(1720430927); }
    internal static System.Drawing.Bitmap Image039() { return GetBitmap(1720430941); }
    internal static System.Drawing.Bitmap Image040() { return GetBitmap(1720430931); }
    internal static System.Drawing.Bitmap Image041() { return GetBitmap(1720431009); }
    internal static System.Drawing.Bitmap Image042() { return GetBitmap(1720431031); }
    internal static System.Drawing.Bitmap Image043() { return GetBitmap(1720430981); }
    internal static System.Drawing.Bitmap Image044() { return GetBitmap(1720431003); }
    internal static System.Drawing.Bitmap Image045() { return GetBitmap(1720431081); }
    internal static System.Drawing.Bitmap Image046() { return GetBitmap(1720431103); }
    internal static System.Drawing.Bitmap Image047() { return GetBitmap(1720431053); }
    internal static System.Drawing.Bitmap Image048() { return GetBitmap(1720431043); }
    internal static System.Drawing.Bitmap Image049() { return GetBitmap(1720431057); }
    internal static System.Drawing.Bitmap Image050() { return GetBitmap(1720430631); }
    internal static System.Drawing.Bitmap Image051() { return GetBitmap(1720430645); }
    internal static System.Drawing.Bitmap Image052() { return GetBitmap(1720430603); }
    internal static System.Drawing.Bitmap Image053() { return GetBitmap(1720430617); }
    internal static System.Drawing.Bitmap Image054() { return GetBitmap(1720430703); }
    internal static System.Drawing.Bitmap Image055() { return GetBitmap(1720430717); }
    internal static System.Drawing.Bitmap Image056() { return GetBitmap(1720430707); }
    internal static System.Drawing.Bitmap Image057() { return GetBitmap(1720430657); }
    internal static System.Drawing.Bitmap Image058() { return GetBitmap(1720430679); }
    internal static System.Drawing.Bitmap Image059() { return GetBitmap(1720430757); }
    internal static System.Drawing.Bitmap Image060() { return GetBitmap(1720430779); }
    internal static System.Drawing.Bitmap Image061() { return GetBitmap(1720430729); }
    internal static System.Drawing.Bitmap Image062() { return GetBitmap(1720430747); }
    internal static System.Drawing.Bitmap Image063() { return GetBitmap(1720430821); }
    internal static System.Drawing.Bitmap Image064() { return GetBitmap(1720430839); }
    internal static System.Drawing.Bitmap Image065() { return GetBitmap(1720430785); }
    internal static System.Drawing.Bitmap Image066() { return GetBitmap(1720430803); }
    internal static System.Drawing.Bitmap Image067() { return GetBitmap(1720422205); }
    internal static System.Drawing.Bitmap Image068() { return GetBitmap(1720422159); }
    internal static System.Drawing.Bitmap Image069() { return GetBitmap(1720422169); }
    internal static System.Drawing.Bitmap Image070() { return GetBitmap(1720422251); }
    internal static System.Drawing.Bitmap Image071() { return GetBitmap(1720422261); }
    internal static System.Drawing.Bitmap Image072() { return GetBitmap(1720422215); }
    internal static System.Drawing.Bitmap Image073() { return GetBitmap(1720422225); }
    internal static System.Drawing.Bitmap Image074() { return GetBitmap(1720422307); }
    internal static System.Drawing.Bitmap Image075() { return GetBitmap(1720422321); }
    internal static System.Drawing.Bitmap Image076() { return GetBitmap(1720422279); }
    internal static System.Drawing.Bitmap Image077() { return GetBitmap(1720422293); }
    internal static System.Drawing.Bitmap Image078() { return GetBitmap(1720422379); }
    internal static System.Drawing.Bitmap Image079() { return GetBitmap(1720422393); }
    internal static System.Drawing.Bitmap Image080() { return GetBitmap(1720422351); }
    internal static System.Drawing.Bitmap Image081() { return GetBitmap(1720422365); }
    internal static System.Drawing.Bitmap Image082() { return GetBitmap(1720422355); }
    internal static System.Drawing.Bitmap Image083() { return GetBitmap(1720421921); }
    internal static System.Drawing.Bitmap Image084() { return GetBitmap(1720421943); }
    internal static System.Drawing.Bitmap Image085() { return GetBitmap(1720421893); }
    internal static System.Drawing.Bitmap Image086() { return GetBitmap(1720421915); }
    internal static System.Drawing.Bitmap Image087() { return GetBitmap(1720421993); }
    internal static System.Drawing.Bitmap Image088() { return GetBitmap(1720422015); }
    internal static System.Drawing.Bitmap Image089() { return GetBitmap(1720421965); }
    internal static System.Drawing.Bitmap Image090() { return GetBitmap(1720421955); }
    internal static System.Drawing.Bitmap Image091() { return GetBitmap(1720421969); }
    internal static System.Drawing.Bitmap Image092() { return GetBitmap(1720422055); }
    internal static System.Drawing.Bitmap Image093() { return GetBitmap(1720422069); }
    internal static System.Drawing.Bitmap Image094() { return GetBitmap(1720422027); }
    internal static System.Drawing.Bitmap Image095() { return GetBitmap(1720422041); }
    internal static System.Drawing.Bitmap Image096() { return GetBitmap(1720422127); }
    internal static System.Drawing.Bitmap Image097() { return GetBitmap(1720422141); }
    internal static System.Drawing.Bitmap Image098() { return GetBitmap(1720422131); }
    internal static System.Drawing.Bitmap Image099() { return GetBitmap(1720422081); }
    internal static System.Drawing.Bitmap Image100() { return GetBitmap(1720422103); }
    internal static System.Drawing.Bitmap Image101() { return GetBitmap(1720421669); }
    internal static System.Drawing.Bitmap Image102() { return GetBitmap(1720421691); }
    internal static System.Drawing.Bitmap Image103() { return GetBitmap(1720421641); }
    internal static System.Drawing.Bitmap Image104() { return GetBitmap(1720421663); }
    internal static System.Drawing.Bitmap Image105() { return GetBitmap(1720421741); }
    internal static System.Drawing.Bitmap Image106() { return GetBitmap(1720421731); }
    internal static System.Drawing.Bitmap Image107() { return GetBitmap(1720421745); }
    internal static System.Drawing.Bitmap Image108() { return GetBitmap(1720421703); }
    internal static System.Drawing.Bitmap Image109() { return GetBitmap(1720421717); }
    internal static System.Drawing.Bitmap Image110() { return GetBitmap(1720421803); }
    internal static System.Drawing.Bitmap Image111() { return GetBitmap(1720421817); }
    internal static System.Drawing.Bitmap Image112() { return GetBitmap(1720421775); }
    internal static System.Drawing.Bitmap Image113() { return GetBitmap(1720421789); }
    internal static System.Drawing.Bitmap Image114() { return GetBitmap(1720421779); }
    internal static System.Drawing.Bitmap Image115() { return GetBitmap(1720421857); }
    internal static System.Drawing.Bitmap Image116() { return GetBitmap(1720421879); }
    internal static System.Drawing.Bitmap Image117() { return GetBitmap(1720421829); }
    internal static System.Drawing.Bitmap Image118() { return GetBitmap(1720421851); }
    internal static System.Drawing.Bitmap Image119() { return GetBitmap(1720421417); }
    internal static System.Drawing.Bitmap Image120() { return GetBitmap(1720421439); }
    internal static System.Drawing.Bitmap Image121() { return GetBitmap(1720421389); }
    internal static System.Drawing.Bitmap Image122() { return GetBitmap(1720421379); }
    internal static System.Drawing.Bitmap Image123() { return GetBitmap(1720421393); }
    internal static System.Drawing.Bitmap Image124() { return GetBitmap(1720421479); }
    internal static System.Drawing.Bitmap Image125() { return GetBitmap(1720421493); }
    internal static System.Drawing.Bitmap Image126() { return GetBitmap(1720421451); }
    internal static System.Drawing.Bitmap Image127() { return GetBitmap(1720421465); }
    internal static System.Drawing.Bitmap Image128() { return GetBitmap(1720421551); }
    internal static System.Drawing.Bitmap Image129() { return GetBitmap(1720421565); }
    internal static System.Drawing.Bitmap Image130() { return GetBitmap(1720421555); }
    internal static System.Drawing.Bitmap Image131() { return GetBitmap(1720421505); }
    internal static System.Drawing.Bitmap Image132() { return GetBitmap(1720421527); }
    internal static System.Drawing.Bitmap Image133() { return GetBitmap(1720421605); }
    internal static System.Drawing.Bitmap Image134() { return GetBitmap(1720421627); }
    internal static System.Drawing.Bitmap Image135() { return GetBitmap(1720421577); }
    internal static System.Drawing.Bitmap Image136() { return GetBitmap(1720421599); }
    internal static System.Drawing.Bitmap Image137() { return GetBitmap(1720421165); }
    internal static System.Drawing.Bitmap Image138() { return GetBitmap(1720421155); }
    internal static System.Drawing.Bitmap Image139() { return GetBitmap(1720421169); }
    internal static System.Drawing.Bitmap Image140() { return GetBitmap(1720421127); }
    internal static System.Drawing.Bitmap Image141() { return GetBitmap(1720421141); }
    internal static System.Drawing.Bitmap Image142() { return GetBitmap(1720421227); }
    internal static System.Drawing.Bitmap Image143() { return GetBitmap(1720421241); }
    internal static System.Drawing.Bitmap Image144() { return GetBitmap(1720421199); }
    internal static System.Drawing.Bitmap Image145() { return GetBitmap(1720421213); }
    internal static System.Drawing.Bitmap Image146() { return GetBitmap(1720421203); }
    internal static System.Drawing.Bitmap Image147() { return GetBitmap(1720421281); }
    internal static System.Drawing.Bitmap Image148() { return GetBitmap(1720421303); }
    internal static System.Drawing.Bitmap Image149() { return GetBitmap(1720421253); }
    internal static System.Drawing.Bitmap Image150() { return GetBitmap(1720421275); }
    internal static System.Drawing.Bitmap Image151() { return GetBitmap(1720421353); }
    internal static System.Drawing.Bitmap Image152() { return GetBitmap(1720421375); }
    internal static System.Drawing.Bitmap Image153() { return GetBitmap(1720421325); }
    internal static System.Drawing.Bitmap Image154() { return GetBitmap(1720421315); }
    internal static System.Drawing.Bitmap Image155() { return GetBitmap(1720421329); }
    internal static System.Drawing.Bitmap Image156() { return GetBitmap(1720420903); }
    internal static System.Drawing.Bitmap Image157() { return GetBitmap(1720420917); }
    internal static System.Drawing.Bitmap Image158() { return GetBitmap(1720420875); }
    internal static System.Drawing.Bitmap Image159() { return GetBitmap(1720420889); }
    internal static System.Drawing.Bitmap Image160() { return GetBitmap(1720420975); }
    internal static System.Drawing.Bitmap Image161() { return GetBitmap(1720420989); }
    internal static System.Drawing.Bitmap Image162() { return GetBitmap(1720420979); }
    internal static System.Drawing.Bitmap Image163() { return GetBitmap(1720420929); }
    internal static System.Drawing.Bitmap Image164() { return GetBitmap(1720420951); }
    internal static System.Drawing.Bitmap Image165() { return GetBitmap(1720421029); }
    internal static System.Drawing.Bitmap Image166() { return GetBitmap(1720421051); }
    internal static System.Drawing.Bitmap Image167() { return GetBitmap(1720421001); }
    internal static System.Drawing.Bitmap Image168() { return GetBitmap(1720421023); }
    internal static System.Drawing.Bitmap Image169() { return GetBitmap(1720421101); }
    internal static System.Drawing.Bitmap Image170() { return GetBitmap(1720421091); }
    internal static System.Drawing.Bitmap Image171() { return GetBitmap(1720421105); }
    internal static System.Drawing.Bitmap Image172() { return GetBitmap(1720421063); }
    internal static System.Drawing.Bitmap Image173() { return GetBitmap(1720421077); }
    internal static System.Drawing.Bitmap Image174() { return GetBitmap(1720420651); }
    internal static System.Drawing.Bitmap Image175() { return GetBitmap(1720420665); }
    internal static System.Drawing.Bitmap Image176() { return GetBitmap(1720420623); }
    internal static System.Drawing.Bitmap Image177() { return GetBitmap(1720420637); }
    internal static System.Drawing.Bitmap Image178() { return GetBitmap(1720420627); }
    internal static System.Drawing.Bitmap Image179() { return GetBitmap(1720420705); }
    internal static System.Drawing.Bitmap Image180() { return GetBitmap(1720420727); }
    internal static System.Drawing.Bitmap Image181() { return GetBitmap(1720420677); }
    internal static System.Drawing.Bitmap Image182() { return GetBitmap(1720420699); }
    internal static System.Drawing.Bitmap Image183() { return GetBitmap(1720420777); }
    internal static System.Drawing.Bitmap Image184() { return GetBitmap(1720420799); }
    internal static System.Drawing.Bitmap Image185() { return GetBitmap(1720420749); }
    internal static System.Drawing.Bitmap Image186() { return GetBitmap(1720420739); }
    internal static System.Drawing.Bitmap Image187() { return GetBitmap(1720420753); }
    internal static System.Drawing.Bitmap Image188() { return GetBitmap(1720420839); }
    internal static System.Drawing.Bitmap Image189() { return GetBitmap(1720420853); }
    internal static System.Drawing.Bitmap Image190() { return GetBitmap(1720420811); }
    internal static System.Drawing.Bitmap Image191() { return GetBitmap(1720420825); }
    internal static System.Drawing.Bitmap Image192() { return GetBitmap(1720420399); }
    internal static System.Drawing.Bitmap Image193() { return GetBitmap(1720420413); }
    internal static System.Drawing.Bitmap Image194() { return GetBitmap(1720420403); }
    internal static System.Drawing.Bitmap Image195() { return GetBitmap(1720420353); }
    internal static System.Drawing.Bitmap Image196() { return GetBitmap(1720420375); }
    internal static System.Drawing.Bitmap Image197() { return GetBitmap(1720420453); }
    internal static System.Drawing.Bitmap Image198() { return GetBitmap(1720420475); }
    internal static System.Drawing.Bitmap Image199() { return GetBitmap(1720420425); }
    internal static System.Drawing.Bitmap Image200() { return GetBitmap(1720420447); }
    internal static System.Drawing.Bitmap Image201() { return GetBitmap(1720420525); }
    internal static System.Drawing.Bitmap Image202() { return GetBitmap(1720420515); }
    internal static System.Drawing.Bitmap Image203() { return GetBitmap(1720420529); }
    internal static System.Drawing.Bitmap Image204() { return GetBitmap(1720420487); }
    internal static System.Drawing.Bitmap Image205() { return GetBitmap(1720420501); }
    internal static System.Drawing.Bitmap Image206() { return GetBitmap(1720420587); }
    internal static System.Drawing.Bitmap Image207() { return GetBitmap(1720420601); }
    internal static System.Drawing.Bitmap Image208() { return GetBitmap(1720420559); }
    internal static System.Drawing.Bitmap Image209() { return GetBitmap(1720420573); }
    internal static System.Drawing.Bitmap Image210() { return GetBitmap(1720420563); }
    internal static System.Drawing.Bitmap Image211() { return GetBitmap(1720420129); }
    internal static System.Drawing.Bitmap Image212() { return GetBitmap(1720420151); }
    internal static System.Drawing.Bitmap Image213() { return GetBitmap(1720420101); }
    internal static System.Drawing.Bitmap Image214() { return GetBitmap(1720420123); }
    internal static System.Drawing.Bitmap Image215() { return GetBitmap(1720420201); }
    internal static System.Drawing.Bitmap Image216() { return GetBitmap(1720420223); }
    internal static System.Drawing.Bitmap Image217() { return GetBitmap(1720420173); }
    internal static System.Drawing.Bitmap Image218() { return GetBitmap(1720420163); }
    internal static System.Drawing.Bitmap Image219() { return GetBitmap(1720420177); }
    internal static System.Drawing.Bitmap Image220() { return GetBitmap(1720420263); }
    internal static System.Drawing.Bitmap Image221() { return GetBitmap(1720420277); }
    internal static System.Drawing.Bitmap Image222() { return GetBitmap(1720420235); }
    internal static System.Drawing.Bitmap Image223() { return GetBitmap(1720420249); }
    internal static System.Drawing.Bitmap Image224() { return GetBitmap(1720420335); }
    internal static System.Drawing.Bitmap Image225() { return GetBitmap(1720420349); }
    internal static System.Drawing.Bitmap Image226() { return GetBitmap(1720420339); }
    internal static System.Drawing.Bitmap Image227() { return GetBitmap(1720420289); }
    internal static System.Drawing.Bitmap Image228() { return GetBitmap(1720420311); }
    internal static System.Drawing.Bitmap Image229() { return GetBitmap(1720419877); }
    internal static System.Drawing.Bitmap Image230() { return GetBitmap(1720419899); }
    internal static System.Drawing.Bitmap Image231() { return GetBitmap(1720419849); }
    internal static System.Drawing.Bitmap Image232() { return GetBitmap(1720419871); }
    internal static System.Drawing.Bitmap Image233() { return GetBitmap(1720419949); }
    internal static System.Drawing.Bitmap Image234() { return GetBitmap(1720419939); }
    internal static System.Drawing.Bitmap Image235() { return GetBitmap(1720419953); }
    internal static System.Drawing.Bitmap Image236() { return GetBitmap(1720419911); }
    internal static System.Drawing.Bitmap Image237() { return GetBitmap(1720419925); }
    internal static System.Drawing.Bitmap Image238() { return GetBitmap(1720420011); }
    internal static System.Drawing.Bitmap Image239() { return GetBitmap(1720420025); }
    internal static System.Drawing.Bitmap Image240() { return GetBitmap(1720419983); }
    internal static System.Drawing.Bitmap Image241() { return GetBitmap(1720419997); }
    internal static System.Drawing.Bitmap Image242() { return GetBitmap(1720419987); }
    internal static System.Drawing.Bitmap Image243() { return GetBitmap(1720420065); }
    internal static System.Drawing.Bitmap Image244() { return GetBitmap(1720420087); }
    internal static System.Drawing.Bitmap Image245() { return GetBitmap(1720420037); }
    internal static System.Drawing.Bitmap Image246() { return GetBitmap(1720420059); }
    internal static System.Drawing.Bitmap Image247() { return GetBitmap(1720419625); }
    internal static System.Drawing.Bitmap Image248() { return GetBitmap(1720419647); }
    internal static System.Drawing.Bitmap Image249() { return GetBitmap(1720419597); }
    internal static System.Drawing.Bitmap Image250() { return GetBitmap(1720419587); }
    internal static System.Drawing.Bitmap Image251() { return GetBitmap(1720419601); }
    internal static System.Drawing.Bitmap Image252() { return GetBitmap(1720419687); }
    internal static System.Drawing.Bitmap Image253() { return GetBitmap(1720419701); }
    internal static System.Drawing.Bitmap Image254() { return GetBitmap(1720419659); }
    internal static System.Drawing.Bitmap Image255() { return GetBitmap(1720419673); }
    internal static System.Drawing.Bitmap Image256() { return GetBitmap(1720419759); }
    internal static System.Drawing.Bitmap Image257() { return GetBitmap(1720419773); }
    internal static System.Drawing.Bitmap Image258() { return GetBitmap(1720419763); }
    internal static System.Drawing.Bitmap Image259() { return GetBitmap(1720419713); }
    internal static System.Drawing.Bitmap Image260() { return GetBitmap(1720419735); }
    internal static System.Drawing.Bitmap Image261() { return GetBitmap(1720419813); }
    internal static System.Drawing.Bitmap Image262() { return GetBitmap(1720419835); }
    internal static System.Drawing.Bitmap Image263() { return GetBitmap(1720419785); }
    internal static System.Drawing.Bitmap Image264() { return GetBitmap(1720428328); }
    internal static System.Drawing.Bitmap Image265() { return GetBitmap(1720419807); }
    internal static System.Drawing.Bitmap Image266() { return GetBitmap(1720419373); }
    internal static System.Drawing.Bitmap Image267() { return GetBitmap(1720419363); }
    internal static System.Drawing.Bitmap Image268() { return GetBitmap(1720419377); }
    internal static System.Drawing.Bitmap Image269() { return GetBitmap(1720419335); }
    internal static System.Drawing.Bitmap Image270() { return GetBitmap(1720419349); }
    internal static System.Drawing.Bitmap Image271() { return GetBitmap(1720419435); }
    internal static System.Drawing.Bitmap Image272() { return GetBitmap(1720419449); }
    internal static System.Drawing.Bitmap Image273() { return GetBitmap(1720419407); }
    internal static System.Drawing.Bitmap Image274() { return GetBitmap(1720419421); }
    internal static System.Drawing.Bitmap Image275() { return GetBitmap(1720419411); }
    internal static System.Drawing.Bitmap Image276() { return GetBitmap(1720419489); }
    internal static System.Drawing.Bitmap Image277() { return GetBitmap(1720419511); }
    internal static System.Drawing.Bitmap Image278() { return GetBitmap(1720419461); }
    internal static System.Drawing.Bitmap Image279() { return GetBitmap(1720419483); }
    internal static System.Drawing.Bitmap Image280() { return GetBitmap(1720419561); }
    internal static System.Drawing.Bitmap Image281() { return GetBitmap(1720419583); }
    internal static System.Drawing.Bitmap Image282() { return GetBitmap(1720419533); }
    internal static System.Drawing.Bitmap Image283() { return GetBitmap(1720419523); }
    internal static System.Drawing.Bitmap Image284() { return GetBitmap(1720419537); }
    internal static System.Drawing.Bitmap Image285() { return GetBitmap(1720419111); }
    internal static System.Drawing.Bitmap Image286() { return GetBitmap(1720419125); }
    internal static System.Drawing.Bitmap Image287() { return GetBitmap(1720419083); }
    internal static System.Drawing.Bitmap Image288() { return GetBitmap(1720419097); }
    internal static System.Drawing.Bitmap Image289() { return GetBitmap(1720419183); }
    internal static System.Drawing.Bitmap Image290() { return GetBitmap(1720419197); }
    internal static System.Drawing.Bitmap Image291() { return GetBitmap(1720419187); }
    internal static System.Drawing.Bitmap Image292() { return GetBitmap(1720419137); }
    internal static System.Drawing.Bitmap Image293() { return GetBitmap(1720419159); }
    internal static System.Drawing.Bitmap Image294() { return GetBitmap(1720419237); }
    internal static System.Drawing.Bitmap Image295() { return GetBitmap(1720419259); }
    internal static System.Drawing.Bitmap Image296() { return GetBitmap(1720419209); }
    internal static System.Drawing.Bitmap Image297() { return GetBitmap(1720419231); }
    internal static System.Drawing.Bitmap Image298() { return GetBitmap(1720419309); }
    internal static System.Drawing.Bitmap Image299() { return GetBitmap(1720419299); }
    internal static System.Drawing.Bitmap Image300() { return GetBitmap(1720419313); }
    internal static System.Drawing.Bitmap Image301() { return GetBitmap(1720419271); }
    internal static System.Drawing.Bitmap Image302() { return GetBitmap(1720419285); }
    internal static System.Drawing.Bitmap Image303() { return GetBitmap(1720418859); }
    internal static System.Drawing.Bitmap Image304() { return GetBitmap(1720418873); }
    internal static System.Drawing.Bitmap Image305() { return GetBitmap(1720418831); }
    internal static System.Drawing.Bitmap Image306() { return GetBitmap(1720418845); }
    internal static System.Drawing.Bitmap Image307() { return GetBitmap(1720418835); }
    internal static System.Drawing.Bitmap Image308() { return GetBitmap(1720418913); }
    internal static System.Drawing.Bitmap Image309() { return GetBitmap(1720418935); }
    internal static System.Drawing.Bitmap Image310() { return GetBitmap(1720418885); }
    internal static System.Drawing.Bitmap Image311() { return GetBitmap(1720418900); }
    internal static System.Drawing.Bitmap Image312() { return GetBitmap(1720418986); }
    internal static System.Drawing.Bitmap Image313() { return GetBitmap(1720419000); }
    internal static System.Drawing.Bitmap Image314() { return GetBitmap(1720418958); }
    internal static System.Drawing.Bitmap Image315() { return GetBitmap(1720418972); }
    internal static System.Drawing.Bitmap Image316() { return GetBitmap(1720418962); }
    internal static System.Drawing.Bitmap Image317() { return GetBitmap(1720419040); }
    internal static System.Drawing.Bitmap Image318() { return GetBitmap(1720419062); }
    internal static System.Drawing.Bitmap Image319() { return GetBitmap(1720419012); }
    internal static System.Drawing.Bitmap Image320() { return GetBitmap(1720419034); }
    internal static System.Drawing.Bitmap Image321() { return GetBitmap(1720418600); }
    internal static System.Drawing.Bitmap Image322() { return GetBitmap(1720418622); }
    internal static System.Drawing.Bitmap Image323() { return GetBitmap(1720418572); }
    internal static System.Drawing.Bitmap Image324() { return GetBitmap(1720418562); }
    internal static System.Drawing.Bitmap Image325() { return GetBitmap(1720418576); }
    internal static System.Drawing.Bitmap Image326() { return GetBitmap(1720418662); }
    internal static System.Drawing.Bitmap Image327() { return GetBitmap(1720418676); }
    internal static System.Drawing.Bitmap Image328() { return GetBitmap(1720418634); }
    internal static System.Drawing.Bitmap Image329() { return GetBitmap(1720418648); }
    internal static System.Drawing.Bitmap Image330() { return GetBitmap(1720418734); }
    internal static System.Drawing.Bitmap Image331() { return GetBitmap(1720418748); }
    internal static System.Drawing.Bitmap Image332() { return GetBitmap(1720418738); }
    internal static System.Drawing.Bitmap Image333() { return GetBitmap(1720418688); }
    internal static System.Drawing.Bitmap Image334() { return GetBitmap(1720418710); }
    internal static System.Drawing.Bitmap Image335() { return GetBitmap(1720418788); }
    internal static System.Drawing.Bitmap Image336() { return GetBitmap(1720418810); }
    internal static System.Drawing.Bitmap Image337() { return GetBitmap(1720418760); }
    internal static System.Drawing.Bitmap Image338() { return GetBitmap(1720418782); }
    internal static System.Drawing.Bitmap Image339() { return GetBitmap(1720418348); }
    internal static System.Drawing.Bitmap Image340() { return GetBitmap(1720418338); }
    internal static System.Drawing.Bitmap Image341() { return GetBitmap(1720418352); }
    internal static System.Drawing.Bitmap Image342() { return GetBitmap(1720418310); }
    internal static System.Drawing.Bitmap Image343() { return GetBitmap(1720418324); }
    internal static System.Drawing.Bitmap Image344() { return GetBitmap(1720418410); }
    internal static System.Drawing.Bitmap Image345() { return GetBitmap(1720418424); }
    internal static System.Drawing.Bitmap Image346() { return GetBitmap(1720418382); }
    internal static System.Drawing.Bitmap Image347() { return GetBitmap(1720418392); }
    internal static System.Drawing.Bitmap Image348() { return GetBitmap(1720418474); }
    internal static System.Drawing.Bitmap Image349() { return GetBitmap(1720418484); }
    internal static System.Drawing.Bitmap Image350() { return GetBitmap(1720418438); }
    internal static System.Drawing.Bitmap Image351() { return GetBitmap(1720418448); }
    internal static System.Drawing.Bitmap Image352() { return GetBitmap(1720418530); }
    internal static System.Drawing.Bitmap Image353() { return GetBitmap(1720418508); }
    internal static System.Drawing.Bitmap Image354() { return GetBitmap(1720418526); }
    internal static System.Drawing.Bitmap Image355() { return GetBitmap(1720426280); }
    internal static System.Drawing.Bitmap Image356() { return GetBitmap(1720426298); }
    internal static System.Drawing.Bitmap Image357() { return GetBitmap(1720426244); }
    internal static System.Drawing.Bitmap Image358() { return GetBitmap(1720426262); }
    internal static System.Drawing.Bitmap Image359() { return GetBitmap(1720426336); }
    internal static System.Drawing.Bitmap Image360() { return GetBitmap(1720426354); }
    internal static System.Drawing.Bitmap Image361() { return GetBitmap(1720426332); }
    internal static System.Drawing.Bitmap Image362() { return GetBitmap(1720426414); }
    internal static System.Drawing.Bitmap Image363() { return GetBitmap(1720426424); }
    internal static System.Drawing.Bitmap Image364() { return GetBitmap(1720426378); }
    internal static System.Drawing.Bitmap Image365() { return GetBitmap(1720426388); }
    internal static System.Drawing.Bitmap Image366() { return GetBitmap(1720426470); }
    internal static System.Drawing.Bitmap Image367() { return GetBitmap(1720426480); }
    internal static System.Drawing.Bitmap Image368() { return GetBitmap(1720426434); }
    internal static System.Drawing.Bitmap Image369() { return GetBitmap(1720426028); }
    internal static System.Drawing.Bitmap Image370() { return GetBitmap(1720426046); }
    internal static System.Drawing.Bitmap Image371() { return GetBitmap(1720425992); }
    internal static System.Drawing.Bitmap Image372() { return GetBitmap(1720426010); }
    internal static System.Drawing.Bitmap Image373() { return GetBitmap(1720426084); }
    internal static System.Drawing.Bitmap Image374() { return GetBitmap(1720426102); }
    internal static System.Drawing.Bitmap Image375() { return GetBitmap(1720426048); }
    internal static System.Drawing.Bitmap Image376() { return GetBitmap(1720426066); }
    internal static System.Drawing.Bitmap Image377() { return GetBitmap(1720426172); }
    internal static System.Drawing.Bitmap Image378() { return GetBitmap(1720426126); }
    internal static System.Drawing.Bitmap Image379() { return GetBitmap(1720426136); }
    internal static System.Drawing.Bitmap Image380() { return GetBitmap(1720426218); }
    internal static System.Drawing.Bitmap Image381() { return GetBitmap(1720426228); }
    internal static System.Drawing.Bitmap Image382() { return GetBitmap(1720426182); }
    internal static System.Drawing.Bitmap Image383() { return GetBitmap(1720426192); }
    internal static System.Drawing.Bitmap Image384() { return GetBitmap(1720425762); }
    internal static System.Drawing.Bitmap Image385() { return GetBitmap(1720425740); }
    internal static System.Drawing.Bitmap Image386() { return GetBitmap(1720425758); }
    internal static System.Drawing.Bitmap Image387() { return GetBitmap(1720425832); }
    internal static System.Drawing.Bitmap Image388() { return GetBitmap(1720425850); }
    internal static System.Drawing.Bitmap Image389() { return GetBitmap(1720425796); }
    internal static System.Drawing.Bitmap Image390() { return GetBitmap(1720425814); }
    internal static System.Drawing.Bitmap Image391() { return GetBitmap(1720425888); }
    internal static System.Drawing.Bitmap Image392() { return GetBitmap(1720425906); }
    internal static System.Drawing.Bitmap Image393() { return GetBitmap(1720425884); }
    internal static System.Drawing.Bitmap Image394() { return GetBitmap(1720425966); }
    internal static System.Drawing.Bitmap Image395() { return GetBitmap(1720425976); }
    internal static System.Drawing.Bitmap Image396() { return GetBitmap(1720425930); }
    internal static System.Drawing.Bitmap Image397() { return GetBitmap(1720425944); }
    internal static System.Drawing.Bitmap Image398() { return GetBitmap(1720425518); }
    internal static System.Drawing.Bitmap Image399() { return GetBitmap(1720425532); }
    internal static System.Drawing.Bitmap Image400() { return GetBitmap(1720425522); }
    internal static System.Drawing.Bitmap Image401() { return GetBitmap(1720425472); }
    internal static System.Drawing.Bitmap Image402() { return GetBitmap(1720425494); }
    internal static System.Drawing.Bitmap Image403() { return GetBitmap(1720425572); }
    internal static System.Drawing.Bitmap Image404() { return GetBitmap(1720425594); }
    internal static System.Drawing.Bitmap Image405() { return GetBitmap(1720425544); }
    internal static System.Drawing.Bitmap Image406() { return GetBitmap(1720425566); }
    internal static System.Drawing.Bitmap Image407() { return GetBitmap(1720425644); }
    internal static System.Drawing.Bitmap Image408() { return GetBitmap(1720425634); }
    internal static System.Drawing.Bitmap Image409() { return GetBitmap(1720425648); }
    internal static System.Drawing.Bitmap Image410() { return GetBitmap(1720425606); }
    internal static System.Drawing.Bitmap Image411() { return GetBitmap(1720425620); }
    internal static System.Drawing.Bitmap Image412() { return GetBitmap(1720425706); }
}
