/*
 * Shows a resizable, read-only rich text window titled Cluster Info. On Load it fills a
 * RichTextBox that fills the form with RTF text from Resources2.GetClusterReport, and it logs any
 * failure rather than rethrowing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;

public sealed class RtfViewForm : NORDABEXFormBase
{
    private IContainer components;
    private ToolTip toolTip1;
    private RichTextBox rtb;

    public RtfViewForm()
    {
        InitializeComponent();
    }

    private void RtfViewForm_Load(object sender, EventArgs e)
    {
        try
        {
            this.rtb.Clear();
            // Any exception from fetching or applying the RTF is caught below and only logged, so
            // the form still opens with the box left empty by the earlier Clear.
            this.rtb.Rtf = Resources2.GetClusterReport();
        }

        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }        
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RtfViewForm));
        this.toolTip1 = new ToolTip(this.components);
        this.rtb = new RichTextBox();
        base.SuspendLayout();
        this.rtb.Dock = DockStyle.Fill;

        this.rtb.Font = new Font(Global.DefaultFontFamilyName, 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.rtb.Location = new Point(0, 0);
        this.rtb.Name = "rtb";
        this.rtb.ReadOnly = true;
        this.rtb.Size = new Size(775, 476);
        this.rtb.TabIndex = 0;
        this.rtb.Text = string.Empty;
        base.AutoScaleDimensions = new SizeF(7F, 14F);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(775, 476);
        base.Controls.Add(rtb);
        this.Font = new Font("Yu Gothic UI", 9F);
        base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
        base.FormId = "frmClusterInfo";
        base.Icon = (Icon) resources.GetObject("$this.Icon");
        this.MinimumSize = new Size(791, 320);
        base.Name = "frmClusterInfo";
        this.Text = "Cluster Info";
        this.Load += new EventHandler(this.RtfViewForm_Load);
        base.ResumeLayout(false);
    }

    public override ISite Site
    {
        get
        {
            return base.Site;
        }
        set
        {
            base.Site = value;
            SiteHelper.Initialize_Framework_Logging(value);
        }
    }
}
