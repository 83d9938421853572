[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode()]
internal sealed class ImageResources {
	
	private static global::System.Resources.ResourceManager resourceMan;
	
	private static global::System.Globalization.CultureInfo resourceCulture;
	
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	internal ImageResources() {
	}
	
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	internal static global::System.Resources.ResourceManager ResourceManager {
		get {
			if (object.ReferenceEquals(ImageResources.resourceMan, null)) {
				global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceKeys.GetString(592193990), typeof(ImageResources).Assembly);
				ImageResources.resourceMan = temp;
			}
			return ImageResources.resourceMan;
		}
	}
	
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	internal static global::System.Globalization.CultureInfo Culture {
		get {
			return ImageResources.resourceCulture;
		}
		set {
			ImageResources.resourceCulture = value;
		}
	}

	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image01 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592194003), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)obj);
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image02 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592194009), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image03 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592194023), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image04 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592194033), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image05 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193925), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image06 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193941), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image07 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193963), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image08 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193973), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image09 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193609), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Icon.
	/// </summary>
	internal static System.Drawing.Icon Icon01 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193626), ImageResources.resourceCulture);
			return ((System.Drawing.Icon)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image10 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193642), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Icon.
	/// </summary>
	internal static System.Drawing.Icon Icon02 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193658), ImageResources.resourceCulture);
			return ((System.Drawing.Icon)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image11 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193546), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image12 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193561), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image13 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193574), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image14 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193590), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image15 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193736), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image16 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193757), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image17 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193779), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image18 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193790), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image19 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193683), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image20 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193693), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image21 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193711), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image22 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592193716), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
	
	/// <summary>
	///   Looks up a localized resource of type System.Drawing.Bitmap.
	/// </summary>
	internal static System.Drawing.Bitmap Image23 {
		get {
			object obj = ImageResources.ResourceManager.GetObject(ResourceKeys.GetString(592194372), ImageResources.resourceCulture);
			return ((System.Drawing.Bitmap)(obj));
		}
	}
}
