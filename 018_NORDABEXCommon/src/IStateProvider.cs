/// <summary>
/// 是否可以终止
/// </summary>
internal interface IStateProvider
{
    /// <summary>
    /// 是否允许终止
    /// </summary>
    bool CanStop();

    /// <summary>
    /// 获取终止诊断摘要
    /// </summary>
    object GetStopDiagnosticSummary();

    /// <summary>
    /// 终止执行
    /// </summary>
    void Stop();
}
