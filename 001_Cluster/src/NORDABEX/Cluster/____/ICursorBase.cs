namespace NORDABEX.Cluster.管理類別
{
    /// <summary>
    /// Base of the typed cursor (ICursor&lt;T&gt;) that IRecordSource creates; no caller asks it for a member.
    /// </summary>
    internal interface ICursorBase
    {
    }
}
