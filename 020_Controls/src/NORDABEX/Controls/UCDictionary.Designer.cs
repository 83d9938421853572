namespace NORDABEX.Controls
{
    partial class UCDictionary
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
            this.dlist = new System.Windows.Forms.ListView();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnRemove = new System.Windows.Forms.ToolStripButton();
            this.lblDescription = new System.Windows.Forms.ToolStripLabel();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.hdrValue = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.hdrName = new System.Windows.Forms.Label();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnFileSelection = new System.Windows.Forms.Button();
            this.tsMain.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // dlist
            // 
            this.tlpMain.SetColumnSpan(this.dlist, 5);
            this.dlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlist.FullRowSelect = true;
            this.dlist.GridLines = true;
            this.dlist.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.dlist.HideSelection = false;
            this.dlist.LabelWrap = false;
            this.dlist.Location = new System.Drawing.Point(4, 31);
            this.dlist.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dlist.MultiSelect = false;
            this.dlist.Name = "dlist";
            this.dlist.ShowGroups = false;
            this.dlist.Size = new System.Drawing.Size(511, 127);
            this.dlist.TabIndex = 0;
            this.dlist.UseCompatibleStateImageBehavior = false;
            this.dlist.View = System.Windows.Forms.View.Details;
            this.dlist.SelectedIndexChanged += new System.EventHandler(this.dlist_SelectedIndexChanged);
            // 
            // tsMain
            // 
            this.tsMain.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnRemove,
            this.lblDescription});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(519, 25);
            this.tsMain.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = global::NORDABEX.Controls.Properties.Resources.Add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(23, 22);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemove.Image = global::NORDABEX.Controls.Properties.Resources.Remove;
            this.btnRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(23, 22);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.Silver;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(0, 22);
            // 
            // txtValue
            // 
            this.txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtValue.Location = new System.Drawing.Point(298, 3);
            this.txtValue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(188, 22);
            this.txtValue.TabIndex = 1;
            // 
            // hdrValue
            // 
            this.hdrValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hdrValue.AutoSize = true;
            this.hdrValue.Location = new System.Drawing.Point(249, 7);
            this.hdrValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.hdrValue.Name = "hdrValue";
            this.hdrValue.Size = new System.Drawing.Size(37, 14);
            this.hdrValue.TabIndex = 2;
            this.hdrValue.Text = "Value";
            // 
            // txtKey
            // 
            this.txtKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKey.Location = new System.Drawing.Point(53, 3);
            this.txtKey.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(188, 22);
            this.txtKey.TabIndex = 0;
            // 
            // hdrName
            // 
            this.hdrName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.hdrName.AutoSize = true;
            this.hdrName.Location = new System.Drawing.Point(4, 7);
            this.hdrName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.hdrName.Name = "hdrName";
            this.hdrName.Size = new System.Drawing.Size(27, 14);
            this.hdrName.TabIndex = 0;
            this.hdrName.Text = "Name";
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 5;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpMain.Controls.Add(this.dlist, 0, 1);
            this.tlpMain.Controls.Add(this.txtValue, 3, 0);
            this.tlpMain.Controls.Add(this.hdrName, 0, 0);
            this.tlpMain.Controls.Add(this.hdrValue, 2, 0);
            this.tlpMain.Controls.Add(this.txtKey, 1, 0);
            this.tlpMain.Controls.Add(this.btnFileSelection, 4, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 25);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(519, 161);
            this.tlpMain.TabIndex = 3;
            // 
            // btnFileSelection
            // 
            this.btnFileSelection.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.Folder;
            this.btnFileSelection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFileSelection.Location = new System.Drawing.Point(493, 3);
            this.btnFileSelection.Name = "btnFileSelection";
            this.btnFileSelection.Size = new System.Drawing.Size(21, 21);
            this.btnFileSelection.TabIndex = 3;
            this.btnFileSelection.UseVisualStyleBackColor = true;
            this.btnFileSelection.Visible = false;
            this.btnFileSelection.Click += new System.EventHandler(this.btnFileSelection_Click);
            // 
            // UCDictionary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.tsMain);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "UCDictionary";
            this.Size = new System.Drawing.Size(519, 186);
            this.Load += new System.EventHandler(this.UCDictionary_Load);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView dlist;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label hdrValue;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label hdrName;
        private System.Windows.Forms.ToolStripButton btnRemove;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripLabel lblDescription;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Button btnFileSelection;
    }
}
