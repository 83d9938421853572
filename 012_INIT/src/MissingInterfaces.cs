/// <summary>
/// Base of IItemCollection; no caller asks anything of it beyond GetEnumerator.
/// </summary>
internal interface ICollectionBase
{
}

/// <summary>
/// What IItemCollection.GetEnumerator hands out; no caller asks anything of it.
/// </summary>
internal interface IIterator<T>
{
}

/// <summary>
/// What IItemFactory.CreateItem hands out and IContainer is; no caller asks anything of it.
/// </summary>
internal interface IItem
{
}

/// <summary>
/// What IItemSequence.GetEnumerator hands out; no caller asks anything of it.
/// </summary>
internal interface IItemCursor<TItem>
{
}

// The usings of IContainer.cs, IItemFactory.cs and IRefreshable.cs name these namespaces and take
// no type from them; no other file declares them.
namespace NORDABEX.EXCEPTIONS { }
namespace NORDABEX.LOG { }
namespace NORDABEX.STORAGE { }
namespace NORDABEX.FACTORY.LOG { }
namespace NORDABEX.Framework.FACTORY.LOG { }
