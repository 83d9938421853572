using System.Drawing;
using System.Windows.Forms;
using NORDABEX.CAT;
using NORDABEX.Controls;

/// <summary>
/// The external CAT window that the main window opens (OpenExternalCatForm_Click) and no file held:
/// 016's CAT control, with its start and stop buttons, in a window of its own.
/// </summary>
public sealed class ExternalCATForm : NORDABEXFormBase
{
    private readonly CatControl catControl = new CatControl { Dock = DockStyle.Fill };

    public ExternalCATForm() : base(nameof(ExternalCATForm))
    {
        Size = new Size(600, 300);
        Controls.Add(catControl);
    }
}
