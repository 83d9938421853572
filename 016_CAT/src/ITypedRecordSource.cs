/// <summary>
/// 具型別的資料來源
/// </summary>
/// <typeparam name="T">資料型別</typeparam>
internal interface ITypedRecordSource<T> : IRecordSource
{
    /// <summary>
    /// 取得具型別的游標
    /// </summary>
    /// <returns></returns>
    ITypedCursor<T> GetEnumerator();
}
