using System;
using System.Drawing;
using System.Windows.Forms;

partial class VoacapMapForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private NORDABEX.VOACAP.UCVoacapMap ucVoaMap1;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoacapMapForm));
        this.ucVoaMap1 = new NORDABEX.VOACAP.UCVoacapMap();
        this.SuspendLayout();
        // 
        // ucVoaMap1
        // 
        this.ucVoaMap1.Dock = DockStyle.Fill;
        this.ucVoaMap1.Font = new Font(StringTable.Get(-1560945687), 9F);
        this.ucVoaMap1.Location = new Point(0, 0);
        this.ucVoaMap1.Name = StringTable.Get(-1561033635);
        this.ucVoaMap1.Size = new Size(933, 485);
        this.ucVoaMap1.TabIndex = 0;
        // 
        // VoacapMapForm
        // 
        this.AutoScaleDimensions = new SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(933, 485);
        this.Controls.Add(this.ucVoaMap1);
        this.Font = new Font(StringTable.Get(-1560945687), 9F);
        this.FormId = StringTable.Get(-1561033617);
        this.Icon = (Icon)resources.GetObject(StringTable.Get(-1560947903));
        this.Name = StringTable.Get(-1561033617);
        this.Text = StringTable.Get(-1560989555);
        this.Load += new EventHandler(this.Event_Load);
        this.ResumeLayout(false);
    }
}
