namespace NORDABEX.CHRON
{
    /// <summary>
    /// The part's hidden-string lookup: it decodes nothing and gives back the key's number as text.
    /// </summary>
    internal static class EncryptedStrings
    {
        internal static string Get(int key) => key.ToString();
    }
}
