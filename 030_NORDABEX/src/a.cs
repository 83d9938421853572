/// <summary>
/// The part's hidden-string lookup: it decodes nothing and gives back the key's number as text.
/// </summary>
internal static class a
{
    internal static string dje_zB5M4JMB6_ejd(int key) => key.ToString();

    internal static string dje_z3XQ7V2MN_ejd(int key) => key.ToString();
}
