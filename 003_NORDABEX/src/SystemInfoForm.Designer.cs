using System.Drawing;
using System.Windows.Forms;

partial class SystemInfoForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.RichTextBox rtbConfig;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton tsbSave;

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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemInfoForm));
        this.toolTip1 = new ToolTip(this.components);
        this.rtbConfig = new RichTextBox();
        this.toolStrip1 = new ToolStrip();
        this.tsbSave = new ToolStripButton();
        this.toolStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // rtbConfig
        // 
        this.rtbConfig.Dock = DockStyle.Fill;
        this.rtbConfig.Font = new Font(StringTable.Get(-1560996565), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.rtbConfig.Location = new Point(0, 25);
        this.rtbConfig.Name = StringTable.Get(-1560998809);
        this.rtbConfig.ReadOnly = true;
        this.rtbConfig.Size = new Size(775, 256);
        this.rtbConfig.TabIndex = 0;
        this.rtbConfig.Text = string.Empty;
        // 
        // toolStrip1
        // 
        this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsbSave });
        this.toolStrip1.Location = new Point(0, 0);
        this.toolStrip1.Name = StringTable.Get(-1560937632);
        this.toolStrip1.Size = new Size(775, 25);
        this.toolStrip1.TabIndex = 1;
        this.toolStrip1.Text = StringTable.Get(-1560937632);
        // 
        // tsbSave
        // 
        this.tsbSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.tsbSave.Image = Resources2.SaveImage();
        this.tsbSave.ImageTransparentColor = Color.Magenta;
        this.tsbSave.Name = StringTable.Get(-1560998787);
        this.tsbSave.Size = new Size(23, 22);
        this.tsbSave.Text = StringTable.Get(-1560998014);
        this.tsbSave.Click += new System.EventHandler(this.Event_SaveClick);
        // 
        // SystemInfoForm
        // 
        this.AutoScaleDimensions = new SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(775, 281);
        this.Controls.Add(this.rtbConfig);
        this.Controls.Add(this.toolStrip1);
        this.Font = new Font(StringTable.Get(-1560945687), 9F);
        this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
        this.FormId = StringTable.Get(-1560997994);
        this.Icon = (Icon)resources.GetObject(StringTable.Get(-1560947903));
        this.MinimumSize = new Size(791, 320);
        this.Name = StringTable.Get(-1560997994);
        this.Text = StringTable.Get(-1560997983);
        this.TopMost = true;
        this.Load += new System.EventHandler(this.Event_FormLoad);
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
