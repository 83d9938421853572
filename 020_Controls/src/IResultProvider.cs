using System.Windows.Forms;
using System.Data.SqlClient;												//Sql client object
using System.Data;                                                          //ADO data-set

/// <summary>
/// Contract for a component that hands back the outcome of a data query.
/// </summary>
interface IResultProvider
{
    QueryResult GetResult();
}
