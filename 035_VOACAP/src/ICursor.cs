/// <summary>
/// Declares a cursor contract with three operations: step forward, read the current object, and
/// rewind.
/// </summary>
internal interface ICursor {
    
    bool Advance();
    
    object GetCurrent();
    
    void Rewind();
}
