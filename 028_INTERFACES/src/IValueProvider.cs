/// <summary>
/// Create supplies an IValueHolder; implementations decide how each holder is made or chosen.
/// </summary>
interface IValueProvider
{
    IValueHolder Create();
}
