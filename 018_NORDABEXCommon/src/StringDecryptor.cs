/// <summary>
/// The part's hidden texts: each key stands for itself (its number as text); nothing is decoded.
/// </summary>
internal static class StringDecryptor
{
    public static string Decrypt(int key) => key.ToString();
}
