// The classes that hide this part's strings (their callers pass a key number). Per the project's
// rule no string is decoded: each lookup returns the key's number as text.

internal static class StringDecoder
{
    internal static string Decode(int n) => n.ToString();
}

internal static class dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd
{
    internal static string dje_zBLR26TZA_ejd(int n) => n.ToString();
}

internal static class dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd
{
    internal static string dje_zGAHGTR66_ejd(int n) => n.ToString();
}

internal static class LogLang
{
    internal static string Get(int n) => n.ToString();
}

internal static class Strings
{
    internal static string Get(string key) => key;
}
