/// <summary>
/// Non-generic cursor with Advance, an object-returning GetCurrent, and Restart.
/// </summary>
internal interface IIterator
{
    bool Advance();
    object GetCurrent();
    void Restart();
}
