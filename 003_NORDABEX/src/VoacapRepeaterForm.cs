/*
 * Hosts a single UCVoacapRepeater that fills the whole window, with its VoacapSource set to
 * Cluster, under the form id frmVOACAPControl.
 */
using System.ComponentModel;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.VOACAP;

public sealed class VoacapRepeaterForm : NORDABEXFormBase
{
    private IContainer components;
    private UCVoacapRepeater ucdrVOACAPBackGround;
    
    public VoacapRepeaterForm()
    {
        InitializeComponent();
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoacapRepeaterForm));
        this.ucdrVOACAPBackGround = new NORDABEX.VOACAP.UCVoacapRepeater();
        this.SuspendLayout();
        // 
        // ucdrVOACAPBackGround
        // 
        this.ucdrVOACAPBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucdrVOACAPBackGround.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
        this.ucdrVOACAPBackGround.Location = new System.Drawing.Point(0, 0);
        this.ucdrVOACAPBackGround.Name = "ucdrVOACAPBackGround";
        this.ucdrVOACAPBackGround.Size = new System.Drawing.Size(806, 360);
        this.ucdrVOACAPBackGround.TabIndex = 0;
        this.ucdrVOACAPBackGround.VoacapSource = VoacapSourceEnum.Cluster;
        // 
        // VoacapRepeaterForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(806, 360);
        this.Controls.Add(this.ucdrVOACAPBackGround);
        this.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
        this.FormId = "frmVOACAPControl";
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "frmVOACAPControl";
        this.Text = "VOACAP Control";
        this.ResumeLayout(false);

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
            // Each time the form is sited, the new site is handed to
            // SiteHelper.Initialize_Framework_Logging after the base property stores it.
            SiteHelper.Initialize_Framework_Logging(value);
        }
    }
}
