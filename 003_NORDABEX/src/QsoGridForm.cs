using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;

/// <summary>
/// The QSO grid window (cross-check), which the main window opens and reopens at start and no file
/// held: the log's QSO grid in a window of its own, searching and refreshing by itself.
/// </summary>
public sealed class QsoGridForm : NORDABEXFormBase
{
    private readonly UCQsoGrid qsoGrid = new UCQsoGrid { Dock = DockStyle.Fill, AutonomousGrid = true };

    public QsoGridForm() : base(nameof(QsoGridForm))
    {
        Size = new Size(900, 500);
        Controls.Add(qsoGrid);
        qsoGrid.InitQsoGrid(nameof(QsoGridForm));
    }
}
