using System.Runtime.CompilerServices;

/// <summary>
/// 具型別的游標
/// </summary>
/// <typeparam name="T">資料型別</typeparam>
internal partial interface ITypedCursor<T> : ICursor, IReleasable
{
    /// <summary>
    /// 取得目前資料
    /// </summary>
    /// <returns></returns>
    [SpecialName]
    new T GetCurrent();
}
