using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.Controls.QSOControl;

namespace NORDABEX.Controls.QsoControl
{
    /// <summary>The worked-before list (UCWkdBefore) in its own window: the QSOs made with a callsign.</summary>
    public class FormWorkedBefore : NORDABEXFormBase
    {
        private readonly UCWkdBefore workedBefore = new UCWkdBefore { Dock = DockStyle.Fill, AutonomousGrid = false };

        public FormWorkedBefore(string FormId) : base(FormId)
        {
            Text = "Worked before";
            Size = new System.Drawing.Size(900, 300);
            Controls.Add(workedBefore);
            workedBefore.InitQsoGrid("FormWorkedBefore");
        }

        /// <summary>Shows the QSOs made with this callsign.</summary>
        public Task SetCallsignAsync(string callsign) => workedBefore.LoadDataAsync(callsign);
    }
}
