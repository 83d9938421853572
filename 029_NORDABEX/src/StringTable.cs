/// <summary>
/// The part's hidden-string lookup: it decodes nothing and gives back the key's number as text.
/// </summary>
internal static class StringTable
{
    internal static string Get(int key) => key.ToString();

    internal static string GetString(int key) => key.ToString();
}
