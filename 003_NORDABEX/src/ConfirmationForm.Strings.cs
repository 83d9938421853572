// The text entries that the two confirmation windows read from NORDABEXStrings (ConfirmationForm.cs)
// and Language (NORDABEX/ConfirmationForm.cs) and no file lists. No .resx exists in the tree: as in
// Resources.Members.cs, a text entry gives its own name.
internal static class NORDABEXStrings
{
    internal static string Message001 => nameof(Message001);
    internal static string Message002 => nameof(Message002);
    internal static string Message008 => nameof(Message008);
    internal static string Message010 => nameof(Message010);
    internal static string Message027 => nameof(Message027);
    internal static string Message031 => nameof(Message031);
}

namespace NORDABEX
{
    internal static class Language
    {
        internal static string LabelWarning => nameof(LabelWarning);
        internal static string MessageImportFinished => nameof(MessageImportFinished);
        internal static string MessageImportSuccess => nameof(MessageImportSuccess);
        internal static string QuestionEndActiveTask => nameof(QuestionEndActiveTask);
    }
}
