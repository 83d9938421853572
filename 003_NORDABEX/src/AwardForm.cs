using System.Drawing;
using System.Windows.Forms;
using NORDABEX.AW;
using NORDABEX.Controls;

/// <summary>
/// The award progress window that the main window opens (OpenYForm_Click) and no file held: 004's
/// award control (UCAward, the progress grid) in a window of its own.
/// </summary>
public sealed class AwardForm : NORDABEXFormBase
{
    private readonly UCAward award = new UCAward { Dock = DockStyle.Fill };

    public AwardForm() : base(nameof(AwardForm))
    {
        Size = new Size(1000, 600);
        Controls.Add(award);
    }
}
