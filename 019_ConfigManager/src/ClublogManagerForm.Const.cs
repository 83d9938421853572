// Constants that ClublogManagerForm's pieces name and no file held. The values are the ones that
// FormConfigManager, the same window in another version, writes out in its own code.

/// <summary>The country tree's root node and the keys of its node images (ClublogManagerForm.Binding).</summary>
internal static class Const
{
    internal const string TREENODE_NAME_COUNTRY = "mainNode";
    internal const string TREENODE_TEXT_COUNTRY_LIST = "Countries";
    internal const string TREENODE_IMGKEY_COUNTRY_FOLDER = "Home.ico";
    internal const string TREENODE_IMGKEY_COUNTRY_RED = "Red";
    internal const string TREENODE_IMGKEY_COUNTRY_YELLOW = "Gold";
    internal const string TREENODE_IMGKEY_COUNTRY_GREEN = "Green";
}

/// <summary>The separator between the rules of one prefix period (CountryPrefix.PrefixList).</summary>
internal static class ConstantsAssignments
{
    internal const string SplitterString = "|";
}
