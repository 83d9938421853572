using System.Data.SqlClient;

/// <summary>
/// Iterator Defintion
/// </summary>
interface IRefreshable
{
    /// <summary>
    /// Implemented by ICursor&lt;T&gt;, so every typed cursor must support Refresh.
    /// </summary>
    void Refresh();
}
