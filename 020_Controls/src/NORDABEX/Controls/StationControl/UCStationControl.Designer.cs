namespace NORDABEX.Controls.StationControl
{
    partial class UCStationControl
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStationControl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tlsBtnAddAntennas = new System.Windows.Forms.ToolStripButton();
            this.tlsBtnAddBands = new System.Windows.Forms.ToolStripButton();
            this.tlsBtnClearTreeview = new System.Windows.Forms.ToolStripButton();
            this.tlsBtnPreferredBands = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.label5 = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.trvStationConfiguration = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cboBands = new System.Windows.Forms.ListBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsBtnAddAntennas,
            this.tlsBtnAddBands,
            this.tlsBtnClearTreeview,
            this.tlsBtnPreferredBands,
            this.toolStripSeparator1,
            this.label5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(441, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tlsBtnAddAntennas
            // 
            this.tlsBtnAddAntennas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsBtnAddAntennas.Image = global::NORDABEX.Controls.Properties.Resources.AddAntenna;
            this.tlsBtnAddAntennas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnAddAntennas.Name = "tlsBtnAddAntennas";
            this.tlsBtnAddAntennas.Size = new System.Drawing.Size(28, 28);
            this.tlsBtnAddAntennas.Text = "Add Antenna";
            this.tlsBtnAddAntennas.ToolTipText = "Add Antenna";
            this.tlsBtnAddAntennas.Click += new System.EventHandler(this.tlsBtnAddAntennas_Click);
            // 
            // tlsBtnAddBands
            // 
            this.tlsBtnAddBands.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsBtnAddBands.Image = global::NORDABEX.Controls.Properties.Resources.AddBand;
            this.tlsBtnAddBands.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnAddBands.Name = "tlsBtnAddBands";
            this.tlsBtnAddBands.Size = new System.Drawing.Size(28, 28);
            this.tlsBtnAddBands.Text = "Add Band";
            this.tlsBtnAddBands.ToolTipText = "Add Band";
            this.tlsBtnAddBands.Click += new System.EventHandler(this.tlsBtnAddBands_Click);
            // 
            // tlsBtnClearTreeview
            // 
            this.tlsBtnClearTreeview.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tlsBtnClearTreeview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsBtnClearTreeview.Image = global::NORDABEX.Controls.Properties.Resources.ClearTree;
            this.tlsBtnClearTreeview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnClearTreeview.Name = "tlsBtnClearTreeview";
            this.tlsBtnClearTreeview.Size = new System.Drawing.Size(28, 28);
            this.tlsBtnClearTreeview.Text = "Clear";
            this.tlsBtnClearTreeview.Click += new System.EventHandler(this.tlsBtnClearTreeview_Click);
            // 
            // tlsBtnPreferredBands
            // 
            this.tlsBtnPreferredBands.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlsBtnPreferredBands.Image = global::NORDABEX.Controls.Properties.Resources.PreferredBands;
            this.tlsBtnPreferredBands.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlsBtnPreferredBands.Name = "tlsBtnPreferredBands";
            this.tlsBtnPreferredBands.Size = new System.Drawing.Size(28, 28);
            this.tlsBtnPreferredBands.ToolTipText = "Preferred Bands";
            this.tlsBtnPreferredBands.Click += new System.EventHandler(this.tlsBtnPreferredBands_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 28);
            this.label5.Text = "Modify";
            this.label5.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 258);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(441, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(375, 17);
            this.toolStripStatusLabel1.Text = "Right click a node for more options";
            // 
            // trvStationConfiguration
            // 
            this.trvStationConfiguration.AllowDrop = true;
            this.trvStationConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvStationConfiguration.ImageIndex = 0;
            this.trvStationConfiguration.ImageList = this.imageList1;
            this.trvStationConfiguration.Location = new System.Drawing.Point(0, 31);
            this.trvStationConfiguration.Name = "trvStationConfiguration";
            this.trvStationConfiguration.SelectedImageIndex = 0;
            this.trvStationConfiguration.ShowPlusMinus = false;
            this.trvStationConfiguration.Size = new System.Drawing.Size(441, 227);
            this.trvStationConfiguration.TabIndex = 2;
            this.trvStationConfiguration.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.trvStationConfiguration_ItemDrag);
            this.trvStationConfiguration.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvStationConfiguration_AfterSelect);
            this.trvStationConfiguration.DragDrop += new System.Windows.Forms.DragEventHandler(this.trvStationConfiguration_DragDrop);
            this.trvStationConfiguration.DragEnter += new System.Windows.Forms.DragEventHandler(this.trvStationConfiguration_DragEnter);
            this.trvStationConfiguration.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trvStationConfiguration_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Root");
            this.imageList1.Images.SetKeyName(1, "Radio");
            this.imageList1.Images.SetKeyName(2, "Antenna");
            this.imageList1.Images.SetKeyName(3, "Band");
            this.imageList1.Images.SetKeyName(4, "DefaultRadio");
            this.imageList1.Images.SetKeyName(5, "DefaultAntenna");
            this.imageList1.Images.SetKeyName(6, "DefaultBand");
            // 
            // cboBands
            // 
            this.cboBands.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBands.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboBands.FormattingEnabled = true;
            this.cboBands.ItemHeight = 14;
            this.cboBands.Location = new System.Drawing.Point(318, 44);
            this.cboBands.Name = "cboBands";
            this.cboBands.Size = new System.Drawing.Size(120, 200);
            this.cboBands.TabIndex = 3;
            this.cboBands.Visible = false;
            // 
            // UCStationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboBands);
            this.Controls.Add(this.trvStationConfiguration);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "UCStationControl";
            this.Size = new System.Drawing.Size(441, 280);
            this.Load += new System.EventHandler(this.UCStationControl_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton tlsBtnAddAntennas;
        private System.Windows.Forms.ToolStripButton tlsBtnAddBands;
        private System.Windows.Forms.TreeView trvStationConfiguration;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton tlsBtnClearTreeview;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripButton tlsBtnPreferredBands;
        private System.Windows.Forms.ListBox cboBands;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel label5;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
