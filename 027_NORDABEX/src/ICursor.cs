/// <summary>
/// Steps through items one at a time; GetCurrent gives the item at the present position.
/// This part's own copy of the helper interface (internal types are per assembly).
/// </summary>
internal interface ICursor
{
    bool MoveNext();
    object GetCurrent();
    void Reset();
}

/// <summary>Lets the holder of a cursor or sequence free it when finished.</summary>
internal interface IReleasable
{
    void Release();
}

/// <summary>A sequence whose item type the caller does not know.</summary>
internal interface IUntypedSequence
{
    ISequenceCursor GetEnumerator();
}
