/// <summary>
/// Steps through a sequence as untyped objects and can restart it.
/// </summary>
internal interface ICursor
{

    bool MoveNext();

    object GetCurrent();

    void Reset();
}
