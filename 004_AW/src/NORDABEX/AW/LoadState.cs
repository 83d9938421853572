namespace NORDABEX.AW
{
    /// <summary>
    /// Mode of the custom report manager's panels (FormCustomReportManager): read only, being
    /// edited, or idle between the two.
    /// </summary>
    public enum LoadState
    {
        None,
        Idle,
        View,
        ReadOnly,
        NavigatorState,
        Editing
    }
}
