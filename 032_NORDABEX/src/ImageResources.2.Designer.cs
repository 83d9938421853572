[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ImageResources() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORDABEX.Storage.My.Resources.Resource", typeof(ImageResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
    
    internal static System.Drawing.Bitmap addValuePop {
        get {
            object obj = ResourceManager.GetObject("addValuePop", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap add_20 {
        get {
            object obj = ResourceManager.GetObject("add_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap add_168 {
        get {
            object obj = ResourceManager.GetObject("add_168", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap add_24 {
        get {
            object obj = ResourceManager.GetObject("add_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap caution_168 {
        get {
            object obj = ResourceManager.GetObject("caution_168", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap caution_20 {
        get {
            object obj = ResourceManager.GetObject("caution_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap caution_24 {
        get {
            object obj = ResourceManager.GetObject("caution_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap change_20 {
        get {
            object obj = ResourceManager.GetObject("change_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap change_24 {
        get {
            object obj = ResourceManager.GetObject("change_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap change_48 {
        get {
            object obj = ResourceManager.GetObject("change_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap chk20 {
        get {
            object obj = ResourceManager.GetObject("chk20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap del_20 {
        get {
            object obj = ResourceManager.GetObject("del_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap del_24 {
        get {
            object obj = ResourceManager.GetObject("del_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap del_197 {
        get {
            object obj = ResourceManager.GetObject("del_197", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap del_32 {
        get {
            object obj = ResourceManager.GetObject("del_32", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap del_168 {
        get {
            object obj = ResourceManager.GetObject("del_168", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap find_20 {
        get {
            object obj = ResourceManager.GetObject("find_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap find_24 {
        get {
            object obj = ResourceManager.GetObject("find_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap find_31 {
        get {
            object obj = ResourceManager.GetObject("find_31", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap find_168 {
        get {
            object obj = ResourceManager.GetObject("find_168", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap find_20F {
        get {
            object obj = ResourceManager.GetObject("find_20F", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap find_24F {
        get {
            object obj = ResourceManager.GetObject("find_24F", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap find_168F {
        get {
            object obj = ResourceManager.GetObject("find_168F", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap help {
        get {
            object obj = ResourceManager.GetObject("help", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap help_24 {
        get {
            object obj = ResourceManager.GetObject("help_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap help_48 {
        get {
            object obj = ResourceManager.GetObject("help_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap help_168 {
        get {
            object obj = ResourceManager.GetObject("help_168", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap menu_128 {
        get {
            object obj = ResourceManager.GetObject("menu_128", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap menu_20 {
        get {
            object obj = ResourceManager.GetObject("menu_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap menu_24 {
        get {
            object obj = ResourceManager.GetObject("menu_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap menu_168 {
        get {
            object obj = ResourceManager.GetObject("menu_168", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap modify_20 {
        get {
            object obj = ResourceManager.GetObject("modify_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap modify_24 {
        get {
            object obj = ResourceManager.GetObject("modify_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap modify_168 {
        get {
            object obj = ResourceManager.GetObject("modify_168", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap delValuePop {
        get {
            object obj = ResourceManager.GetObject("delValuePop", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap modifyValuePop {
        get {
            object obj = ResourceManager.GetObject("modifyValuePop", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap show_20 {
        get {
            object obj = ResourceManager.GetObject("show_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap show_24 {
        get {
            object obj = ResourceManager.GetObject("show_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap show_168 {
        get {
            object obj = ResourceManager.GetObject("show_168", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap brush_20 {
        get {
            object obj = ResourceManager.GetObject("brush_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap cart_20 {
        get {
            object obj = ResourceManager.GetObject("cart_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap connection_20 {
        get {
            object obj = ResourceManager.GetObject("connection_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap date_20 {
        get {
            object obj = ResourceManager.GetObject("date_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap exit_20 {
        get {
            object obj = ResourceManager.GetObject("exit_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap fileopen_20 {
        get {
            object obj = ResourceManager.GetObject("fileopen_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap file_20 {
        get {
            object obj = ResourceManager.GetObject("file_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap filter_20 {
        get {
            object obj = ResourceManager.GetObject("filter_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap excel_20 {
        get {
            object obj = ResourceManager.GetObject("excel_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap integer_20 {
        get {
            object obj = ResourceManager.GetObject("integer_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap lab_20 {
        get {
            object obj = ResourceManager.GetObject("lab_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap line_20 {
        get {
            object obj = ResourceManager.GetObject("line_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap machine_20 {
        get {
            object obj = ResourceManager.GetObject("machine_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap page_20 {
        get {
            object obj = ResourceManager.GetObject("page_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap parameter_20 {
        get {
            object obj = ResourceManager.GetObject("parameter_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap paste_20 {
        get {
            object obj = ResourceManager.GetObject("paste_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap printer_20 {
        get {
            object obj = ResourceManager.GetObject("printer_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap product_20 {
        get {
            object obj = ResourceManager.GetObject("product_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap refresh_20 {
        get {
            object obj = ResourceManager.GetObject("refresh_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap save_20 {
        get {
            object obj = ResourceManager.GetObject("save_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap saveas_20 {
        get {
            object obj = ResourceManager.GetObject("saveas_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap search_20 {
        get {
            object obj = ResourceManager.GetObject("search_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap serialnum {
        get {
            object obj = ResourceManager.GetObject("serialnum", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap sort_20 {
        get {
            object obj = ResourceManager.GetObject("sort_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap sortDec_20 {
        get {
            object obj = ResourceManager.GetObject("sortDec_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap sortInc_20 {
        get {
            object obj = ResourceManager.GetObject("sortInc_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap stop_20 {
        get {
            object obj = ResourceManager.GetObject("stop_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap text_20 {
        get {
            object obj = ResourceManager.GetObject("text_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap trade_20 {
        get {
            object obj = ResourceManager.GetObject("trade_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap warking_20 {
        get {
            object obj = ResourceManager.GetObject("warking_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap excel_24 {
        get {
            object obj = ResourceManager.GetObject("excel_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap import_20 {
        get {
            object obj = ResourceManager.GetObject("import_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap export_20 {
        get {
            object obj = ResourceManager.GetObject("export_20", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap date1 {
        get {
            object obj = ResourceManager.GetObject("date1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap text1 {
        get {
            object obj = ResourceManager.GetObject("text1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap float1 {
        get {
            object obj = ResourceManager.GetObject("float1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap code1 {
        get {
            object obj = ResourceManager.GetObject("code1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap float2 {
        get {
            object obj = ResourceManager.GetObject("float2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap int1 {
        get {
            object obj = ResourceManager.GetObject("int1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap int2 {
        get {
            object obj = ResourceManager.GetObject("int2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap lot1 {
        get {
            object obj = ResourceManager.GetObject("lot1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap refresh_24 {
        get {
            object obj = ResourceManager.GetObject("refresh_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap paste_24 {
        get {
            object obj = ResourceManager.GetObject("paste_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap printer_24 {
        get {
            object obj = ResourceManager.GetObject("printer_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap stop_24 {
        get {
            object obj = ResourceManager.GetObject("stop_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap sort_24 {
        get {
            object obj = ResourceManager.GetObject("sort_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap sortDec_24 {
        get {
            object obj = ResourceManager.GetObject("sortDec_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap sortInc_24 {
        get {
            object obj = ResourceManager.GetObject("sortInc_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap brush_24 {
        get {
            object obj = ResourceManager.GetObject("brush_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap excel_48 {
        get {
            object obj = ResourceManager.GetObject("excel_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap refresh_48 {
        get {
            object obj = ResourceManager.GetObject("refresh_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap paste_48 {
        get {
            object obj = ResourceManager.GetObject("paste_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap printer_48 {
        get {
            object obj = ResourceManager.GetObject("printer_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap stop_48 {
        get {
            object obj = ResourceManager.GetObject("stop_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap sort_48 {
        get {
            object obj = ResourceManager.GetObject("sort_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap sortDec_48 {
        get {
            object obj = ResourceManager.GetObject("sortDec_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap sortInc_48 {
        get {
            object obj = ResourceManager.GetObject("sortInc_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap brush_48 {
        get {
            object obj = ResourceManager.GetObject("brush_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap del_47 {
        get {
            object obj = ResourceManager.GetObject("del_47", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap filter_47 {
        get {
            object obj = ResourceManager.GetObject("filter_47", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap init_47 {
        get {
            object obj = ResourceManager.GetObject("init_47", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap filter_49 {
        get {
            object obj = ResourceManager.GetObject("filter_49", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap del_44 {
        get {
            object obj = ResourceManager.GetObject("del_44", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap filter_44 {
        get {
            object obj = ResourceManager.GetObject("filter_44", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap push_44 {
        get {
            object obj = ResourceManager.GetObject("push_44", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap del_46 {
        get {
            object obj = ResourceManager.GetObject("del_46", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap filter_46 {
        get {
            object obj = ResourceManager.GetObject("filter_46", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap pull_46 {
        get {
            object obj = ResourceManager.GetObject("pull_46", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap push_46 {
        get {
            object obj = ResourceManager.GetObject("push_46", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap import_44 {
        get {
            object obj = ResourceManager.GetObject("import_44", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap init_43 {
        get {
            object obj = ResourceManager.GetObject("init_43", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap init_44 {
        get {
            object obj = ResourceManager.GetObject("init_44", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap init_46 {
        get {
            object obj = ResourceManager.GetObject("init_46", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap line_43 {
        get {
            object obj = ResourceManager.GetObject("line_43", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap page_43 {
        get {
            object obj = ResourceManager.GetObject("page_43", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap refresh_43 {
        get {
            object obj = ResourceManager.GetObject("refresh_43", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap refresh_49 {
        get {
            object obj = ResourceManager.GetObject("refresh_49", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap close_46 {
        get {
            object obj = ResourceManager.GetObject("close_46", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap search_49 {
        get {
            object obj = ResourceManager.GetObject("search_49", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap sort_43 {
        get {
            object obj = ResourceManager.GetObject("sort_43", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap validation_43 {
        get {
            object obj = ResourceManager.GetObject("validation_43", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap pull_47 {
        get {
            object obj = ResourceManager.GetObject("pull_47", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap push_47 {
        get {
            object obj = ResourceManager.GetObject("push_47", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
