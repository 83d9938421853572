/// <summary>
/// 可開啟游標的資料來源
/// </summary>
internal interface IRecordSource
{
    /// <summary>
    /// 開啟游標
    /// </summary>
    /// <returns></returns>
    ICursor OpenCursor();
}
