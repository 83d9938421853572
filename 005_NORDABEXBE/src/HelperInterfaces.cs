// The untyped bases and the snapshot type that this part's global helper interfaces name
// (IItemCollection<T>, ISequence<T>, IRecordSequence<T>, ISnapshotProvider) and no file declared.
// Nothing in the part calls a member of them.

/// <summary>
/// Untyped base of IItemCollection&lt;T&gt;.
/// </summary>
internal interface IItemCollection
{
}

/// <summary>
/// Untyped base of ISequence&lt;TValue&gt;.
/// </summary>
internal interface ISequenceBase
{
}

/// <summary>
/// Typed record cursor that IRecordSequence&lt;T&gt; hands out, over the untyped IRecordSource.
/// </summary>
internal interface IRecordEnumerator<T> : IRecordSource, IReleasable
{
    new T GetCurrent();
}

/// <summary>
/// What an ISnapshotProvider captures.
/// </summary>
internal sealed class Snapshot
{
}
