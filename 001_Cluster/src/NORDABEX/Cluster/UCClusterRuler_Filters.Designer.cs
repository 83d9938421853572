namespace NORDABEX.Cluster
{
    partial class UCClusterRuler_Filters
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCClusterRuler_Filters));
            this.checkBoxAem = new System.Windows.Forms.CheckBox();
            this.checkBoxAfj = new System.Windows.Forms.CheckBox();
            this.checkBoxAet = new System.Windows.Forms.CheckBox();
            this.ucListBox = new NORDABEX.Controls.UCListBox();
            this.labelHint = new System.Windows.Forms.Label();
            this.tabControlFilters = new System.Windows.Forms.TabControl();
            this.tabPageConfirmation = new System.Windows.Forms.TabPage();
            this.tabPageEmission = new System.Windows.Forms.TabPage();
            this.chk_Mode = new System.Windows.Forms.CheckBox();
            this.tabControlFilters.SuspendLayout();
            this.tabPageConfirmation.SuspendLayout();
            this.tabPageEmission.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxAem
            // 
            this.checkBoxAem.AutoSize = true;
            this.checkBoxAem.Checked = true;
            this.checkBoxAem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxAem.Location = new System.Drawing.Point(8, 60);
            this.checkBoxAem.Name = StringTable.Get(-19418418);
            this.checkBoxAem.Size = new System.Drawing.Size(61, 18);
            this.checkBoxAem.TabIndex = 124;
            this.checkBoxAem.Text = StringTable.Get(-19418376);
            this.checkBoxAem.UseVisualStyleBackColor = true;
            // 
            // checkBoxAfj
            // 
            this.checkBoxAfj.AutoSize = true;
            this.checkBoxAfj.Checked = true;
            this.checkBoxAfj.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAfj.Location = new System.Drawing.Point(8, 33);
            this.checkBoxAfj.Name = StringTable.Get(-19418578);
            this.checkBoxAfj.Size = new System.Drawing.Size(58, 18);
            this.checkBoxAfj.TabIndex = 123;
            this.checkBoxAfj.Text = StringTable.Get(-19417634);
            this.checkBoxAfj.UseVisualStyleBackColor = true;
            // 
            // checkBoxAet
            // 
            this.checkBoxAet.AutoSize = true;
            this.checkBoxAet.Checked = true;
            this.checkBoxAet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAet.Location = new System.Drawing.Point(8, 6);
            this.checkBoxAet.Name = StringTable.Get(-19417704);
            this.checkBoxAet.Size = new System.Drawing.Size(45, 18);
            this.checkBoxAet.TabIndex = 122;
            this.checkBoxAet.Text = StringTable.Get(-19417707);
            this.checkBoxAet.UseVisualStyleBackColor = true;
            // 
            // ucListBox
            // 
            this.ucListBox.AllowAdd = false;
            this.ucListBox.AllowRemove = false;
            this.ucListBox.Description = StringTable.Get(-19428923);
            ((System.Windows.Forms.Control)this.ucListBox).Font = new System.Drawing.Font(StringTable.Get(-19420757), 9F);
            ((System.Windows.Forms.Control)this.ucListBox).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)this.ucListBox).Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ((System.Windows.Forms.Control)this.ucListBox).Name = StringTable.Get(-19428883);
            this.ucListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            ((System.Windows.Forms.Control)this.ucListBox).Size = new System.Drawing.Size(265, 139);
            ((System.Windows.Forms.Control)this.ucListBox).TabIndex = 126;
            this.ucListBox.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ucListBox.Watermark = string.Empty;
            // 
            // labelHint
            // 
            this.labelHint.AutoSize = true;
            this.labelHint.Font = new System.Drawing.Font(StringTable.Get(-19420757), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHint.Location = new System.Drawing.Point(2, 141);
            this.labelHint.Name = StringTable.Get(-19417551);
            this.labelHint.Size = new System.Drawing.Size(153, 13);
            this.labelHint.TabIndex = 125;
            this.labelHint.Text = StringTable.Get(-19417556);
            // 
            // tabControlFilters
            // 
            this.tabControlFilters.Controls.Add(this.tabPageConfirmation);
            this.tabControlFilters.Controls.Add(this.tabPageEmission);
            this.tabControlFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlFilters.Location = new System.Drawing.Point(0, 0);
            this.tabControlFilters.Name = StringTable.Get(-19420383);
            this.tabControlFilters.SelectedIndex = 0;
            this.tabControlFilters.Size = new System.Drawing.Size(287, 198);
            this.tabControlFilters.TabIndex = 127;
            // 
            // tabPageConfirmation
            // 
            this.tabPageConfirmation.Controls.Add(this.ucListBox);
            this.tabPageConfirmation.Controls.Add(this.labelHint);
            this.tabPageConfirmation.Location = new System.Drawing.Point(4, 23);
            this.tabPageConfirmation.Name = StringTable.Get(-19418977);
            this.tabPageConfirmation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfirmation.Size = new System.Drawing.Size(279, 171);
            this.tabPageConfirmation.TabIndex = 0;
            this.tabPageConfirmation.Text = StringTable.Get(-19417527);
            this.tabPageConfirmation.UseVisualStyleBackColor = true;
            // 
            // tabPageEmission
            // 
            this.tabPageEmission.Controls.Add(this.chk_Mode);
            this.tabPageEmission.Controls.Add(this.checkBoxAet);
            this.tabPageEmission.Controls.Add(this.checkBoxAem);
            this.tabPageEmission.Controls.Add(this.checkBoxAfj);
            this.tabPageEmission.Location = new System.Drawing.Point(4, 23);
            this.tabPageEmission.Name = StringTable.Get(-19419045);
            this.tabPageEmission.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEmission.Size = new System.Drawing.Size(279, 171);
            this.tabPageEmission.TabIndex = 1;
            this.tabPageEmission.Text = StringTable.Get(-19427672);
            this.tabPageEmission.UseVisualStyleBackColor = true;
            // 
            // chk_Mode
            // 
            this.chk_Mode.AutoSize = true;
            this.chk_Mode.Location = new System.Drawing.Point(95, 6);
            this.chk_Mode.Name = StringTable.Get(-19418485);
            this.chk_Mode.Size = new System.Drawing.Size(126, 18);
            this.chk_Mode.TabIndex = 136;
            this.chk_Mode.Text = StringTable.Get(-19427759);
            this.chk_Mode.UseVisualStyleBackColor = true;
            // 
            // UCClusterRuler_Filters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 198);
            this.Controls.Add(this.tabControlFilters);
            this.Font = new System.Drawing.Font(StringTable.Get(-19420757), 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(-19420854))));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = StringTable.Get(-19427720);
            this.StatisticId = 44;
            this.Text = StringTable.Get(-19418121);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UCClusterRuler_Filters_FormClosing);
            this.Load += new System.EventHandler(this.UCClusterRuler_Filters_Load);
            this.tabControlFilters.ResumeLayout(false);
            this.tabPageConfirmation.ResumeLayout(false);
            this.tabPageConfirmation.PerformLayout();
            this.tabPageEmission.ResumeLayout(false);
            this.tabPageEmission.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox checkBoxAem;
        private System.Windows.Forms.CheckBox checkBoxAfj;
        private System.Windows.Forms.CheckBox checkBoxAet;
        private NORDABEX.Controls.UCListBox ucListBox;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.TabControl tabControlFilters;
        private System.Windows.Forms.TabPage tabPageConfirmation;
        private System.Windows.Forms.TabPage tabPageEmission;
        private System.Windows.Forms.CheckBox chk_Mode;
    }
}
