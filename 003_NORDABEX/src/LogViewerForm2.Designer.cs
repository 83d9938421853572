partial class LogViewerForm2
{
    private System.ComponentModel.IContainer components = null;
    private NORDABEX.FL.UCLazyLog uclL;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogViewerForm2));
        uclL = new NORDABEX.FL.UCLazyLog();
        this.SuspendLayout();
        // 
        // uclL
        // 
        uclL.Dock = System.Windows.Forms.DockStyle.Fill;
        uclL.Font = new System.Drawing.Font("Calibri", 9F);
        uclL.Location = new System.Drawing.Point(0, 0);
        uclL.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        uclL.MinimumSize = new System.Drawing.Size(725, 420);
        uclL.Name = "uclL";
        uclL.Size = new System.Drawing.Size(873, 450);
        uclL.TabIndex = 0;
        // 
        // XFRM_WKD_DEST_LAZY
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(873, 450);
        this.Controls.Add(this.uclL);
        this.Font = new System.Drawing.Font("Calibri", 9F);
        this.FormId = "XFRM_WKD_DEST_LAZY";
        this.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Name = "XFRM_WKD_DEST_LAZY";
        this.StatisticId = 19;
        this.Text = "Lazy Log";
        this.FormClosing +=   new System.Windows.Forms.FormClosingEventHandler(this.XFRM_WKD_DEST_LAZY_FormClosing);
        this.Load +=   new System.EventHandler(this.XFRM_WKD_DEST_LAZY_Load);
        this.ResumeLayout(false);
    }
}
