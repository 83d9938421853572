using System.Windows.Forms;
using System.Data.SqlClient;												//Sql client object
using System.Data;                                                          //ADO data-set

/// <summary>
/// Contract for a grid component that can reload its data when asked.
/// </summary>
interface IRefreshable
{
    void Refresh();
}
