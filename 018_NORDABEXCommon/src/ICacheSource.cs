/// <summary>
/// Sources hand out readers that test validity, peek at a cached value, or evict it.
/// </summary>
internal interface ICacheSource
{
	ICacheReader GetReader();
}
internal interface ICacheReader
{
	bool IsValid();
	object Peek();
	void Evict();
}
internal interface ICacheReader<T> : ICacheReader, ICacheWatcher
{
	[System.Runtime.CompilerServices.SpecialName]
	new T Peek();
}
