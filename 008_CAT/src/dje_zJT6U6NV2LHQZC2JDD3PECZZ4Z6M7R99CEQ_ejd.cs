/// <summary>
/// The hidden-string table that RigEventSink reads: the smallest form its callers need, giving
/// back the key's number as text.
/// </summary>
internal static class dje_zJT6U6NV2LHQZC2JDD3PECZZ4Z6M7R99CEQ_ejd
{
    internal static string dje_zJNBKYVM5_ejd(int n) => n.ToString();
}
