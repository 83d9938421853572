/// <summary>
///   Đại diện cho một lớp kiểu mạnh để tra cứu tài nguyên được bản địa hóa, v.v...
/// </summary>
// Lớp này được tự động tạo bởi lớp StronglyTypedResourceBuilder
// thông qua một công cụ như ResGen hoặc Visual Studio.
// Để thêm hoặc xóa một thành viên, chỉnh sửa tệp .ResX của bạn, sau đó chạy lại ResGen
// với tùy chọn /str hoặc xây dựng lại dự án VS của bạn.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources2 {

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ImageResources2() {
    }
    
    /// <summary>
    ///   Trả về thể hiện ResourceManager được lưu đệm bởi lớp này.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if ((resourceMan == null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORDABEX.Storage.Resources", typeof(ImageResources2).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    ///   Ghi đè thuộc tính CurrentUICulture của thread hiện tại cho tất cả
    ///   các tra cứu tài nguyên bằng cách sử dụng lớp Resources được gõ mạnh này.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }

    internal static System.Drawing.Bitmap excel2013 {
        get {
            object obj = ResourceManager.GetObject("excel2013", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap file_pdf_1 {
        get {
            object obj = ResourceManager.GetObject("file_pdf_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_file_32 {
        get {
            object obj = ResourceManager.GetObject("icons8-file-32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_file_16 {
        get {
            object obj = ResourceManager.GetObject("icons8-file-16", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap file_png_files1 {
        get {
            object obj = ResourceManager.GetObject("file_png_files1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap file_ppt {
        get {
            object obj = ResourceManager.GetObject("file_ppt", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap file_unknown__1_ {
        get {
            object obj = ResourceManager.GetObject("file_unknown (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap file_word__1_ {
        get {
            object obj = ResourceManager.GetObject("file_word (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap file_zip {
        get {
            object obj = ResourceManager.GetObject("file_zip", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap folder {
        get {
            object obj = ResourceManager.GetObject("folder", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_picture_64 {
        get {
            object obj = ResourceManager.GetObject("icons8-picture-64", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap excel__1_ {
        get {
            object obj = ResourceManager.GetObject("excel (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap google_docs {
        get {
            object obj = ResourceManager.GetObject("google-docs", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap google_sheets {
        get {
            object obj = ResourceManager.GetObject("google-sheets", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_html_48 {
        get {
            object obj = ResourceManager.GetObject("icons8-html-48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_microsoft_excel_48 {
        get {
            object obj = ResourceManager.GetObject("icons8-microsoft-excel-48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_microsoft_excel_store_buy {
        get {
            object obj = ResourceManager.GetObject("icons8-microsoft-excel-store-buy", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_microsoft_word_48 {
        get {
            object obj = ResourceManager.GetObject("icons8-microsoft-word-48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_powerpoint_48 {
        get {
            object obj = ResourceManager.GetObject("icons8-powerpoint-48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_png_48 {
        get {
            object obj = ResourceManager.GetObject("icons8-png-48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_t_shirt_48 {
        get {
            object obj = ResourceManager.GetObject("icons8-t-shirt-48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_txt_48 {
        get {
            object obj = ResourceManager.GetObject("icons8-txt-48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_white_space_48 {
        get {
            object obj = ResourceManager.GetObject("icons8-white-space-48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap icons8_zip_48 {
        get {
            object obj = ResourceManager.GetObject("icons8-zip-48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap pdf_128 {
        get {
            object obj = ResourceManager.GetObject("pdf-128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap png {
        get {
            object obj = ResourceManager.GetObject("png", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap powerpoint {
        get {
            object obj = ResourceManager.GetObject("powerpoint", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap rar {
        get {
            object obj = ResourceManager.GetObject("rar", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap txt {
        get {
            object obj = ResourceManager.GetObject("txt", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap webp {
        get {
            object obj = ResourceManager.GetObject("webp", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap word {
        get {
            object obj = ResourceManager.GetObject("word", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap word__1_ {
        get {
            object obj = ResourceManager.GetObject("word (1)", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap bmp {
        get {
            object obj = ResourceManager.GetObject("bmp", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap eps {
        get {
            object obj = ResourceManager.GetObject("eps", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap file {
        get {
            object obj = ResourceManager.GetObject("file", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap gif {
        get {
            object obj = ResourceManager.GetObject("gif", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ico {
        get {
            object obj = ResourceManager.GetObject("ico", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap jpg {
        get {
            object obj = ResourceManager.GetObject("jpg", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap mov {
        get {
            object obj = ResourceManager.GetObject("mov", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap mp4 {
        get {
            object obj = ResourceManager.GetObject("mp4", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap mpg {
        get {
            object obj = ResourceManager.GetObject("mpg", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap svg {
        get {
            object obj = ResourceManager.GetObject("svg", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap tif {
        get {
            object obj = ResourceManager.GetObject("tif", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap xml {
        get {
            object obj = ResourceManager.GetObject("xml", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap windows_media {
        get {
            object obj = ResourceManager.GetObject("windows_media", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap unknown {
        get {
            object obj = ResourceManager.GetObject("unknown", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap td_s {
        get {
            object obj = ResourceManager.GetObject("td-s", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap jpg_1 {
        get {
            object obj = ResourceManager.GetObject("jpg-1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
