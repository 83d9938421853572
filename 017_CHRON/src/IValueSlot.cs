/// <summary>
/// Pairs a boolean check with an untyped object getter and a parameterless Clear; implementers
/// define how these relate.
/// </summary>
interface IValueSlot
{
    bool HasValue();

    object GetValue();

    void Clear();
}
