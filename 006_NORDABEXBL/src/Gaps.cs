namespace NORDABEX.BL
{
    // Names of the program ini's sections and keys that the search engines read through
    // Functions.GetConfigKey (HamQTHManagement.cs); each value is its own name.
    internal static class StorageKeys
    {
        internal const string LOG4ON_SETTINGS = nameof(LOG4ON_SETTINGS);
        internal const string HAMQTH_LOGIN_URL = nameof(HAMQTH_LOGIN_URL);
        internal const string HAMQTH_LOGIN_NS = nameof(HAMQTH_LOGIN_NS);
        internal const string HAMQTH_ADD_URL = nameof(HAMQTH_ADD_URL);
    }

    // The name UpdateManagement gives the log as the writing assembly.
    internal static class GlobalObjects
    {
        internal static readonly string InstanceName = typeof(GlobalObjects).Assembly.GetName().Name;
    }

    // Process name under which QrzComManagement registers its lookups.
    internal static class ItemNames
    {
        internal const string QRZcomQrzFetch = nameof(QRZcomQrzFetch);
    }

    // Award code of the park references QrzComManagement adds.
    internal static class ReferenceType
    {
        internal const string POTA = "POTA";
    }

    // Keys of the program's language table (ProgramStorage.lang) that QrzComManagement reads.
    public enum BusinessLogicLanguageItems
    {
        CannotUploadToQrzCom,
        ConfigFileMissingQzrComUser,
        ErrorFromPlugin,
        ErrorGettingQRZCOMSessionKey,
        ErrorRecoveringUrlFromQrzCom,
        FunctionEnding,
        FunctionUploadingToQrzCom,
        InfoFoundInQrzXmlComment,
        InfoNotFoundInQrzXmlComment,
        LoggingInto,
        OperationResultUpdatingSent,
        OperationReturn,
        QRZComInformationWithNoQrzDb,
        QRZComWrongResponseName,
        QsoHasBeenUploaded,
        SeemsLoginIntoQrzComWasRight,
        TheResponseIsString,
        UploadingQsoToQrzCom,
    }
}
