namespace NORDABEX.AW.Langs
{
    /// <summary>
    /// The award manager's texts, looked up by name in the part's resources. No resource file
    /// ships (Langs.Lang.resx is a blank placeholder), so each lookup finds nothing and gives null.
    /// </summary>
    internal static class Lang
    {
        private static readonly System.Resources.ResourceManager resourceManager =
            new System.Resources.ResourceManager("NORDABEX.AW.Langs.Lang", typeof(Lang).Assembly);

        internal static string AreYouWantToRemoveAward_1 => resourceManager.GetString(nameof(AreYouWantToRemoveAward_1));
        internal static string AreYouWantToRemoveAward_2 => resourceManager.GetString(nameof(AreYouWantToRemoveAward_2));
        internal static string AreYouWantToRemoveAward_3 => resourceManager.GetString(nameof(AreYouWantToRemoveAward_3));
        internal static string Confirm => resourceManager.GetString(nameof(Confirm));
        internal static string Delete => resourceManager.GetString(nameof(Delete));
        internal static string Exceptions_FormAwardManager_EnablePanelsProcedure => resourceManager.GetString(nameof(Exceptions_FormAwardManager_EnablePanelsProcedure));
        internal static string FormAwardManager_ButtonCancelClickHandler_ConfirmUnsavedData => resourceManager.GetString(nameof(FormAwardManager_ButtonCancelClickHandler_ConfirmUnsavedData));
        internal static string FormAwardManager_ButtonCancelClickHandler_DeleteAwardException => resourceManager.GetString(nameof(FormAwardManager_ButtonCancelClickHandler_DeleteAwardException));
        internal static string FormAwardManager_ExceptionClearForm => resourceManager.GetString(nameof(FormAwardManager_ExceptionClearForm));
        internal static string FormAwardManager_LoadFormControls_FormLoadException => resourceManager.GetString(nameof(FormAwardManager_LoadFormControls_FormLoadException));
        internal static string FormAwardManager_OnFormClosing_AwardInEdition => resourceManager.GetString(nameof(FormAwardManager_OnFormClosing_AwardInEdition));
        internal static string FormAwardManager_OnFormClosing_Exception => resourceManager.GetString(nameof(FormAwardManager_OnFormClosing_Exception));
        internal static string FormAwardManager_tblForms_tabPageAwardProperties_Title => resourceManager.GetString(nameof(FormAwardManager_tblForms_tabPageAwardProperties_Title));
        internal static string FormAwardManager_trvMain_LoadTeamAwardsSource => resourceManager.GetString(nameof(FormAwardManager_trvMain_LoadTeamAwardsSource));
        internal static string Information_ItCannotDeleteOfficialAward => resourceManager.GetString(nameof(Information_ItCannotDeleteOfficialAward));
        internal static string New => resourceManager.GetString(nameof(New));
        internal static string Warning => resourceManager.GetString(nameof(Warning));
    }
}
