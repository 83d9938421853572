// IValueHolder<T> (AbstractCacheManager.cs) is an IComponent; no member of it is called.
internal interface IComponent
{
}
