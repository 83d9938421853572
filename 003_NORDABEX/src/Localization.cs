// The strongly-typed resource classes that DiagnosticsForm2.cs reads and no file holds. No .resx
// exists in the tree, so each lookup finds nothing and gives null (BUILD.md).
namespace Localization
{
    internal static class ErrorsStrings
    {
        internal static string lblInsertYourCallGenericError => null;

        internal static string lblInsertYourNameGenericError => null;

        internal static string lblInsertYourLanguageCodeGenericError => null;

        internal static string lblInsertYourPersonalMessateGenericError => null;

        internal static string lblCheckFileCreationTestGenericError => null;

        internal static string lblCheckFileCreation2TestGenericError => null;
    }

    internal static class Localization
    {
        internal static string ApplicationNameDescription => null;
    }
}
