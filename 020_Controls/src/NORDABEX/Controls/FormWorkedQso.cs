using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.Database;
using NORDABEX.Controls.QsoControl;

namespace NORDABEX.Controls
{
    /// <summary>The worked QSOs behind a statistic, award or map cell: a QSO grid in a window, filled by Refresh.</summary>
    public class FormWorkedQso : NORDABEXFormBase
    {
        private readonly UCQsoGrid qsoGrid = new UCQsoGrid { Dock = DockStyle.Fill, AutonomousGrid = false };

        public FormWorkedQso(string title) : base("FormWorkedQso")
        {
            Text = title;
            Size = new System.Drawing.Size(900, 400);
            Controls.Add(qsoGrid);
            qsoGrid.InitQsoGrid("FormWorkedQso");
        }

        /// <summary>Shows the QSOs that the parameters select.</summary>
        public Task Refresh(QueryParameters queryParameters, SortParameters sortParameters = null) =>
            qsoGrid.SearchAsync(queryParameters, sortParameters);
    }
}
