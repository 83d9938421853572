namespace NORDABEX.Controls.Statistics
{
    partial class UCBandsGrid
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tsBottom = new System.Windows.Forms.ToolStrip();
            this.tsbDetach = new System.Windows.Forms.ToolStripButton();
            this.tsExtra = new System.Windows.Forms.ToolStripLabel();
            this.lbConfirmation = new System.Windows.Forms.ToolStripLabel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.dgBands = new System.Windows.Forms.DataGridView();
            this.colBand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDigital = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tlpMain.SuspendLayout();
            this.tsBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBands)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.AutoSize = true;
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.tsBottom, 0, 2);
            this.tlpMain.Controls.Add(this.dgBands, 0, 1);
            this.tlpMain.Controls.Add(this.lbTitle, 0, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 3;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpMain.Size = new System.Drawing.Size(257, 199);
            this.tlpMain.TabIndex = 0;
            // 
            // tsBottom
            // 
            this.tsBottom.BackColor = System.Drawing.Color.Transparent;
            this.tsBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsBottom.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDetach,
            this.tsExtra,
            this.lbConfirmation});
            this.tsBottom.Location = new System.Drawing.Point(0, 165);
            this.tsBottom.Name = "tsBottom";
            this.tsBottom.Size = new System.Drawing.Size(257, 34);
            this.tsBottom.TabIndex = 0;
            this.tsBottom.Text = "tsBottom";
            // 
            // tsbDetach
            // 
            this.tsbDetach.BackColor = System.Drawing.SystemColors.Control;
            this.tsbDetach.Image = global::NORDABEX.Controls.Properties.Resources.Detach;
            this.tsbDetach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetach.Name = "tsbDetach";
            this.tsbDetach.Size = new System.Drawing.Size(24, 31);
            this.tsbDetach.ToolTipText = "Detach";
            this.tsbDetach.Visible = false;
            this.tsbDetach.Click += new System.EventHandler(this.tsbDetach_Click);
            // 
            // tsExtra
            // 
            this.tsExtra.Name = "tsExtra";
            this.tsExtra.Size = new System.Drawing.Size(35, 31);
            this.tsExtra.Text = "Conf:";
            // 
            // lbConfirmation
            // 
            this.lbConfirmation.Name = "lbConfirmation";
            this.lbConfirmation.Size = new System.Drawing.Size(12, 31);
            this.lbConfirmation.Text = "-";
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Location = new System.Drawing.Point(3, 4);
            this.lbTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(11, 14);
            this.lbTitle.TabIndex = 2;
            this.lbTitle.Text = "-";
            // 
            // dgBands
            // 
            this.dgBands.AllowUserToAddRows = false;
            this.dgBands.AllowUserToDeleteRows = false;
            this.dgBands.AllowUserToResizeColumns = false;
            this.dgBands.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgBands.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgBands.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgBands.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgBands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgBands.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBand,
            this.colPhone,
            this.colCW,
            this.colDigital});
            this.dgBands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBands.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgBands.Location = new System.Drawing.Point(3, 37);
            this.dgBands.MultiSelect = false;
            this.dgBands.Name = "dgBands";
            this.dgBands.ReadOnly = true;
            this.dgBands.RowHeadersVisible = false;
            this.dgBands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgBands.ShowEditingIcon = false;
            this.dgBands.Size = new System.Drawing.Size(251, 125);
            this.dgBands.TabIndex = 3;
            this.dgBands.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgBands_CellDoubleClick);
            // 
            // colBand
            // 
            this.colBand.HeaderText = "colBand";
            this.colBand.Name = "colBand";
            this.colBand.ReadOnly = true;
            // 
            // colPhone
            // 
            this.colPhone.HeaderText = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.ReadOnly = true;
            // 
            // colCW
            // 
            this.colCW.HeaderText = "colCW";
            this.colCW.Name = "colCW";
            this.colCW.ReadOnly = true;
            // 
            // colDigital
            // 
            this.colDigital.HeaderText = "Digi";
            this.colDigital.Name = "colDigital";
            this.colDigital.ReadOnly = true;
            // 
            // UCBandsGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "UCBandsGrid";
            this.Size = new System.Drawing.Size(257, 199);
            this.Load += new System.EventHandler(this.UCBandsGrid_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tsBottom.ResumeLayout(false);
            this.tsBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBands)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.ToolStrip tsBottom;
        private System.Windows.Forms.ToolStripButton tsbDetach;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.DataGridView dgBands;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCW;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDigital;
        private System.Windows.Forms.ToolStripLabel lbConfirmation;
        private System.Windows.Forms.ToolStripLabel tsExtra;
    }
}
