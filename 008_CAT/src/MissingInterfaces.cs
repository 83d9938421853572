/// <summary>
/// Base types that the part's internal IItemSequence and IRigState name and no file declares;
/// nothing asks anything of them beyond what those interfaces add.
/// </summary>
internal interface IIterable
{
}

internal interface dje_zLFWX665NFV5PNF8R749AMZ3S5VDXGU3RATMB9E9B_ejd<TElement>
{
}

internal interface IRigState
{
}

internal interface IRefreshable
{
    void Refresh();
}
