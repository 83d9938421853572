/*
 * Window that hosts a UCMemoryReminder control filling the whole client area; assigning Site also
 * passes the site to SiteHelper.SetTheme.
 */
using NORDABEX.Common;
using NORDABEX.Controls;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class MemoryReminderForm : NORDABEXFormBase
{
    public MemoryReminderForm()
    {
        InitializeComponent();
    }

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override ISite Site
    {
        get => base.Site;
        set
        {
            base.Site = value;
            SiteHelper.SetTheme(value);
        }
    }
}
