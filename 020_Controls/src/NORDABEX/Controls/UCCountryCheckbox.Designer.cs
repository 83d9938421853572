namespace NORDABEX.Controls
{
    partial class UCCountryCheckbox
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnCheckAll = new System.Windows.Forms.ToolStripButton();
            this.btnUnChecked = new System.Windows.Forms.ToolStripButton();
            this.btnInvert = new System.Windows.Forms.ToolStripButton();
            this.btnActives = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbContinentes = new System.Windows.Forms.ToolStripComboBox();
            this.lblText = new System.Windows.Forms.Label();
            this.CheckedListBoxControl = new System.Windows.Forms.CheckedListBox();
            this.lblNumberChecked = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCheckAll,
            this.btnUnChecked,
            this.btnInvert,
            this.btnActives,
            this.toolStripLabel1,
            this.cmbContinentes});
            this.toolStrip1.Location = new System.Drawing.Point(0, 17);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(289, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCheckAll.Image = global::NORDABEX.Controls.Properties.Resources.CheckAll;
            this.btnCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(23, 22);
            this.btnCheckAll.ToolTipText = "Check all";
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // btnUnChecked
            // 
            this.btnUnChecked.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUnChecked.Image = global::NORDABEX.Controls.Properties.Resources.UnCheckAll;
            this.btnUnChecked.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUnChecked.Name = "btnUnChecked";
            this.btnUnChecked.Size = new System.Drawing.Size(23, 22);
            this.btnUnChecked.ToolTipText = "Uncheck all";
            this.btnUnChecked.Click += new System.EventHandler(this.btnUnChecked_Click);
            // 
            // btnInvert
            // 
            this.btnInvert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnInvert.Image = global::NORDABEX.Controls.Properties.Resources.Invert;
            this.btnInvert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInvert.Name = "btnInvert";
            this.btnInvert.Size = new System.Drawing.Size(23, 22);
            this.btnInvert.Text = "Invert";
            this.btnInvert.ToolTipText = "Invert checks";
            this.btnInvert.Click += new System.EventHandler(this.btnInvert_Click);
            // 
            // btnActives
            // 
            this.btnActives.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnActives.Image = global::NORDABEX.Controls.Properties.Resources.Actives;
            this.btnActives.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnActives.Name = "btnActives";
            this.btnActives.Size = new System.Drawing.Size(23, 22);
            this.btnActives.Text = "Active countries";
            this.btnActives.Click += new System.EventHandler(this.btnActives_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(33, 22);
            this.toolStripLabel1.Text = "Cont.";
            // 
            // cmbContinentes
            // 
            this.cmbContinentes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.cmbContinentes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContinentes.DropDownWidth = 30;
            this.cmbContinentes.Items.AddRange(new object[] {
            "",
            "AF",
            "AN",
            "AS",
            "EU",
            "NA",
            "OC",
            "SA",
            "<Continent> AF All Countries",
            "<Continent> AN All Countries",
            "<Continent> AS All Countries",
            "<Continent> EU All Countries",
            "<Continent> NA All Countries",
            "<Continent> OC All Countries",
            "<Continent> SA All Countries"});
            this.cmbContinentes.Name = "cmbContinentes";
            this.cmbContinentes.Size = new System.Drawing.Size(87, 25);
            this.cmbContinentes.SelectedIndexChanged += new System.EventHandler(this.cmbContinentes_SelectedIndexChanged);
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Silver;
            this.lblText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblText.Location = new System.Drawing.Point(0, 0);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(289, 17);
            this.lblText.TabIndex = 2;
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CheckedListBoxControl
            // 
            this.CheckedListBoxControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CheckedListBoxControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckedListBoxControl.FormattingEnabled = true;
            this.CheckedListBoxControl.Location = new System.Drawing.Point(0, 42);
            this.CheckedListBoxControl.Name = "CheckedListBoxControl";
            this.CheckedListBoxControl.Size = new System.Drawing.Size(289, 120);
            this.CheckedListBoxControl.TabIndex = 3;
            this.CheckedListBoxControl.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckedListBoxControl_ItemCheck);
            this.CheckedListBoxControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckedListBoxControl_KeyPress);
            // 
            // lblNumberChecked
            // 
            this.lblNumberChecked.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblNumberChecked.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNumberChecked.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNumberChecked.Location = new System.Drawing.Point(0, 162);
            this.lblNumberChecked.Name = "lblNumberChecked";
            this.lblNumberChecked.Size = new System.Drawing.Size(289, 17);
            this.lblNumberChecked.TabIndex = 4;
            this.lblNumberChecked.Text = "0 active countries";
            this.lblNumberChecked.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UCCountryCheckbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CheckedListBoxControl);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblNumberChecked);
            this.Name = "UCCountryCheckbox";
            this.Size = new System.Drawing.Size(289, 179);
            this.Load += new System.EventHandler(this.CheckedListBox_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnCheckAll;
        private System.Windows.Forms.ToolStripButton btnUnChecked;
        private System.Windows.Forms.ToolStripButton btnInvert;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.CheckedListBox CheckedListBoxControl;
        private System.Windows.Forms.Label lblNumberChecked;
        private System.Windows.Forms.ToolStripComboBox cmbContinentes;
        private System.Windows.Forms.ToolStripButton btnActives;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    }
}
