using System;
using System.Drawing;
using System.Windows.Forms;

partial class FileManagerForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private TableLayoutPanel tableLayoutPanel1;
    private Label label3;
    private Label label1;
    private ListBox lbLayouts;
    private ListBox lbBBZClientOptions;
    private RichTextBox rtbData;
    private NORDABEX.Controls.UCOkCancelDelete ucTelnetLoginManagerOkCancel1;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel ssLblStatus2;
    private ToolStripStatusLabel ssLblFile;
    private Button button1;
    private NORDABEX.Controls.UCTimedLabel ssLblStatus;
    private Label label2;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileManagerForm));
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.label3 = new Label();
        this.label1 = new Label();
        this.lbLayouts = new ListBox();
        this.lbBBZClientOptions = new ListBox();
        this.rtbData = new RichTextBox();
        this.ucTelnetLoginManagerOkCancel1 = new NORDABEX.Controls.UCOkCancelDelete();
        this.button1 = new Button();
        this.ssLblStatus = new NORDABEX.Controls.UCTimedLabel();
        this.label2 = new Label();
        this.statusStrip1 = new StatusStrip();
        this.ssLblStatus2 = new ToolStripStatusLabel();
        this.ssLblFile = new ToolStripStatusLabel();
        this.tableLayoutPanel1.SuspendLayout();
        this.statusStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 4;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.label1, 2, 1);
        this.tableLayoutPanel1.Controls.Add(this.lbLayouts, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.lbBBZClientOptions, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.rtbData, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.ucTelnetLoginManagerOkCancel1, 2, 4);
        this.tableLayoutPanel1.Controls.Add(this.button1, 3, 2);
        this.tableLayoutPanel1.Controls.Add(this.ssLblStatus, 0, 4);
        this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
        this.tableLayoutPanel1.Dock = DockStyle.Fill;
        this.tableLayoutPanel1.Location = new Point(0, 0);
        this.tableLayoutPanel1.Name = StringTable.Get(-1560946286);
        this.tableLayoutPanel1.RowCount = 5;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
        this.tableLayoutPanel1.Size = new Size(800, 428);
        this.tableLayoutPanel1.TabIndex = 0;
        // 
        // label3
        // 
        this.label3.Anchor = AnchorStyles.Left;
        this.label3.AutoSize = true;
        this.label3.Location = new Point(3, 20);
        this.label3.Name = StringTable.Get(-1560946409);
        this.label3.Padding = new Padding(0, 10, 0, 0);
        this.label3.Size = new Size(108, 24);
        this.label3.TabIndex = 0;
        this.label3.Text = StringTable.Get(-1561032150);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new Point(396, 20);
        this.label1.Name = StringTable.Get(-1560956661);
        this.label1.Padding = new Padding(0, 10, 0, 0);
        this.label1.Size = new Size(126, 24);
        this.label1.TabIndex = 1;
        this.label1.Text = StringTable.Get(-1561032126);
        // 
        // lbLayouts
        // 
        this.lbLayouts.Dock = DockStyle.Fill;
        this.lbLayouts.FormattingEnabled = true;
        this.lbLayouts.ItemHeight = 14;
        this.lbLayouts.Location = new Point(3, 47);
        this.lbLayouts.Name = StringTable.Get(-1561032090);
        this.lbLayouts.Size = new Size(367, 94);
        this.lbLayouts.TabIndex = 2;
        this.lbLayouts.DoubleClick += new EventHandler(this.Event_lbLayoutsDoubleClick);
        // 
        // lbBBZClientOptions
        // 
        this.lbBBZClientOptions.Dock = DockStyle.Fill;
        this.lbBBZClientOptions.FormattingEnabled = true;
        this.lbBBZClientOptions.ItemHeight = 14;
        this.lbBBZClientOptions.Location = new Point(396, 47);
        this.lbBBZClientOptions.Name = StringTable.Get(-1561032065);
        this.lbBBZClientOptions.Size = new Size(367, 94);
        this.lbBBZClientOptions.TabIndex = 3;
        this.lbBBZClientOptions.MouseDoubleClick += new MouseEventHandler(this.Event_lbBBZClientOptionsDoubleClick);
        // 
        // rtbData
        // 
        this.rtbData.BackColor = Color.FromArgb(224, 224, 224);
        this.tableLayoutPanel1.SetColumnSpan(this.rtbData, 4);
        this.rtbData.Dock = DockStyle.Fill;
        this.rtbData.Location = new Point(3, 147);
        this.rtbData.Name = StringTable.Get(-1561033323);
        this.rtbData.Size = new Size(794, 242);
        this.rtbData.TabIndex = 4;
        this.rtbData.Text = string.Empty;
        // 
        // ucTelnetLoginManagerOkCancel1
        // 
        this.ucTelnetLoginManagerOkCancel1.Anchor = AnchorStyles.Right;
        this.tableLayoutPanel1.SetColumnSpan(this.ucTelnetLoginManagerOkCancel1, 2);
        this.ucTelnetLoginManagerOkCancel1.Font = new Font(StringTable.Get(-1560945687), 9F);
        this.ucTelnetLoginManagerOkCancel1.Location = new Point(647, 395);
        this.ucTelnetLoginManagerOkCancel1.MaximumSize = new Size(150, 30);
        this.ucTelnetLoginManagerOkCancel1.MinimumSize = new Size(150, 30);
        this.ucTelnetLoginManagerOkCancel1.Name = StringTable.Get(-1560947524);
        this.ucTelnetLoginManagerOkCancel1.ShowAdd = false;
        this.ucTelnetLoginManagerOkCancel1.ShowCancel = true;
        this.ucTelnetLoginManagerOkCancel1.ShowDelete = false;
        this.ucTelnetLoginManagerOkCancel1.ShowLoad = true;
        this.ucTelnetLoginManagerOkCancel1.ShowOk = false;
        this.ucTelnetLoginManagerOkCancel1.ShowSave = true;
        this.ucTelnetLoginManagerOkCancel1.Size = new Size(150, 30);
        this.ucTelnetLoginManagerOkCancel1.TabIndex = 5;
        this.ucTelnetLoginManagerOkCancel1.ButtonEvent += new NORDABEX.Controls.UCOkCancelDelete.ButtonEventHandler(this.Event_ButtonClick);
        // 
        // button1
        // 
        this.button1.BackgroundImage = Resources2.DeleteImage();
        this.button1.BackgroundImageLayout = ImageLayout.Zoom;
        this.button1.Location = new Point(769, 47);
        this.button1.Name = StringTable.Get(-1561033307);
        this.button1.Size = new Size(28, 28);
        this.button1.TabIndex = 6;
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new EventHandler(this.Event_DeleteLayoutFile);
        // 
        // ssLblStatus
        // 
        this.ssLblStatus.Anchor = AnchorStyles.Left;
        this.ssLblStatus.AutoSize = true;
        this.ssLblStatus.BackColor = Color.Transparent;
        this.ssLblStatus.Font = new Font(StringTable.Get(-1560965878), 8.25F, FontStyle.Bold);
        this.ssLblStatus.ForeColor = Color.Transparent;
        this.ssLblStatus.Location = new Point(3, 403);
        this.ssLblStatus.Name = StringTable.Get(-1561012359);
        this.ssLblStatus.Size = new Size(11, 13);
        this.ssLblStatus.TabIndex = 7;
        this.ssLblStatus.Text = StringTable.Get(-1560944973);
        this.ssLblStatus.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // label2
        // 
        this.label2.Anchor = AnchorStyles.Left;
        this.label2.BackColor = Color.Gold;
        this.tableLayoutPanel1.SetColumnSpan(this.label2, 4);
        this.label2.Location = new Point(3, 0);
        this.label2.Name = StringTable.Get(-1560946533);
        this.label2.Size = new Size(794, 20);
        this.label2.TabIndex = 8;
        this.label2.Text = StringTable.Get(-1561033284);
        // 
        // statusStrip1
        // 
        this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.ssLblStatus2, this.ssLblFile });
        this.statusStrip1.Location = new Point(0, 428);
        this.statusStrip1.Name = StringTable.Get(-1560944666);
        this.statusStrip1.Size = new Size(800, 22);
        this.statusStrip1.TabIndex = 1;
        this.statusStrip1.Text = StringTable.Get(-1560944666);
        // 
        // ssLblStatus2
        // 
        this.ssLblStatus2.Name = StringTable.Get(-1560944824);
        this.ssLblStatus2.Size = new Size(72, 17);
        this.ssLblStatus2.Text = StringTable.Get(-1561033219);
        // 
        // ssLblFile
        // 
        this.ssLblFile.Name = StringTable.Get(-1561033462);
        this.ssLblFile.Size = new Size(12, 17);
        this.ssLblFile.Text = StringTable.Get(-1560944973);
        // 
        // FileManagerForm
        // 
        this.AutoScaleDimensions = new SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(800, 450);
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.statusStrip1);
        this.Font = new Font(StringTable.Get(-1560945687), 9F);
        this.FormId = StringTable.Get(-1561033433);
        this.Icon = (Icon)resources.GetObject(StringTable.Get(-1560947903));
        this.Name = StringTable.Get(-1561033433);
        this.Text = StringTable.Get(-1561033410);
        this.Load += new EventHandler(this.Event_FormLoad);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
