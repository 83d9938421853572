/// <summary>
/// Supplies a Snapshot on request through one parameterless method.
/// </summary>
internal interface ISnapshotProvider
{
    Snapshot GetSnapshot();
}
