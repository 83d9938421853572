[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode()]
internal sealed class LocalizedResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal LocalizedResources() {
    }
    
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringDecryptor.Decrypt(-85277512), typeof(LocalizedResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    internal static global::System.Globalization.CultureInfo GetCulture() {
        return resourceCulture;
    }
    
    internal static void SetCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }

    internal static System.IO.UnmanagedMemoryStream GetStreamResource1() {
        return GetResourceManager().GetStream(StringDecryptor.Decrypt(-85277491), resourceCulture);
    }
    
    internal static System.IO.UnmanagedMemoryStream GetStreamResource2() {
        return GetResourceManager().GetStream(StringDecryptor.Decrypt(-85277500), resourceCulture);
    }

    internal static System.IO.UnmanagedMemoryStream GetStreamResource3() {
        return GetResourceManager().GetStream(StringDecryptor.Decrypt(-85277473), resourceCulture);
    }
    
    internal static System.IO.UnmanagedMemoryStream GetStreamResource4() {
        return GetResourceManager().GetStream(StringDecryptor.Decrypt(-85277482), resourceCulture);
    }
    
    internal static System.IO.UnmanagedMemoryStream GetStreamResource5() {
        return GetResourceManager().GetStream(StringDecryptor.Decrypt(-85277463), resourceCulture);
    }
    
    internal static System.IO.UnmanagedMemoryStream GetStreamResource6() {
        return GetResourceManager().GetStream(StringDecryptor.Decrypt(-85277472), resourceCulture);
    }
    
    internal static System.Drawing.Icon GetIcon1() {
        object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(-85277445), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static string GetString1() {
        return GetResourceManager().GetString(StringDecryptor.Decrypt(-85277425), resourceCulture);
    }
    
    internal static System.Drawing.Icon GetIcon2() {
        object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(-85277410), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static string GetString2() {
        return GetResourceManager().GetString(StringDecryptor.Decrypt(-85277421), resourceCulture);
    }
    
    internal static System.Drawing.Icon GetIcon3() {
        object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(-85277401), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static System.Drawing.Icon GetIcon4() {
        object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(-85277384), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static System.Drawing.Icon GetIcon5() {
        object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(-85277363), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static System.IO.UnmanagedMemoryStream GetStreamResource7() {
        return GetResourceManager().GetStream(StringDecryptor.Decrypt(-85277373), resourceCulture);
    }
    
    internal static System.Drawing.Bitmap GetBitmap1() {
        object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(-85277331), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Icon GetIcon6() {
        object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(-85277344), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap2() {
        object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(-85277324), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetBitmap3() {
        object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(-85277303), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Icon GetIcon7() {
        object obj = GetResourceManager().GetObject(StringDecryptor.Decrypt(-85277283), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
}
