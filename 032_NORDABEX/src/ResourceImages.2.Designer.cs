/// <summary>
///   A strongly-typed resource class, for looking up localized images.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ResourceImages {
	private static global::System.Resources.ResourceManager resourceMan;

	private static global::System.Globalization.CultureInfo resourceCulture;

	internal ResourceImages() {
	}

	/// <summary>
	///   Returns the cached ResourceManager instance used by this class.
	/// </summary>
	internal static global::System.Resources.ResourceManager GetResourceManager() {
		if (object.ReferenceEquals(resourceMan, null)) {
			global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORDABEX.Storage.Resources", typeof(ResourceImages).Assembly);
			resourceMan = temp;
		}
		return resourceMan;
	}

	/// <summary>
	///   Returns the culture used for all resource lookups using this class.
	/// </summary>
	internal static global::System.Globalization.CultureInfo GetCulture() {
		return resourceCulture;
	}

	/// <summary>
	///   Overrides the current thread's CurrentUICulture property for all
	///   resource lookups using this strongly typed resource class.
	/// </summary>
	internal static void SetCulture(global::System.Globalization.CultureInfo culture) {
		resourceCulture = culture;
	}

	internal static System.Drawing.Bitmap GetImage001() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911555055), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage002() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554837), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage003() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554843), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage004() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554817), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage005() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554871), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage006() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554877), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage007() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554851), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage008() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554857), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage009() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554911), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage010() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554885), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage011() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554891), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage012() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554929), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage013() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554919), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage014() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554925), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage015() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554195), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage016() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554201), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage017() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554191), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage018() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554229), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage019() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554235), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage020() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554209), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage021() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554263), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage022() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554269), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage023() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554243), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage024() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554293), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage025() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554279), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage026() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554281), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage027() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554075), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage028() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554061), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage029() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554111), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage030() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554081), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage031() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554131), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage032() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554137), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage033() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554127), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage034() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554165), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage035() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554171), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage036() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554145), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage037() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554455), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage038() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554461), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage039() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554435), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage040() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554441), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage041() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554495), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage042() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554469), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage043() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554475), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage044() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554513), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage045() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554503), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage046() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554509), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage047() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554547), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage048() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554553), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage049() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554543), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage050() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554325), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage051() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554331), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage052() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554305), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage053() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554359), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage054() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554365), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage055() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554339), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage056() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554345), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage057() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554399), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage058() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554373), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage059() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554379), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage060() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554417), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage061() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554407), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage062() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911554409), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage063() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557787), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage064() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557773), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage065() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557823), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage066() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557793), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage067() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557843), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage068() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557829), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage069() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557879), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage070() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557881), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage071() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557867), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage072() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557661), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage073() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557647), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage074() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557681), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage075() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557671), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage076() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557677), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage077() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557715), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage078() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557721), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage079() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557711), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage080() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557749), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage081() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557755), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage082() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557729), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage083() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558039), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage084() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558045), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage085() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558019), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage086() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558025), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage087() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558079), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage088() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558053), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage089() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558059), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage090() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558097), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage091() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558087), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage092() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558093), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage093() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558131), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage094() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558137), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage095() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558127), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage096() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557909), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage097() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557915), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage098() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557889), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage099() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557943), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage100() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557949), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage101() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557923), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage102() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557929), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage103() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557983), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage104() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557957), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage105() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557963), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage106() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558001), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage107() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557991), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage108() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557997), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage109() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557267), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage110() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557273), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage111() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557263), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage112() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557301), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage113() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557307), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage114() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557281), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage115() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557335), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage116() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557341), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage117() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557315), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage118() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557321), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage119() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557375), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage120() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557349), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage121() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557355), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage122() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557137), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage123() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557127), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage124() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557133), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage125() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557171), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage126() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557177), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage127() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557167), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage128() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557205), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage129() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557211), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage130() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557185), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage131() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557239), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage132() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557245), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage133() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557219), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage134() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557225), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage135() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557535), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage136() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557509), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage137() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557515), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage138() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557553), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage139() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557543), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage140() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557549), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage141() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557587), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage142() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557593), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage143() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557583), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage144() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557621), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage145() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557627), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage146() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557601), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage147() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557399), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage148() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557405), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage149() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557379), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage150() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557385), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage151() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557439), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage152() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557413), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage153() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557419), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage154() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557457), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage155() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557447), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage156() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557453), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage157() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557491), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage158() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557497), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage159() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557487), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage160() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556757), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage161() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556763), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage162() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556737), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage163() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556791), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage164() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556797), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage165() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556771), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage166() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556777), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage167() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556831), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage168() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556805), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage169() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556811), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage170() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556849), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage171() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556839), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage172() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556845), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage173() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556627), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage174() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556633), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage175() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556623), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage176() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556661), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage177() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556667), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage178() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556641), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage179() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556695), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage180() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556701), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage181() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556675), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage182() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556681), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage183() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556735), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage184() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556709), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage185() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556715), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage186() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557009), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage187() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556999), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage188() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557005), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage189() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557043), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage190() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557049), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage191() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557039), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage192() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557077), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage193() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557083), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage194() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557057), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage195() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557111), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage196() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557117), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage197() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557091), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage198() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911557097), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage199() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556895), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage200() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556869), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage201() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556875), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage202() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556913), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage203() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556903), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage204() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556909), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage205() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556947), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage206() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556953), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage207() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556943), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage208() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556981), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage209() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556987), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage210() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556961), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage211() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556247), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage212() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556253), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage213() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556227), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage214() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556233), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage215() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556287), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage216() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556261), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage217() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556267), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage218() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556305), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage219() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556295), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage220() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556301), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage221() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556339), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage222() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556345), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage223() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556335), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage224() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556117), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage225() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556123), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage226() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556097), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage227() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556151), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage228() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556157), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage229() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556131), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage230() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556137), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage231() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556191), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage232() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556165), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage233() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556171), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage234() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556209), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage235() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556199), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage236() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556205), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage237() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556499), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage238() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556505), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage239() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556495), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage240() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556533), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage241() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556539), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage242() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556513), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage243() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556567), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage244() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556573), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage245() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556547), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage246() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556553), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage247() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556607), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage248() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556581), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage249() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556587), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage250() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556369), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage251() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556359), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage252() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556365), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage253() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556403), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage254() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556409), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage255() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556399), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage256() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556437), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage257() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556443), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage258() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556417), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage259() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556471), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage260() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556477), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage261() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556451), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage262() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911556457), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage263() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559839), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage264() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911555355), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage265() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559813), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage266() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559819), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage267() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559857), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage268() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559847), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage269() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559853), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage270() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559891), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage271() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559897), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage272() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559887), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage273() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559925), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage274() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559931), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage275() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559905), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage276() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559703), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage277() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559709), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage278() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559683), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage279() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559689), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage280() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559743), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage281() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559717), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage282() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559723), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage283() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559761), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage284() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559751), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage285() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559757), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage286() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559795), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage287() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559801), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage288() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559791), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage289() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560085), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage290() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560091), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage291() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560065), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage292() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560119), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage293() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560125), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage294() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560099), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage295() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560105), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage296() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560159), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage297() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560133), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage298() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560139), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage299() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560177), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage300() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560167), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage301() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560173), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage302() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559955), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage303() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559961), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage304() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559951), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage305() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559989), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage306() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559995), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage307() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559969), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage308() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560023), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage309() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560029), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage310() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560003), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage311() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560054), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage312() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560060), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage313() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560034), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage314() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911560040), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage315() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559326), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage316() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559300), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage317() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559306), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage318() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559344), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage319() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559334), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage320() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559340), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage321() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559378), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage322() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559384), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage323() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559374), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage324() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559412), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage325() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559418), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage326() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559392), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage327() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559190), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage328() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559196), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage329() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559170), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage330() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559176), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage331() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559230), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage332() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559204), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage333() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559210), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage334() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559248), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage335() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559238), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage336() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559244), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage337() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559282), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage338() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559288), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage339() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559278), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage340() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559572), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage341() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559578), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage342() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559552), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage343() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559606), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage344() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559612), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage345() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559586), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage346() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559592), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage347() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559642), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage348() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559628), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage349() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559678), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage350() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559648), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage351() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559442), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage352() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559428), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage353() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559478), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage354() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559480), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage355() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559466), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage356() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559516), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage357() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559502), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage358() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559536), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage359() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559522), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage360() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558804), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage361() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558790), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage362() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558792), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage363() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558842), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage364() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558828), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage365() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558878), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage366() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558848), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage367() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558898), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage368() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558884), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage369() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558678), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage370() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558680), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage371() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558666), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage372() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558716), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage373() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558702), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage374() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558736), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage375() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558722), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage376() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558772), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage377() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558758), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage378() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558760), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage379() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559066), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage380() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559052), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage381() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559102), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage382() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559072), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage383() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559122), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage384() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559108), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage385() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559158), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage386() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559160), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage387() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559146), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage388() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558940), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage389() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558926), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage390() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558960), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage391() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558946), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage392() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558996), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage393() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558982), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage394() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558984), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage395() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559034), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage396() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911559020), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage397() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558290), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage398() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558296), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage399() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558286), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage400() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558324), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage401() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558330), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage402() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558304), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage403() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558358), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage404() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558364), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage405() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558338), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage406() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558344), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage407() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558398), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage408() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558372), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage409() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558378), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage410() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558160), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage411() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558150), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}

	internal static System.Drawing.Bitmap GetImage412() {
		object obj = GetResourceManager().GetObject(ResourceKeys.GetString(1911558156), resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	}
}
