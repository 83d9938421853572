namespace NORDABEX.Controls.DataGridControl
{
    partial class UCDataGrid_Fields
    {
        /// <summary>
        ///  Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">verdadeiro se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            ""}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDataGrid_Fields));
            this.c_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.l_Aviso = new System.Windows.Forms.Label();
            this.lv_Columns = new System.Windows.Forms.ListView();
            this.tsControlesListView = new System.Windows.Forms.ToolStrip();
            this.tSBtnCheckAll = new System.Windows.Forms.ToolStripButton();
            this.tSBtnUnCheckAll = new System.Windows.Forms.ToolStripButton();
            this.tSBtnInvertSelection = new System.Windows.Forms.ToolStripButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.c_numFonte = new System.Windows.Forms.NumericUpDown();
            this.c_grupoCoresAlternativas = new System.Windows.Forms.GroupBox();
            this.c_btnForeColorAlt = new System.Windows.Forms.Button();
            this.c_btnBackColorAlt = new System.Windows.Forms.Button();
            this.c_btnSelForeColorAlt = new System.Windows.Forms.Button();
            this.c_btnSelBackColorAlt = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.c_grupoCores = new System.Windows.Forms.GroupBox();
            this.c_btnForeColor = new System.Windows.Forms.Button();
            this.c_btnBackColor = new System.Windows.Forms.Button();
            this.c_btnSelForeColor = new System.Windows.Forms.Button();
            this.c_btnSelBackColor = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.c_tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tsControlesListView.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_numFonte)).BeginInit();
            this.c_grupoCoresAlternativas.SuspendLayout();
            this.c_grupoCores.SuspendLayout();
            this.SuspendLayout();
            // 
            // c_tabControl
            // 
            this.c_tabControl.Controls.Add(this.tabPage1);
            this.c_tabControl.Controls.Add(this.tabPage2);
            this.c_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c_tabControl.Location = new System.Drawing.Point(0, 0);
            this.c_tabControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_tabControl.Name = "c_tabControl";
            this.c_tabControl.SelectedIndex = 0;
            this.c_tabControl.Size = new System.Drawing.Size(446, 252);
            this.c_tabControl.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.l_Aviso);
            this.tabPage1.Controls.Add(this.lv_Columns);
            this.tabPage1.Controls.Add(this.tsControlesListView);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Size = new System.Drawing.Size(438, 225);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Colunas";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // l_Aviso
            // 
            this.l_Aviso.AutoSize = true;
            this.l_Aviso.BackColor = System.Drawing.Color.Red;
            this.l_Aviso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_Aviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_Aviso.ForeColor = System.Drawing.Color.White;
            this.l_Aviso.Location = new System.Drawing.Point(44, 58);
            this.l_Aviso.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.l_Aviso.Name = "l_Aviso";
            this.l_Aviso.Size = new System.Drawing.Size(293, 16);
            this.l_Aviso.TabIndex = 4;
            this.l_Aviso.Text = "As colunas neste Fluxo de Dados são entidade na página.";
            this.l_Aviso.Visible = false;
            // 
            // lv_Columns
            // 
            this.lv_Columns.CheckBoxes = true;
            this.lv_Columns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Columns.HideSelection = false;
            listViewItem1.StateImageIndex = 0;
            this.lv_Columns.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lv_Columns.LabelEdit = true;
            this.lv_Columns.LabelWrap = false;
            this.lv_Columns.Location = new System.Drawing.Point(4, 28);
            this.lv_Columns.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lv_Columns.Name = "lv_Columns";
            this.lv_Columns.ShowItemToolTips = true;
            this.lv_Columns.Size = new System.Drawing.Size(430, 194);
            this.lv_Columns.TabIndex = 2;
            this.lv_Columns.UseCompatibleStateImageBehavior = false;
            this.lv_Columns.View = System.Windows.Forms.View.List;
            this.lv_Columns.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lv_Columns_MouseClick);
            // 
            // tsControlesListView
            // 
            this.tsControlesListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBtnCheckAll,
            this.tSBtnUnCheckAll,
            this.tSBtnInvertSelection});
            this.tsControlesListView.Location = new System.Drawing.Point(4, 3);
            this.tsControlesListView.Name = "tsControlesListView";
            this.tsControlesListView.Size = new System.Drawing.Size(430, 25);
            this.tsControlesListView.TabIndex = 3;
            this.tsControlesListView.Text = "toolStrip1";
            // 
            // tSBtnCheckAll
            // 
            this.tSBtnCheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtnCheckAll.Image = global::NORDABEX.Controls.Properties.Resources.CheckAll;
            this.tSBtnCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtnCheckAll.Name = "tSBtnCheckAll";
            this.tSBtnCheckAll.Size = new System.Drawing.Size(23, 22);
            this.tSBtnCheckAll.ToolTipText = "Selecionar tudo";
            this.tSBtnCheckAll.Click += new System.EventHandler(this.tSBtnCheckAll_Click);
            // 
            // tSBtnUnCheckAll
            // 
            this.tSBtnUnCheckAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtnUnCheckAll.Image = global::NORDABEX.Controls.Properties.Resources.UnCheckAll;
            this.tSBtnUnCheckAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtnUnCheckAll.Name = "tSBtnUnCheckAll";
            this.tSBtnUnCheckAll.Size = new System.Drawing.Size(23, 22);
            this.tSBtnUnCheckAll.ToolTipText = "Desmarcar todos";
            this.tSBtnUnCheckAll.Click += new System.EventHandler(this.tSBtnUnCheckAll_Click);
            // 
            // tSBtnInvertSelection
            // 
            this.tSBtnInvertSelection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtnInvertSelection.Image = global::NORDABEX.Controls.Properties.Resources.InvertSelection;
            this.tSBtnInvertSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtnInvertSelection.Name = "tSBtnInvertSelection";
            this.tSBtnInvertSelection.Size = new System.Drawing.Size(23, 22);
            this.tSBtnInvertSelection.ToolTipText = "Inverter seleção";
            this.tSBtnInvertSelection.Click += new System.EventHandler(this.tSBtnInvertSelection_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.c_numFonte);
            this.tabPage2.Controls.Add(this.c_grupoCoresAlternativas);
            this.tabPage2.Controls.Add(this.c_grupoCores);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Size = new System.Drawing.Size(438, 225);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Aparência";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(8, 200);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "Tamanho";
            // 
            // c_numFonte
            // 
            this.c_numFonte.Location = new System.Drawing.Point(92, 198);
            this.c_numFonte.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_numFonte.Name = "c_numFonte";
            this.c_numFonte.Size = new System.Drawing.Size(88, 22);
            this.c_numFonte.TabIndex = 2;
            this.c_numFonte.ValueChanged += new System.EventHandler(this.c_numFonte_ValueChanged);
            // 
            // c_grupoCoresAlternativas
            // 
            this.c_grupoCoresAlternativas.Controls.Add(this.c_btnForeColorAlt);
            this.c_grupoCoresAlternativas.Controls.Add(this.c_btnBackColorAlt);
            this.c_grupoCoresAlternativas.Controls.Add(this.c_btnSelForeColorAlt);
            this.c_grupoCoresAlternativas.Controls.Add(this.c_btnSelBackColorAlt);
            this.c_grupoCoresAlternativas.Controls.Add(this.label4);
            this.c_grupoCoresAlternativas.Controls.Add(this.label5);
            this.c_grupoCoresAlternativas.Location = new System.Drawing.Point(12, 103);
            this.c_grupoCoresAlternativas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_grupoCoresAlternativas.Name = "c_grupoCoresAlternativas";
            this.c_grupoCoresAlternativas.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_grupoCoresAlternativas.Size = new System.Drawing.Size(433, 88);
            this.c_grupoCoresAlternativas.TabIndex = 1;
            this.c_grupoCoresAlternativas.TabStop = false;
            this.c_grupoCoresAlternativas.Text = "Linha Ímpar";
            // 
            // c_btnForeColorAlt
            // 
            this.c_btnForeColorAlt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.c_btnForeColorAlt.Location = new System.Drawing.Point(362, 50);
            this.c_btnForeColorAlt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_btnForeColorAlt.Name = "c_btnForeColorAlt";
            this.c_btnForeColorAlt.Size = new System.Drawing.Size(56, 25);
            this.c_btnForeColorAlt.TabIndex = 9;
            this.c_btnForeColorAlt.Tag = "A.SelectionForeColor";
            this.c_btnForeColorAlt.Text = "...";
            this.c_btnForeColorAlt.UseVisualStyleBackColor = true;
            this.c_btnForeColorAlt.Click += new System.EventHandler(this.c_btnColor_Click);
            // 
            // c_btnBackColorAlt
            // 
            this.c_btnBackColorAlt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.c_btnBackColorAlt.Location = new System.Drawing.Point(298, 50);
            this.c_btnBackColorAlt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_btnBackColorAlt.Name = "c_btnBackColorAlt";
            this.c_btnBackColorAlt.Size = new System.Drawing.Size(56, 25);
            this.c_btnBackColorAlt.TabIndex = 8;
            this.c_btnBackColorAlt.Tag = "A.SelectionBackColor";
            this.c_btnBackColorAlt.Text = "...";
            this.c_btnBackColorAlt.UseVisualStyleBackColor = true;
            this.c_btnBackColorAlt.Click += new System.EventHandler(this.c_btnColor_Click);
            // 
            // c_btnSelForeColorAlt
            // 
            this.c_btnSelForeColorAlt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.c_btnSelForeColorAlt.Location = new System.Drawing.Point(362, 26);
            this.c_btnSelForeColorAlt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_btnSelForeColorAlt.Name = "c_btnSelForeColorAlt";
            this.c_btnSelForeColorAlt.Size = new System.Drawing.Size(56, 25);
            this.c_btnSelForeColorAlt.TabIndex = 7;
            this.c_btnSelForeColorAlt.Tag = "A.ForeColor";
            this.c_btnSelForeColorAlt.Text = "...";
            this.c_btnSelForeColorAlt.UseVisualStyleBackColor = true;
            this.c_btnSelForeColorAlt.Click += new System.EventHandler(this.c_btnColor_Click);
            // 
            // c_btnSelBackColorAlt
            // 
            this.c_btnSelBackColorAlt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.c_btnSelBackColorAlt.Location = new System.Drawing.Point(298, 26);
            this.c_btnSelBackColorAlt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_btnSelBackColorAlt.Name = "c_btnSelBackColorAlt";
            this.c_btnSelBackColorAlt.Size = new System.Drawing.Size(56, 25);
            this.c_btnSelBackColorAlt.TabIndex = 6;
            this.c_btnSelBackColorAlt.Tag = "A.BackColor";
            this.c_btnSelBackColorAlt.Text = "...";
            this.c_btnSelBackColorAlt.UseVisualStyleBackColor = true;
            this.c_btnSelBackColorAlt.Click += new System.EventHandler(this.c_btnColor_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(9, 48);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "Cores linha selecionada";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(9, 25);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Cores Linha";
            // 
            // c_grupoCores
            // 
            this.c_grupoCores.Controls.Add(this.c_btnForeColor);
            this.c_grupoCores.Controls.Add(this.c_btnBackColor);
            this.c_grupoCores.Controls.Add(this.c_btnSelForeColor);
            this.c_grupoCores.Controls.Add(this.c_btnSelBackColor);
            this.c_grupoCores.Controls.Add(this.label2);
            this.c_grupoCores.Controls.Add(this.label3);
            this.c_grupoCores.Location = new System.Drawing.Point(12, 9);
            this.c_grupoCores.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_grupoCores.Name = "c_grupoCores";
            this.c_grupoCores.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_grupoCores.Size = new System.Drawing.Size(433, 88);
            this.c_grupoCores.TabIndex = 0;
            this.c_grupoCores.TabStop = false;
            this.c_grupoCores.Text = "Linha Par";
            // 
            // c_btnForeColor
            // 
            this.c_btnForeColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.c_btnForeColor.Location = new System.Drawing.Point(362, 50);
            this.c_btnForeColor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_btnForeColor.Name = "c_btnForeColor";
            this.c_btnForeColor.Size = new System.Drawing.Size(56, 25);
            this.c_btnForeColor.TabIndex = 5;
            this.c_btnForeColor.Tag = "SelectionForeColor";
            this.c_btnForeColor.Text = "...";
            this.c_btnForeColor.UseVisualStyleBackColor = true;
            this.c_btnForeColor.Click += new System.EventHandler(this.c_btnColor_Click);
            // 
            // c_btnBackColor
            // 
            this.c_btnBackColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.c_btnBackColor.Location = new System.Drawing.Point(298, 50);
            this.c_btnBackColor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_btnBackColor.Name = "c_btnBackColor";
            this.c_btnBackColor.Size = new System.Drawing.Size(56, 25);
            this.c_btnBackColor.TabIndex = 4;
            this.c_btnBackColor.Tag = "SelectionBackColor";
            this.c_btnBackColor.Text = "...";
            this.c_btnBackColor.UseVisualStyleBackColor = true;
            this.c_btnBackColor.Click += new System.EventHandler(this.c_btnColor_Click);
            // 
            // c_btnSelForeColor
            // 
            this.c_btnSelForeColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.c_btnSelForeColor.Location = new System.Drawing.Point(362, 26);
            this.c_btnSelForeColor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_btnSelForeColor.Name = "c_btnSelForeColor";
            this.c_btnSelForeColor.Size = new System.Drawing.Size(56, 25);
            this.c_btnSelForeColor.TabIndex = 3;
            this.c_btnSelForeColor.Tag = "ForeColor";
            this.c_btnSelForeColor.Text = "...";
            this.c_btnSelForeColor.UseVisualStyleBackColor = true;
            this.c_btnSelForeColor.Click += new System.EventHandler(this.c_btnColor_Click);
            // 
            // c_btnSelBackColor
            // 
            this.c_btnSelBackColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.c_btnSelBackColor.Location = new System.Drawing.Point(298, 26);
            this.c_btnSelBackColor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.c_btnSelBackColor.Name = "c_btnSelBackColor";
            this.c_btnSelBackColor.Size = new System.Drawing.Size(56, 25);
            this.c_btnSelBackColor.TabIndex = 2;
            this.c_btnSelBackColor.Tag = "BackColor";
            this.c_btnSelBackColor.Text = "...";
            this.c_btnSelBackColor.UseVisualStyleBackColor = true;
            this.c_btnSelBackColor.Click += new System.EventHandler(this.c_btnColor_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(9, 48);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Cores linha selecionada";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(9, 25);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Cores Linha";
            // 
            // UCDataGrid_Fields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 252);
            this.Controls.Add(this.c_tabControl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "UCDataGrid_Fields";
            this.StatisticId = 47;
            this.Text = "Colunas da Grade de Informação";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UcDataGridConfig_FormClosing);
            this.Load += new System.EventHandler(this.UcDataGridConfig_Load);
            this.c_tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tsControlesListView.ResumeLayout(false);
            this.tsControlesListView.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_numFonte)).EndInit();
            this.c_grupoCoresAlternativas.ResumeLayout(false);
            this.c_grupoCoresAlternativas.PerformLayout();
            this.c_grupoCores.ResumeLayout(false);
            this.c_grupoCores.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridViewColumnCollection Columns;
        public bool DynamicContent = false;
        public System.Windows.Forms.DataGridViewCellStyle RowDefaultCellStyle_Edit = new System.Windows.Forms.DataGridViewCellStyle();
        public System.Windows.Forms.DataGridViewCellStyle AlternateRowCellStyle_Edit = new System.Windows.Forms.DataGridViewCellStyle();
        private System.Windows.Forms.TabControl c_tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ListView lv_Columns;
        private System.Windows.Forms.ToolStrip tsControlesListView;
        private System.Windows.Forms.ToolStripButton tSBtnCheckAll;
        private System.Windows.Forms.ToolStripButton tSBtnUnCheckAll;
        private System.Windows.Forms.ToolStripButton tSBtnInvertSelection;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown c_numFonte;
        private System.Windows.Forms.GroupBox c_grupoCoresAlternativas;
        private System.Windows.Forms.Button c_btnForeColorAlt;
        private System.Windows.Forms.Button c_btnBackColorAlt;
        private System.Windows.Forms.Button c_btnSelForeColorAlt;
        private System.Windows.Forms.Button c_btnSelBackColorAlt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox c_grupoCores;
        private System.Windows.Forms.Button c_btnForeColor;
        private System.Windows.Forms.Button c_btnBackColor;
        private System.Windows.Forms.Button c_btnSelForeColor;
        private System.Windows.Forms.Button c_btnSelBackColor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label l_Aviso;
    }
}
