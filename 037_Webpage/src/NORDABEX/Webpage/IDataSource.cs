/*
 * Contract for a source that can report, return as an untyped object, and clear its data.
 */
namespace NORDABEX.Webpage
{

    interface IDataSource
    {
        bool HasData();
        object GetData();
        void Clear();
    }
}
