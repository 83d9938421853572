/// <summary>
/// Untyped item source whose only member hands out an IStepEnumerator, with no element type
/// involved.
/// </summary>
internal interface IItemSource
{
    IStepEnumerator GetStepEnumerator();
}
