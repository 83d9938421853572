using System.Drawing;
using System.Windows.Forms;
using NORDABEX.AW;
using NORDABEX.Controls;

/// <summary>
/// The award progress window that the main window opens (OpenYForm_Click) and no file held: 004's
/// award control in a window of its own. 004's UCAward (the progress grid) does not build yet, so the
/// window hosts 004's award report control (UCAwardReport), the other control of this job.
/// </summary>
public sealed class AwardForm : NORDABEXFormBase
{
    private readonly UCAwardReport award = new UCAwardReport { Dock = DockStyle.Fill };

    public AwardForm() : base(nameof(AwardForm))
    {
        Size = new Size(1000, 600);
        Controls.Add(award);
    }
}
