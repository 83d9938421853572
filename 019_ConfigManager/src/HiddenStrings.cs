// The hidden-string lookups that this part's files use. Nothing is decoded: a numbered lookup
// returns the key's number as text, a named one returns the key's name.
internal static class StringLookup
{
    internal static string Get(int key) => key.ToString();
    internal static string GetString(int key) => key.ToString();
    internal static string dje_zXNDHLRG2_ejd(int key) => key.ToString();
}

internal static class StringDecoder
{
    internal static string Decode(int key) => key.ToString();
}

internal static class Form1Strings
{
    internal static string Build1 => nameof(Build1);
    internal static string CP => nameof(CP);
    internal static string PRG => nameof(PRG);
    internal static string General => nameof(General);
    internal static string Setting1 => nameof(Setting1);
    internal static string Information => nameof(Information);
    internal static string IniCommentString => nameof(IniCommentString);
    internal static string NotOpenDefaultFile => nameof(NotOpenDefaultFile);
    internal static string PrefixesExtractionFailMessage => nameof(PrefixesExtractionFailMessage);
    internal static string UpdatescpDotlog => nameof(UpdatescpDotlog);
    internal static string UpdatescpFileExists => nameof(UpdatescpFileExists);
    internal static string UpdatescpFileNotExists => nameof(UpdatescpFileNotExists);
    internal static string UpdatescpFileRead => nameof(UpdatescpFileRead);
    internal static string dxCCexceptionsIni => nameof(dxCCexceptionsIni);
}

internal static class CommonStrings
{
    internal static string ConfirmRemoveing => nameof(ConfirmRemoveing);
    internal static string SureToRemoveFromList => nameof(SureToRemoveFromList);
}

// A hidden helper that ClublogManagerForm's Site setter hands the new site to. Nothing in the tree
// says what it did with it and no job reads it back: the smallest class the caller needs.
internal static class dje_q578LWUWNLBAB3A4P8E8SLRU8K2W5UT2EF2LFGB3ZGVJAULSV8FHQ_ejd
{
    internal static void dje_zFNBJACQA_ejd(System.ComponentModel.ISite site)
    {
    }
}
