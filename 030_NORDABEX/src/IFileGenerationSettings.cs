/// <summary>
/// Contract for setting flags with a boolean result, resetting them, and returning settings as an
/// untyped object.
/// </summary>
internal interface IFileGenerationSettings
{
    bool SetFileGenerationFlags();

    object GetSettings();

    void ResetFileGenerationFlags();
}
