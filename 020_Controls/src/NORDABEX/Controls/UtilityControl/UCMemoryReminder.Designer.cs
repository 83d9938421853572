namespace NORDABEX.Controls.UtilityControl
{
    partial class UCMemoryReminder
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMemoryReminder));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAddEntry = new System.Windows.Forms.ToolStripButton();
            this.tsbAddSubEntry = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteAll = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tvwMemory = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tsbAddCurrentCallsign = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddEntry,
            this.tsbAddSubEntry,
            this.tsbDeleteAll,
            this.tsbAddCurrentCallsign});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(441, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAddEntry
            // 
            this.tsbAddEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddEntry.Image = global::NORDABEX.Controls.Properties.Resources.AddFolder;
            this.tsbAddEntry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddEntry.Name = "tsbAddEntry";
            this.tsbAddEntry.Size = new System.Drawing.Size(23, 22);
            this.tsbAddEntry.Text = "Add group";
            this.tsbAddEntry.Click += new System.EventHandler(this.tsbAddEntry_Click);
            // 
            // tsbAddSubEntry
            // 
            this.tsbAddSubEntry.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddSubEntry.Image = global::NORDABEX.Controls.Properties.Resources.AddFrequency;
            this.tsbAddSubEntry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddSubEntry.Name = "tsbAddSubEntry";
            this.tsbAddSubEntry.Size = new System.Drawing.Size(23, 22);
            this.tsbAddSubEntry.Text = "Add frequency";
            this.tsbAddSubEntry.Click += new System.EventHandler(this.tsbAddSubEntry_Click);
            // 
            // tsbDeleteAll
            // 
            this.tsbDeleteAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbDeleteAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDeleteAll.Image = global::NORDABEX.Controls.Properties.Resources.DeleteAll;
            this.tsbDeleteAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteAll.Name = "tsbDeleteAll";
            this.tsbDeleteAll.Size = new System.Drawing.Size(23, 22);
            this.tsbDeleteAll.Text = "Delete all";
            this.tsbDeleteAll.Click += new System.EventHandler(this.tsbDeleteAll_Click);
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
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(160, 17);
            this.toolStripStatusLabel1.Text = "Right click on a node to edit it";
            // 
            // tvwMemory
            // 
            this.tvwMemory.AllowDrop = true;
            this.tvwMemory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwMemory.ImageIndex = 0;
            this.tvwMemory.ImageList = this.imageList1;
            this.tvwMemory.LabelEdit = true;
            this.tvwMemory.Location = new System.Drawing.Point(0, 25);
            this.tvwMemory.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tvwMemory.Name = "tvwMemory";
            this.tvwMemory.SelectedImageIndex = 0;
            this.tvwMemory.ShowPlusMinus = false;
            this.tvwMemory.Size = new System.Drawing.Size(441, 233);
            this.tvwMemory.TabIndex = 2;
            this.tvwMemory.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvwMemory_AfterLabelEdit);
            this.tvwMemory.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvwMemory_ItemDrag);
            this.tvwMemory.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwMemory_NodeMouseDoubleClick);
            this.tvwMemory.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvwMemory_DragDrop);
            this.tvwMemory.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvwMemory_DragEnter);
            this.tvwMemory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvwMemory_MouseDown);
            this.tvwMemory.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvwMemory_MouseUp);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "root.png");
            this.imageList1.Images.SetKeyName(1, "folder.png");
            this.imageList1.Images.SetKeyName(2, "frequency.png");
            // 
            // tsbAddCurrentCallsign
            // 
            this.tsbAddCurrentCallsign.BackColor = System.Drawing.Color.Silver;
            this.tsbAddCurrentCallsign.Image = global::NORDABEX.Controls.Properties.Resources.AddCallsign;
            this.tsbAddCurrentCallsign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddCurrentCallsign.Name = "tsbAddCurrentCallsign";
            this.tsbAddCurrentCallsign.Size = new System.Drawing.Size(94, 22);
            this.tsbAddCurrentCallsign.Text = "Add callsign";
            this.tsbAddCurrentCallsign.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbAddCurrentCallsign.ToolTipText = "Add current callsign and frequency";
            this.tsbAddCurrentCallsign.Click += new System.EventHandler(this.tsbAddCurrentCallsign_Click);
            // 
            // UCMemoryReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tvwMemory);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "UCMemoryReminder";
            this.Size = new System.Drawing.Size(441, 280);
            this.Load += new System.EventHandler(this.UCMemoryReminder_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton tsbAddEntry;
        private System.Windows.Forms.ToolStripButton tsbAddSubEntry;
        private System.Windows.Forms.TreeView tvwMemory;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton tsbDeleteAll;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripButton tsbAddCurrentCallsign;
    }
}
