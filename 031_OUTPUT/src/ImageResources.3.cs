/// <summary>
///   强类型资源类，用于查找本地化的字符串等。
/// </summary>
// 此类是由 StronglyTypedResourceBuilder
// 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
// 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
// (以 /str 作为命令选项)，或重新生成 VS 项目。
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

internal sealed class ImageResources {
    
    /// <summary>
    /// Cached ResourceManager, created on the first call to GetResourceManager and shared by every
    /// bitmap getter below.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceManager;
    
    /// <summary>
    /// Culture passed to each lookup; it stays null until SetResourceCulture assigns one, and a
    /// null culture makes ResourceManager fall back to the current thread's UI culture.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    /// <summary>
    /// The empty constructor creates no state, since every member here is static.
    /// </summary>
    internal ImageResources() {
    }
    
    /// <summary>
    ///   返回此类使用的缓存的 ResourceManager 实例。
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        // The manager is built only when none is cached, so later calls reuse the same instance.
        if ((global::ImageResources.resourceManager == null)) {
            // The first argument serves as the resource base name, and lookups search the assembly
            // that defines ImageResources.
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(a.dje_zJMTET9X9_ejd(456518844), typeof(global::ImageResources).Assembly);
            global::ImageResources.resourceManager = temp;
        }
        // On every call after the first, this returns the instance stored by the first call.
        return global::ImageResources.resourceManager;
    }
    
    /// <summary>
    ///   重写当前线程的 CurrentUICulture 属性。
    ///   使用此强类型的资源类来对所有资源
    ///   查找执行重写。
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        // Returns null until SetResourceCulture has been called.
        return global::ImageResources.resourceCulture;
    }
    
    /// <summary>
    /// The new culture applies to every later bitmap lookup, because each getter reads this shared
    /// field at call time.
    /// </summary>
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture) {
        global::ImageResources.resourceCulture = culture;
    }
    
    /// <summary>
    ///   查找 System.Drawing.Bitmap 类型的本地化资源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap1() {
        // Asks the shared manager for one named object in resourceCulture; if the name is not
        // found the result is null and the cast passes it through, while an object of another type
        // makes the cast throw InvalidCastException.
        object obj = global::ImageResources.GetResourceManager().GetObject(a.dje_zJMTET9X9_ejd(456518817), global::ImageResources.resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查找 System.Drawing.Bitmap 类型的本地化资源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap2() {
        // Same pattern as GetBitmap1, differing only in the key passed to GetObject.
        object obj = global::ImageResources.GetResourceManager().GetObject(a.dje_zJMTET9X9_ejd(456519517), global::ImageResources.resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查找 System.Drawing.Bitmap 类型的本地化资源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap3() {
        object obj = global::ImageResources.GetResourceManager().GetObject(a.dje_zJMTET9X9_ejd(456519501), global::ImageResources.resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查找 System.Drawing.Bitmap 类型的本地化资源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap4() {
        // Each call repeats the lookup rather than caching the bitmap in a field.
        object obj = global::ImageResources.GetResourceManager().GetObject(a.dje_zJMTET9X9_ejd(456519547), global::ImageResources.resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查找 System.Drawing.Bitmap 类型的本地化资源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap5() {
        object obj = global::ImageResources.GetResourceManager().GetObject(a.dje_zJMTET9X9_ejd(456519445), global::ImageResources.resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查找 System.Drawing.Bitmap 类型的本地化资源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap6() {
        // Like the other getters, this needs GetResourceManager to succeed first; any exception
        // from building the manager surfaces here.
        object obj = global::ImageResources.GetResourceManager().GetObject(a.dje_zJMTET9X9_ejd(456519451), global::ImageResources.resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查找 System.Drawing.Bitmap 类型的本地化资源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap7() {
        object obj = global::ImageResources.GetResourceManager().GetObject(a.dje_zJMTET9X9_ejd(456519424), global::ImageResources.resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   查找 System.Drawing.Bitmap 类型的本地化资源。
    /// </summary>
    internal static global::System.Drawing.Bitmap GetBitmap8() {
        // The last getter follows the same lookup and cast as the seven before it.
        object obj = global::ImageResources.GetResourceManager().GetObject(a.dje_zJMTET9X9_ejd(456519477), global::ImageResources.resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
}
