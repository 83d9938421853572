/// <summary>
/// Start flags that the Mains set when a folder of older data holds files, before the paths are
/// rewritten and the logger starts.
/// </summary>
internal static class StartupState
{
    public static bool MigrationFolderExist = false;
}

internal static class ApplicationState
{
    public static bool LegacyDataFound = false;
}
