/*
 * Serves eight bitmap resources from this assembly through one lazily created ResourceManager.
 * GetResourceManager builds that manager on its first call, using a base name returned by
 * StringDecoder.Decode, and caches it in a static field. Each GetBitmapN method asks the cached
 * manager for one named object under the shared resourceCulture and casts the result to Bitmap.
 * SetResourceCulture changes that culture for every later lookup on all threads, because the field
 * is static.
 */
#pragma warning disable 1591



/// <summary>
///   一個強類型的資源類別，用於查詢當地語系化的字串等等。
/// </summary>
// 此類別是自動產生的，利用如 ResGen 或 Visual Studio 的工具。
// 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
// (利用 /str 選項)，或重建您的 VS 專案。
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal sealed class ImageResources {
    
    /// <summary>
    /// Stays null until the first GetResourceManager call, then is reused by every bitmap getter.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceManager;
    
    /// <summary>
    /// Culture passed to each GetObject call. While it is null, ResourceManager falls back to the
    /// calling thread's CurrentUICulture. Because it is static, one setting applies to all threads
    /// at once.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ImageResources() {
    }
    
    /// <summary>
    ///   傳回此類別使用的快取的 ResourceManager 執行個體。
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        // The manager is built only on first use and later calls return the cached instance.
        if (object.ReferenceEquals(resourceManager, null)) {
            // The decoded string is the base name of the resource set, looked up in the assembly
            // that defines this class.
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringDecoder.Decode(2096069921), typeof(ImageResources).Assembly);
            resourceManager = temp;
        }
        return resourceManager;
    }
    
    /// <summary>
    ///   覆寫目前執行緒的 CurrentUICulture 屬性，對象為所有
    ///   使用此強類型資源類別的資源查閱。
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture) {
        // Takes effect on the next GetBitmap call. Passing null restores lookup by the current UI
        // culture.
        resourceCulture = culture;
    }
    
    /// <summary>
    ///   查詢類型為 System.Drawing.Bitmap 的當地語系化資源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap1() {
        // GetObject returns null when no resource has this name, so the cast then yields null
        // instead of throwing. A stored object that is not a Bitmap makes the cast throw
        // InvalidCastException.
        object obj = GetResourceManager().GetObject(StringDecoder.Decode(2096069948), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    ///   查詢類型為 System.Drawing.Bitmap 的當地語系化資源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap2() {
        object obj = GetResourceManager().GetObject(StringDecoder.Decode(2096070336), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查詢類型為 System.Drawing.Bitmap 的當地語系化資源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap3() {
        object obj = GetResourceManager().GetObject(StringDecoder.Decode(2096070352), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查詢類型為 System.Drawing.Bitmap 的當地語系化資源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap4() {
        object obj = GetResourceManager().GetObject(StringDecoder.Decode(2096070374), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查詢類型為 System.Drawing.Bitmap 的當地語系化資源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap5() {
        object obj = GetResourceManager().GetObject(StringDecoder.Decode(2096070280), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查詢類型為 System.Drawing.Bitmap 的當地語系化資源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap6() {
        object obj = GetResourceManager().GetObject(StringDecoder.Decode(2096070278), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查詢類型為 System.Drawing.Bitmap 的當地語系化資源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap7() {
        object obj = GetResourceManager().GetObject(StringDecoder.Decode(2096070301), resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查詢類型為 System.Drawing.Bitmap 的當地語系化資源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap8() {
        object obj = GetResourceManager().GetObject(StringDecoder.Decode(2096070312), resourceCulture);
        // Follows the same lookup and cast as the other getters. Only the decoded resource name
        // differs.
        return ((global::System.Drawing.Bitmap)(obj));
    }
}
#pragma warning restore 1591
