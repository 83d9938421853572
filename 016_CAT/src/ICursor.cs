/// <summary>
/// 逐筆讀取資料的游標
/// </summary>
internal interface ICursor
{
    /// <summary>
    /// 移至下一筆
    /// </summary>
    /// <returns>有下一筆 --> true ; 否則 false</returns>
    bool MoveNext();

    /// <summary>
    /// 取得目前資料
    /// </summary>
    /// <returns></returns>
    object GetCurrent();

    /// <summary>
    /// 回到起始位置
    /// </summary>
    void Reset();
}
