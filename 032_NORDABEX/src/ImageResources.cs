[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ImageResources() {
    }
    
    /// <summary>
    ///   取得這個類別使用的快取的 ResourceManager 執行個體。
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORDABEX.Storage.Resources", typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    /// <summary>
    ///   多載目前執行緒的 CurrentUICulture 屬性，對
    ///   使用這個強型別資源類別的所有資源查閱
    ///   執行資源查閱。
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }
    
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }
    
    internal static System.Drawing.Bitmap Auditing_16x {
        get {
            object obj = GetResourceManager().GetObject("Auditing_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Accordion_16x {
        get {
            object obj = GetResourceManager().GetObject("Accordion_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RetentionPolicy_16x {
        get {
            object obj = GetResourceManager().GetObject("RetentionPolicy_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap QueueEmpty_16x {
        get {
            object obj = GetResourceManager().GetObject("QueueEmpty_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap QueueReceive_16x {
        get {
            object obj = GetResourceManager().GetObject("QueueReceive_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NEwQueueEmpty_16x {
        get {
            object obj = GetResourceManager().GetObject("NEwQueueEmpty_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Object_Classic_16x {
        get {
            object obj = GetResourceManager().GetObject("Object_Classic_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Object_grey_16x {
        get {
            object obj = GetResourceManager().GetObject("Object_grey_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Object2_16x {
        get {
            object obj = GetResourceManager().GetObject("Object2_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap License_16x {
        get {
            object obj = GetResourceManager().GetObject("License_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Folder_Open_16x {
        get {
            object obj = GetResourceManager().GetObject("Folder_Open_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Error_RedBackground_16x {
        get {
            object obj = GetResourceManager().GetObject("Error_RedBackground_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ErrorList_Error_16x {
        get {
            object obj = GetResourceManager().GetObject("ErrorList_Error_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Cancel_13x {
        get {
            object obj = GetResourceManager().GetObject("Cancel_13x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Folder_Closed_16x {
        get {
            object obj = GetResourceManager().GetObject("Folder_Closed_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ErrorList_Message_16x {
        get {
            object obj = GetResourceManager().GetObject("ErrorList_Message_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ExportResultList_16x {
        get {
            object obj = GetResourceManager().GetObject("ExportResultList_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Document_16x {
        get {
            object obj = GetResourceManager().GetObject("Document_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Cancel_16x {
        get {
            object obj = GetResourceManager().GetObject("Cancel_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ListFilter_16x {
        get {
            object obj = GetResourceManager().GetObject("ListFilter_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ListFilter_16xOrange {
        get {
            object obj = GetResourceManager().GetObject("ListFilter_16xOrange", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ConvertToObject_grey_16x {
        get {
            object obj = GetResourceManager().GetObject("ConvertToObject_grey_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SegmentedRetentionPolicy_16x {
        get {
            object obj = GetResourceManager().GetObject("SegmentedRetentionPolicy_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap AddToScope_16x {
        get {
            object obj = GetResourceManager().GetObject("AddToScope_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NewRule_16x {
        get {
            object obj = GetResourceManager().GetObject("NewRule_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NewList_16x {
        get {
            object obj = GetResourceManager().GetObject("NewList_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NewIPList_16x {
        get {
            object obj = GetResourceManager().GetObject("NewIPList_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NewDomainList_16x {
        get {
            object obj = GetResourceManager().GetObject("NewDomainList_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NameASorting_16x {
        get {
            object obj = GetResourceManager().GetObject("NameASorting_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NameDSorting_16x {
        get {
            object obj = GetResourceManager().GetObject("NameDSorting_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap IconSorting_16xA {
        get {
            object obj = GetResourceManager().GetObject("IconSorting_16xA", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap IconSorting_16xD {
        get {
            object obj = GetResourceManager().GetObject("IconSorting_16xD", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap StatusOfArtifact_16x {
        get {
            object obj = GetResourceManager().GetObject("StatusOfArtifact_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap TypeOfArtifact_16x {
        get {
            object obj = GetResourceManager().GetObject("TypeOfArtifact_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap BlackList_16xA {
        get {
            object obj = GetResourceManager().GetObject("BlackList_16xA", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap BlackList_16xD {
        get {
            object obj = GetResourceManager().GetObject("BlackList_16xD", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ChangeToBlackCategory_16x {
        get {
            object obj = GetResourceManager().GetObject("ChangeToBlackCategory_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ChangeToWhiteCategory_16x {
        get {
            object obj = GetResourceManager().GetObject("ChangeToWhiteCategory_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Map_16x {
        get {
            object obj = GetResourceManager().GetObject("Map_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap WhiteList_16xA {
        get {
            object obj = GetResourceManager().GetObject("WhiteList_16xA", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap WhiteList_16xD {
        get {
            object obj = GetResourceManager().GetObject("WhiteList_16xD", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Check_16x {
        get {
            object obj = GetResourceManager().GetObject("Check_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Database_16x {
        get {
            object obj = GetResourceManager().GetObject("Database_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap AddToScope_3 {
        get {
            object obj = GetResourceManager().GetObject("AddToScope_3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ClearWindowContent_8 {
        get {
            object obj = GetResourceManager().GetObject("ClearWindowContent_8", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Copy_16x {
        get {
            object obj = GetResourceManager().GetObject("Copy_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Cut_16x {
        get {
            object obj = GetResourceManager().GetObject("Cut_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap DeliverReport_16x {
        get {
            object obj = GetResourceManager().GetObject("DeliverReport_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Delete_16x {
        get {
            object obj = GetResourceManager().GetObject("Delete_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Detail_16x {
        get {
            object obj = GetResourceManager().GetObject("Detail_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Delete_Grey_16px {
        get {
            object obj = GetResourceManager().GetObject("Delete_Grey_16px", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap DomainList_16x {
        get {
            object obj = GetResourceManager().GetObject("DomainList_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Edit_16x {
        get {
            object obj = GetResourceManager().GetObject("Edit_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Export_16x {
        get {
            object obj = GetResourceManager().GetObject("Export_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap File_Application_16x {
        get {
            object obj = GetResourceManager().GetObject("File_Application_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Find_16xLG {
        get {
            object obj = GetResourceManager().GetObject("Find_16xLG", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FindAll_16xLG {
        get {
            object obj = GetResourceManager().GetObject("FindAll_16xLG", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Folder_Open_16x1 {
        get {
            object obj = GetResourceManager().GetObject("Folder_Open_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ListBullets_16x {
        get {
            object obj = GetResourceManager().GetObject("ListBullets_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Lock_16x {
        get {
            object obj = GetResourceManager().GetObject("Lock_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NewDatabase_16x {
        get {
            object obj = GetResourceManager().GetObject("NewDatabase_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NewItem_16x {
        get {
            object obj = GetResourceManager().GetObject("NewItem_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap OpenFolderJunctionPoint_16x {
        get {
            object obj = GetResourceManager().GetObject("OpenFolderJunctionPoint_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Export_55 {
        get {
            object obj = GetResourceManager().GetObject("Export_55", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ControlStyleClose_16x {
        get {
            object obj = GetResourceManager().GetObject("ControlStyleClose_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ControlOffset_16x {
        get {
            object obj = GetResourceManager().GetObject("ControlOffset_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap IPList_16x {
        get {
            object obj = GetResourceManager().GetObject("IPList_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Paste_16x {
        get {
            object obj = GetResourceManager().GetObject("Paste_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Preview_16x {
        get {
            object obj = GetResourceManager().GetObject("Preview_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Print_16x {
        get {
            object obj = GetResourceManager().GetObject("Print_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Redo_16x {
        get {
            object obj = GetResourceManager().GetObject("Redo_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RetentionRule_16x {
        get {
            object obj = GetResourceManager().GetObject("RetentionRule_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Save_16x {
        get {
            object obj = GetResourceManager().GetObject("Save_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Save_24x {
        get {
            object obj = GetResourceManager().GetObject("Save_24x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap StopSign_06_24x {
        get {
            object obj = GetResourceManager().GetObject("StopSign_06_24x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap StopSign_07_24x {
        get {
            object obj = GetResourceManager().GetObject("StopSign_07_24x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SystemSettings_16x {
        get {
            object obj = GetResourceManager().GetObject("SystemSettings_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap StatusReport_16x {
        get {
            object obj = GetResourceManager().GetObject("StatusReport_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap TaskReQuest_16x {
        get {
            object obj = GetResourceManager().GetObject("TaskReQuest_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Undo_16x {
        get {
            object obj = GetResourceManager().GetObject("Undo_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Unlock_16x {
        get {
            object obj = GetResourceManager().GetObject("Unlock_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Upload_16x {
        get {
            object obj = GetResourceManager().GetObject("Upload_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Filter_16x {
        get {
            object obj = GetResourceManager().GetObject("Filter_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Refresh_16x {
        get {
            object obj = GetResourceManager().GetObject("Refresh_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NewDatabaseList_16x {
        get {
            object obj = GetResourceManager().GetObject("NewDatabaseList_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CheckList_16x {
        get {
            object obj = GetResourceManager().GetObject("CheckList_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap AuditingError_16x {
        get {
            object obj = GetResourceManager().GetObject("AuditingError_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap DatabaseLock_16x {
        get {
            object obj = GetResourceManager().GetObject("DatabaseLock_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap erroroutline_16x {
        get {
            object obj = GetResourceManager().GetObject("erroroutline_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ExportDetail_16x {
        get {
            object obj = GetResourceManager().GetObject("ExportDetail_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FlagRed_16x {
        get {
            object obj = GetResourceManager().GetObject("FlagRed_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FlagBlue_16x {
        get {
            object obj = GetResourceManager().GetObject("FlagBlue_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FlagOrange_16x {
        get {
            object obj = GetResourceManager().GetObject("FlagOrange_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FlagYellow_16x {
        get {
            object obj = GetResourceManager().GetObject("FlagYellow_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap MailMerge_16x {
        get {
            object obj = GetResourceManager().GetObject("MailMerge_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap MailTask_16x {
        get {
            object obj = GetResourceManager().GetObject("MailTask_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RetentionRulesGroup_16x {
        get {
            object obj = GetResourceManager().GetObject("RetentionRulesGroup_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap OutlineMap_16x {
        get {
            object obj = GetResourceManager().GetObject("OutlineMap_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ReadFolder_16x {
        get {
            object obj = GetResourceManager().GetObject("ReadFolder_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Execute_16x {
        get {
            object obj = GetResourceManager().GetObject("Execute_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap System_16x {
        get {
            object obj = GetResourceManager().GetObject("System_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap UserProfile_16x {
        get {
            object obj = GetResourceManager().GetObject("UserProfile_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap GroupSetting_16x {
        get {
            object obj = GetResourceManager().GetObject("GroupSetting_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ManageConnections_16x {
        get {
            object obj = GetResourceManager().GetObject("ManageConnections_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap AddUserAuthorize_16x {
        get {
            object obj = GetResourceManager().GetObject("AddUserAuthorize_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Clock_16x {
        get {
            object obj = GetResourceManager().GetObject("Clock_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Catalog_16x {
        get {
            object obj = GetResourceManager().GetObject("Catalog_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Creategroup_16x {
        get {
            object obj = GetResourceManager().GetObject("Creategroup_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Editgroup_16x {
        get {
            object obj = GetResourceManager().GetObject("Editgroup_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap EditUsergroup_16x {
        get {
            object obj = GetResourceManager().GetObject("EditUsergroup_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Editmemory_16x {
        get {
            object obj = GetResourceManager().GetObject("Editmemory_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap EditUsegroup_16x {
        get {
            object obj = GetResourceManager().GetObject("EditUsegroup_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap EditUserInroot_16x {
        get {
            object obj = GetResourceManager().GetObject("EditUserInroot_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Invitationreview_16x {
        get {
            object obj = GetResourceManager().GetObject("Invitationreview_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap EditRetentionRule_16x {
        get {
            object obj = GetResourceManager().GetObject("EditRetentionRule_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ObjectsReadPermissions {
        get {
            object obj = GetResourceManager().GetObject("ObjectsReadPermissions", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ObjectsDeletePermissions {
        get {
            object obj = GetResourceManager().GetObject("ObjectsDeletePermissions", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ObjectsWritePermissions {
        get {
            object obj = GetResourceManager().GetObject("ObjectsWritePermissions", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap AppliccationVersion_16x {
        get {
            object obj = GetResourceManager().GetObject("AppliccationVersion_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap BackupAndRestore_16x {
        get {
            object obj = GetResourceManager().GetObject("BackupAndRestore_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CGGroup_16x {
        get {
            object obj = GetResourceManager().GetObject("CGGroup_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Mail_16x {
        get {
            object obj = GetResourceManager().GetObject("Mail_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap import_16x {
        get {
            object obj = GetResourceManager().GetObject("import_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Info_16x {
        get {
            object obj = GetResourceManager().GetObject("Info_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap EventLogKey_16x {
        get {
            object obj = GetResourceManager().GetObject("EventLogKey_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap EventLogError_16x {
        get {
            object obj = GetResourceManager().GetObject("EventLogError_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ExchangeMailFlow_16x {
        get {
            object obj = GetResourceManager().GetObject("ExchangeMailFlow_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap WatchWeb_16x {
        get {
            object obj = GetResourceManager().GetObject("WatchWeb_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Web_16x {
        get {
            object obj = GetResourceManager().GetObject("Web_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap IPAddressRule {
        get {
            object obj = GetResourceManager().GetObject("IPAddressRule", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap LogFilesTab_16x {
        get {
            object obj = GetResourceManager().GetObject("LogFilesTab_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ArtifactStoreOrArtifactIWC {
        get {
            object obj = GetResourceManager().GetObject("ArtifactStoreOrArtifactIWC", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ArtifactPaused {
        get {
            object obj = GetResourceManager().GetObject("ArtifactPaused", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CGAuditingAdministratorConfig {
        get {
            object obj = GetResourceManager().GetObject("CGAuditingAdministratorConfig", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CGMailCommandConfig {
        get {
            object obj = GetResourceManager().GetObject("CGMailCommandConfig", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Config_16x {
        get {
            object obj = GetResourceManager().GetObject("Config_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Connect_16x {
        get {
            object obj = GetResourceManager().GetObject("Connect_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ConnectionStatus_16x {
        get {
            object obj = GetResourceManager().GetObject("ConnectionStatus_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap DisConnect_16x {
        get {
            object obj = GetResourceManager().GetObject("DisConnect_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Expand_16x {
        get {
            object obj = GetResourceManager().GetObject("Expand_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap EntityConfig_16x {
        get {
            object obj = GetResourceManager().GetObject("EntityConfig_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap IPAddressRuleConfig_16x {
        get {
            object obj = GetResourceManager().GetObject("IPAddressRuleConfig_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap LoginConfig_16x {
        get {
            object obj = GetResourceManager().GetObject("LoginConfig_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Login_16x {
        get {
            object obj = GetResourceManager().GetObject("Login_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RetentionRuleConfig_16x {
        get {
            object obj = GetResourceManager().GetObject("RetentionRuleConfig_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RunCode_16x {
        get {
            object obj = GetResourceManager().GetObject("RunCode_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Refresh_13x {
        get {
            object obj = GetResourceManager().GetObject("Refresh_13x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Restore_16x {
        get {
            object obj = GetResourceManager().GetObject("Restore_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Self_Project_Config_16x {
        get {
            object obj = GetResourceManager().GetObject("Self_Project_Config_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ServiceSettings_16x {
        get {
            object obj = GetResourceManager().GetObject("ServiceSettings_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ServiceDelete_16x {
        get {
            object obj = GetResourceManager().GetObject("ServiceDelete_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ServiceContinue_16x {
        get {
            object obj = GetResourceManager().GetObject("ServiceContinue_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ServiceStart_16x {
        get {
            object obj = GetResourceManager().GetObject("ServiceStart_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ServiceStop_16x {
        get {
            object obj = GetResourceManager().GetObject("ServiceStop_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap StorageLocation_16x {
        get {
            object obj = GetResourceManager().GetObject("StorageLocation_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Backup_16x {
        get {
            object obj = GetResourceManager().GetObject("Backup_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap BackUpStorageLocation_16x {
        get {
            object obj = GetResourceManager().GetObject("BackUpStorageLocation_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap MailTask_16x1 {
        get {
            object obj = GetResourceManager().GetObject("MailTask_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap System_16x1 {
        get {
            object obj = GetResourceManager().GetObject("System_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RetentionSchedule_16x {
        get {
            object obj = GetResourceManager().GetObject("RetentionSchedule_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NewIPList_16x1 {
        get {
            object obj = GetResourceManager().GetObject("NewIPList_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap NewDomain_16x {
        get {
            object obj = GetResourceManager().GetObject("NewDomain_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap GoToFolder_16x {
        get {
            object obj = GetResourceManager().GetObject("GoToFolder_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap UnknownFile_16x {
        get {
            object obj = GetResourceManager().GetObject("UnknownFile_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap License_16x1 {
        get {
            object obj = GetResourceManager().GetObject("License_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Upgrade_16x {
        get {
            object obj = GetResourceManager().GetObject("Upgrade_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ArtifactStoreOrIIC {
        get {
            object obj = GetResourceManager().GetObject("ArtifactStoreOrIIC", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RunJob_16x {
        get {
            object obj = GetResourceManager().GetObject("RunJob_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap DropTable_16x {
        get {
            object obj = GetResourceManager().GetObject("DropTable_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CreateTable_16x {
        get {
            object obj = GetResourceManager().GetObject("CreateTable_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FrontendAudiing_16x {
        get {
            object obj = GetResourceManager().GetObject("FrontendAudiing_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SetFrontend_16x {
        get {
            object obj = GetResourceManager().GetObject("SetFrontend_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CreaterFrontendAuditing_16x {
        get {
            object obj = GetResourceManager().GetObject("CreaterFrontendAuditing_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CommandService_16x {
        get {
            object obj = GetResourceManager().GetObject("CommandService_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap OpenFolder_16x {
        get {
            object obj = GetResourceManager().GetObject("OpenFolder_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Starting_16x {
        get {
            object obj = GetResourceManager().GetObject("Starting_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SparkCircle_16x {
        get {
            object obj = GetResourceManager().GetObject("SparkCircle_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FileCode_16x {
        get {
            object obj = GetResourceManager().GetObject("FileCode_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap JsonParserService_16x {
        get {
            object obj = GetResourceManager().GetObject("JsonParserService_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FeatureList_16x {
        get {
            object obj = GetResourceManager().GetObject("FeatureList_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap WebApplicationStoreSynchronous_16x {
        get {
            object obj = GetResourceManager().GetObject("WebApplicationStoreSynchronous_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap WebApplicationStoreAsynchronous_16x {
        get {
            object obj = GetResourceManager().GetObject("WebApplicationStoreAsynchronous_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap WebApplicationIWCScanning_16x {
        get {
            object obj = GetResourceManager().GetObject("WebApplicationIWCScanning_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap TimeZones_16x {
        get {
            object obj = GetResourceManager().GetObject("TimeZones_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap WebApplicationController_16x {
        get {
            object obj = GetResourceManager().GetObject("WebApplicationController_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ApplicationLog_16x {
        get {
            object obj = GetResourceManager().GetObject("ApplicationLog_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SystemLog_16x {
        get {
            object obj = GetResourceManager().GetObject("SystemLog_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SynchronizeStoreSource_16x {
        get {
            object obj = GetResourceManager().GetObject("SynchronizeStoreSource_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ConvertToObject_16x {
        get {
            object obj = GetResourceManager().GetObject("ConvertToObject_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap artifactStore_16x {
        get {
            object obj = GetResourceManager().GetObject("artifactStore_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SubjectLog_16x {
        get {
            object obj = GetResourceManager().GetObject("SubjectLog_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap BasicInformation_16 {
        get {
            object obj = GetResourceManager().GetObject("BasicInformation_16", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RunPlan_16x {
        get {
            object obj = GetResourceManager().GetObject("RunPlan_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CheckList_16x1 {
        get {
            object obj = GetResourceManager().GetObject("CheckList_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CreatHeartbeatToken_16x {
        get {
            object obj = GetResourceManager().GetObject("CreatHeartbeatToken_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ResetHeartbeatToken_16x {
        get {
            object obj = GetResourceManager().GetObject("ResetHeartbeatToken_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Account_16x {
        get {
            object obj = GetResourceManager().GetObject("Account_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RefreshWebs_16x {
        get {
            object obj = GetResourceManager().GetObject("RefreshWebs_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SCAcquisitionWindow_16x {
        get {
            object obj = GetResourceManager().GetObject("SCAcquisitionWindow_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Bad_16x {
        get {
            object obj = GetResourceManager().GetObject("Bad_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap GoFrontendService_16x {
        get {
            object obj = GetResourceManager().GetObject("GoFrontendService_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Execut_16x {
        get {
            object obj = GetResourceManager().GetObject("Execut_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SystemLog_16x1 {
        get {
            object obj = GetResourceManager().GetObject("SystemLog_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Update_16x {
        get {
            object obj = GetResourceManager().GetObject("Update_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Search_16xLG {
        get {
            object obj = GetResourceManager().GetObject("Search_16xLG", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap RetentionRuleType_16x {
        get {
            object obj = GetResourceManager().GetObject("RetentionRuleType_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap InboundQueue_16x {
        get {
            object obj = GetResourceManager().GetObject("InboundQueue_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap InboundQueue_16xfocused {
        get {
            object obj = GetResourceManager().GetObject("InboundQueue_16xfocused", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SearchQueue_Completed_16x {
        get {
            object obj = GetResourceManager().GetObject("SearchQueue_Completed_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SearchQueue_Empty_16x {
        get {
            object obj = GetResourceManager().GetObject("SearchQueue_Empty_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SearchQueue_Error_16x {
        get {
            object obj = GetResourceManager().GetObject("SearchQueue_Error_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SearchQueue_Cancel_16 {
        get {
            object obj = GetResourceManager().GetObject("SearchQueue_Cancel_16", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SearchQueue_NotScanned_16x {
        get {
            object obj = GetResourceManager().GetObject("SearchQueue_NotScanned_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SearchQueue_Create_16x {
        get {
            object obj = GetResourceManager().GetObject("SearchQueue_Create_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SearchQueue_Completed_16x1 {
        get {
            object obj = GetResourceManager().GetObject("SearchQueue_Completed_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap SearchQueue_Warning_16x {
        get {
            object obj = GetResourceManager().GetObject("SearchQueue_Warning_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Paused_13x {
        get {
            object obj = GetResourceManager().GetObject("Paused_13x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ApplicationLog_16x1 {
        get {
            object obj = GetResourceManager().GetObject("ApplicationLog_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap CreatHeartbeatToken_16x1 {
        get {
            object obj = GetResourceManager().GetObject("CreatHeartbeatToken_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap TimeZones_16x1 {
        get {
            object obj = GetResourceManager().GetObject("TimeZones_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap JsonParserService_16x1 {
        get {
            object obj = GetResourceManager().GetObject("JsonParserService_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap WebApplicationIWCScanning_16x1 {
        get {
            object obj = GetResourceManager().GetObject("WebApplicationIWCScanning_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap WebApplicationStoreAsynchronous_16x1 {
        get {
            object obj = GetResourceManager().GetObject("WebApplicationStoreAsynchronous_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap FileCode_16x1 {
        get {
            object obj = GetResourceManager().GetObject("FileCode_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap TimeZones_16x2 {
        get {
            object obj = GetResourceManager().GetObject("TimeZones_16x2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap StatusOfArtifact_16x1 {
        get {
            object obj = GetResourceManager().GetObject("StatusOfArtifact_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ArtifactPaused_16x {
        get {
            object obj = GetResourceManager().GetObject("ArtifactPaused_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Pause_16x {
        get {
            object obj = GetResourceManager().GetObject("Pause_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Continue_16x {
        get {
            object obj = GetResourceManager().GetObject("Continue_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Lock_16x1 {
        get {
            object obj = GetResourceManager().GetObject("Lock_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Unlock_16x1 {
        get {
            object obj = GetResourceManager().GetObject("Unlock_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap ViewLogfile_16x {
        get {
            object obj = GetResourceManager().GetObject("ViewLogfile_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Priority_16x {
        get {
            object obj = GetResourceManager().GetObject("Priority_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Information_16x {
        get {
            object obj = GetResourceManager().GetObject("Information_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Log_16x {
        get {
            object obj = GetResourceManager().GetObject("Log_16x", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
    
    internal static System.Drawing.Bitmap Document_16x1 {
        get {
            object obj = GetResourceManager().GetObject("Document_16x1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
