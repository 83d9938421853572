/*
 * Shows a UCVoacapMap control filling the whole window; its only logic of its own is the Site
 * setter, which stores each site on the base form and then passes it to SiteHelper.SetTheme.
 */
using NORDABEX.Common;
using NORDABEX.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class VoacapMapForm : NORDABEXFormBase
{
    public VoacapMapForm()
    {
        InitializeComponent();
    }

    private void Event_Load(object sender, EventArgs e)
    {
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
