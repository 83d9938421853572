/*
 * Hosts a UCLazyLog control that fills the form, initializes it on load and asks for confirmation
 * before closing when it reports unsaved items; exceptions in either handler are logged rather
 * than thrown.
 */
using System;
using System.Windows.Forms;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.INTERFACES;

public sealed partial class LogViewerForm2 : NORDABEXFormBase
{
    public LogViewerForm2()
    {
        InitializeComponent();
    }

    public override System.ComponentModel.ISite Site
    {
        get
        {
            return base.Site;
        }
        set
        {
            base.Site = value;
            // The base class stores the site first, then the same value goes to
            // SiteRegistry.TrackSite unchecked, so null is passed on too.
            SiteRegistry.TrackSite(value);
        }
    }

    private void XFRM_WKD_DEST_LAZY_Load(object sender, EventArgs e)
    {
        try
        {
            uclL.Init();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Auto, "196DFECC", "19199949", 28);
        }
    }

    private void XFRM_WKD_DEST_LAZY_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // The && short-circuits, so the prompt appears only with unsaved items, and closing is
            // cancelled unless the user picks OK.
            if (uclL.UnsavedItems && MessageBox.Show("Close without saving changes?", "FoxLogCAT.NET", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.Auto, "4C687F48", "19199949", 49);
        }
    }
}
