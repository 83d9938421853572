/// <summary>
/// Lazily creates one shared ResourceManager over this assembly's embedded resources and hands out
/// typed images and icons from it. Each loader calls GetResourceManager, looks up an object by a
/// name returned from StringDecryptor.Decrypt, and casts it to Bitmap or Icon. Every lookup passes
/// resourceCulture, which stays null until SetCulture is called, so until then the manager's
/// default culture rules pick the localized resource set. All state is static and shared by every
/// caller, so creating an instance adds nothing.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
internal sealed class ImageResources
{
	/// <summary>
	/// Cached manager. It is null until the first GetResourceManager call creates it, and that same
	/// instance is reused afterward.
	/// </summary>
	private static global::System.Resources.ResourceManager resourceManager;

	/// <summary>
	/// Culture passed to every lookup. While it is null, ResourceManager.GetObject resolves
	/// resources against the current UI culture.
	/// </summary>
	private static global::System.Globalization.CultureInfo resourceCulture;

	/// <summary>
	/// The constructor has an empty body and every member is static, so an instance carries no
	/// state.
	/// </summary>
	internal ImageResources()
	{
	}

	/// <summary>
	/// Builds the manager on the first call and returns the cached one after that. The null check
	/// and the assignment are not locked, so two threads racing the first call may each construct a
	/// manager. Both are built from the same base name and assembly, and the last assignment wins.
	/// </summary>
	internal static global::System.Resources.ResourceManager GetResourceManager()
	{
		if (object.ReferenceEquals(resourceManager, null))
		{
			// The base name and the assembly holding this class together locate the embedded
			// resources. A wrong base name is not detected here; it fails only when a resource is
			// first fetched.
			global::System.Resources.ResourceManager manager = new global::System.Resources.ResourceManager(StringDecryptor.Decrypt(-2059008631), typeof(ImageResources).Assembly);
			resourceManager = manager;
		}
		return resourceManager;
	}

	internal static global::System.Globalization.CultureInfo GetCulture()
	{
		return resourceCulture;
	}

	/// <summary>
	/// Changes lookups for every loader and every caller, because the field is static. Passing null
	/// restores the current-UI-culture default.
	/// </summary>
	internal static void SetCulture(global::System.Globalization.CultureInfo culture)
	{
		resourceCulture = culture;
	}

	/// <summary>
	/// Looks the name up under resourceCulture and casts the result. A missing name gives null from
	/// GetObject, and the cast passes that null through. A stored object of another type throws
	/// InvalidCastException. The bitmap loaders below follow the same pattern.
	/// </summary>
	internal static global::System.Drawing.Bitmap LoadBitmap01()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008612), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap02()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008618), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap03()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008600), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap04()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008578), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap05()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008566), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap06()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008550), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap07()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008540), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap08()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008518), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap09()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059009018), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	/// <summary>
	/// Same lookup as the bitmap loaders, but the result is cast to Icon. The resource under this
	/// name must have been stored as an icon, or the cast throws.
	/// </summary>
	internal static global::System.Drawing.Icon LoadIcon01()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059009003), resourceCulture);
		return (global::System.Drawing.Icon)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap10()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008987), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	/// <summary>
	/// Second icon loader. As with LoadIcon01, a bitmap stored under this name would fail the cast.
	/// </summary>
	internal static global::System.Drawing.Icon LoadIcon02()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008971), resourceCulture);
		return (global::System.Drawing.Icon)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap11()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008955), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap12()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008938), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap13()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008919), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap14()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008903), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap15()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008889), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap16()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008878), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap17()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008836), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap18()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008847), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap19()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008804), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap20()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008814), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap21()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008800), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	internal static global::System.Drawing.Bitmap LoadBitmap22()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008773), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}

	/// <summary>
	/// Last loader in the class. Like the others, it keeps no field for its result and goes back to
	/// the manager on each call.
	/// </summary>
	internal static global::System.Drawing.Bitmap LoadBitmap23()
	{
		object @object = GetResourceManager().GetObject(StringDecryptor.Decrypt(-2059008245), resourceCulture);
		return (global::System.Drawing.Bitmap)@object;
	}
}
