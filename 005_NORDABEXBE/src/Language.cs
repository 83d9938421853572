namespace NORDABEX.BE.Language
{
    /// <summary>
    /// Texts that the QSO grid writes to the log as its source. No resource file exists: each
    /// gives the key's name.
    /// </summary>
    public static class LangTexts
    {
        public static string login_language => nameof(login_language);
        public static string service_started => nameof(service_started);
    }
}

namespace NORDABEX.BE
{
    /// <summary>
    /// Section and key of the status ini that hold the QSO grid's default row limit.
    /// </summary>
    public static class Parameter
    {
        public const string DefaultLimit = nameof(DefaultLimit);
        public const string DefaultLimitAmount = nameof(DefaultLimitAmount);
    }
}
