using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.Database;

namespace NORDABEX.Controls.QsoControl
{
    /// <summary>
    /// A QSO grid in its own window: the grid of the given name shown detached.
    /// FormId is the grid name plus "STR_QSODETTIL", one window a grid.
    /// </summary>
    public class FormQsoDetached : NORDABEXFormBase
    {
        private readonly UCQsoGrid qsoGrid = new UCQsoGrid { Dock = DockStyle.Fill, AutonomousGrid = false };

        public FormQsoDetached(string gridName) : base(gridName + "STR_QSODETTIL")
        {
            Text = gridName;
            Size = new System.Drawing.Size(900, 400);
            Controls.Add(qsoGrid);
            qsoGrid.InitQsoGrid(gridName + "STR_QSODETTIL");
        }

        /// <summary>Runs the search in the detached grid.</summary>
        public Task Refresh(QueryParameters queryParameters, SortParameters sortParameters = null) =>
            qsoGrid.SearchAsync(queryParameters, sortParameters);
    }
}
