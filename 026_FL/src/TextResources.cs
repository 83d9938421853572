/// <summary>
/// The part's hidden-string lookup: it decodes nothing and gives back the key's number as text.
/// </summary>
internal static class TextResources
{
    internal static string GetString(int key) => key.ToString();
}
