/*
 * Contract for objects that hand an IDataSource to their callers.
 */
namespace NORDABEX.Webpage
{
    interface IDataSourceProvider
    {
        IDataSource GetDataSource();
    }
}
