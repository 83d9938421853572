using System.Drawing;
using System.Windows.Forms;

partial class MemoryReminderForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private NORDABEX.Controls.UtilityControl.UCMemoryReminder ucMemoryReminder1;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemoryReminderForm));
        this.ucMemoryReminder1 = new NORDABEX.Controls.UtilityControl.UCMemoryReminder();
        this.SuspendLayout();
        // 
        // ucMemoryReminder1
        // 
        this.ucMemoryReminder1.Dock = DockStyle.Fill;
        this.ucMemoryReminder1.Font = new Font(StringTable.Get(-1560945687), 9F);
        this.ucMemoryReminder1.Location = new Point(0, 0);
        this.ucMemoryReminder1.Name = StringTable.Get(-1561020124);
        this.ucMemoryReminder1.Size = new Size(518, 247);
        this.ucMemoryReminder1.TabIndex = 0;
        // 
        // MemoryReminderForm
        // 
        this.AutoScaleDimensions = new SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(518, 247);
        this.Controls.Add(this.ucMemoryReminder1);
        this.Font = new Font(StringTable.Get(-1560945687), 9F);
        this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
        this.FormId = StringTable.Get(-1561020097);
        this.Icon = (Icon)resources.GetObject(StringTable.Get(-1560947903));
        this.Name = StringTable.Get(-1561020097);
        this.Text = StringTable.Get(-1561020080);
        this.ResumeLayout(false);
    }
}
