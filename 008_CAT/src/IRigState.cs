/// <summary>
/// Adds a typed value getter to the IRigState and IRefreshable contracts.
/// </summary>
internal interface IRigState<TValue> : IRigState, IRefreshable
{
    TValue GetStateValue();
}
