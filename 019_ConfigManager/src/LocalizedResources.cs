using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[DebuggerNonUserCode]
internal sealed class LocalizedResources {
	private static ResourceManager resourceManager;

	private static CultureInfo resourceCulture;

	internal LocalizedResources() {
	}

	internal static ResourceManager GetResourceManager() {
		if (object.ReferenceEquals(resourceManager, null)) {
			resourceManager = new ResourceManager(StringLookup.Get(-1201767442), typeof(LocalizedResources).Assembly);
		}

		return resourceManager;
	}

	internal static CultureInfo GetCulture() {
		return resourceCulture;
	}

	internal static void SetCulture(CultureInfo culture) {
		resourceCulture = culture;
	}

	internal static Bitmap GetBitmapOne() => (Bitmap)GetResourceManager().GetObject(StringLookup.Get(-1201767661), resourceCulture);

	internal static Bitmap GetBitmapTwo() => (Bitmap)GetResourceManager().GetObject(StringLookup.Get(-1201767674), resourceCulture);

	internal static Icon GetIconOne() => (Icon)GetResourceManager().GetObject(StringLookup.Get(-1201767670), resourceCulture);

	internal static Icon GetIconTwo() => (Icon)GetResourceManager().GetObject(StringLookup.Get(-1201767618), resourceCulture);

	internal static string GetString2() => GetResourceManager().GetString(StringLookup.Get(-1201767645), resourceCulture);

	internal static Icon GetIconThree() => (Icon)GetResourceManager().GetObject(StringLookup.Get(-1201767593), resourceCulture);

	internal static Icon GetIconFour() => (Icon)GetResourceManager().GetObject(StringLookup.Get(-1201767592), resourceCulture);

	internal static Icon GetIconFive() => (Icon)GetResourceManager().GetObject(StringLookup.Get(-1201767603), resourceCulture);

	internal static Icon GetIconSix() => (Icon)GetResourceManager().GetObject(StringLookup.Get(-1201767565), resourceCulture);

	internal static Bitmap GetBitmapThree() => (Bitmap)GetResourceManager().GetObject(StringLookup.Get(-1201767577), resourceCulture);

	internal static Icon GetIconSeven() => (Icon)GetResourceManager().GetObject(StringLookup.Get(-1201767576), resourceCulture);
}
