using NORDABEX.Logger;

namespace NORDABEX.Controls.ExportControl
{
    partial class ExportCSVForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportCSVForm));
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_topPanel = new System.Windows.Forms.Panel();
            this.m_fieldsPanel = new System.Windows.Forms.Panel();
            this.m_bottomPanel = new System.Windows.Forms.Panel();
            this.m_summaryTextBox = new System.Windows.Forms.Label();
            this.m_useColumnTitlesCheckbox = new System.Windows.Forms.CheckBox();
            this.m_fieldSelectorCheckbox = new System.Windows.Forms.CheckBox();
            this.m_fieldSelectBox = new NORDABEX.Controls.UCSelectionCheckbox();
            this.m_loadFields = new System.Windows.Forms.Button();
            this.m_saveFields = new System.Windows.Forms.Button();
            this.m_outputLabel = new System.Windows.Forms.Label();
            this.m_outputFilePath = new System.Windows.Forms.TextBox();
            this.m_doExport = new System.Windows.Forms.Button();
            this.m_msgsTextBox = new NORDABEX.Controls.UCAdvancedListbox();
            this.m_topPanel.SuspendLayout();
            this.m_fieldsPanel.SuspendLayout();
            this.m_bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_topPanel
            // 
            this.m_topPanel.Controls.Add(this.m_summaryTextBox);
            this.m_topPanel.Controls.Add(this.m_useColumnTitlesCheckbox);
            this.m_topPanel.Controls.Add(this.m_fieldSelectorCheckbox);
            this.m_topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_topPanel.Location = new System.Drawing.Point(0, 0);
            this.m_topPanel.Name = "m_topPanel";
            this.m_topPanel.Padding = new System.Windows.Forms.Padding(8);
            this.m_topPanel.Size = new System.Drawing.Size(584, 85);
            this.m_topPanel.TabIndex = 0;
            // 
            // m_summaryTextBox
            // 
            this.m_summaryTextBox.AutoSize = true;
            this.m_summaryTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic);
            this.m_summaryTextBox.Location = new System.Drawing.Point(11, 11);
            this.m_summaryTextBox.Name = "m_summaryTextBox";
            this.m_summaryTextBox.Size = new System.Drawing.Size(200, 14);
            this.m_summaryTextBox.TabIndex = 0;
            this.m_summaryTextBox.Text = "Log summary";
            // 
            // m_useColumnTitlesCheckbox
            // 
            this.m_useColumnTitlesCheckbox.AutoSize = true;
            this.m_useColumnTitlesCheckbox.Location = new System.Drawing.Point(14, 32);
            this.m_useColumnTitlesCheckbox.Name = "m_useColumnTitlesCheckbox";
            this.m_useColumnTitlesCheckbox.Size = new System.Drawing.Size(119, 18);
            this.m_useColumnTitlesCheckbox.TabIndex = 1;
            this.m_useColumnTitlesCheckbox.Text = "Use column titles";
            this.m_useColumnTitlesCheckbox.UseVisualStyleBackColor = true;
            // 
            // m_fieldSelectorCheckbox
            // 
            this.m_fieldSelectorCheckbox.AutoSize = true;
            this.m_fieldSelectorCheckbox.Checked = true;
            this.m_fieldSelectorCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_fieldSelectorCheckbox.Location = new System.Drawing.Point(14, 56);
            this.m_fieldSelectorCheckbox.Name = "m_fieldSelectorCheckbox";
            this.m_fieldSelectorCheckbox.Size = new System.Drawing.Size(171, 18);
            this.m_fieldSelectorCheckbox.TabIndex = 2;
            this.m_fieldSelectorCheckbox.Text = "Select fields to export";
            this.m_fieldSelectorCheckbox.UseVisualStyleBackColor = true;
            this.m_fieldSelectorCheckbox.CheckedChanged += new System.EventHandler(this.m_fieldSelectorCheckbox_CheckedChanged);
            // 
            // m_fieldsPanel
            // 
            this.m_fieldsPanel.Controls.Add(this.m_fieldSelectBox);
            this.m_fieldsPanel.Controls.Add(this.m_loadFields);
            this.m_fieldsPanel.Controls.Add(this.m_saveFields);
            this.m_fieldsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_fieldsPanel.Location = new System.Drawing.Point(0, 85);
            this.m_fieldsPanel.Name = "m_fieldsPanel";
            this.m_fieldsPanel.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.m_fieldsPanel.Size = new System.Drawing.Size(584, 266);
            this.m_fieldsPanel.TabIndex = 1;
            // 
            // m_fieldSelectBox
            // 
            this.m_fieldSelectBox.AllowAdd = false;
            this.m_fieldSelectBox.AllowAddByEvent = false;
            this.m_fieldSelectBox.AllowDelete = false;
            this.m_fieldSelectBox.AllowEdit = false;
            this.m_fieldSelectBox.AllowUpDown = true;
            this.m_fieldSelectBox.CheckOnClick = true;
            this.m_fieldSelectBox.Description = "Fields to export";
            this.m_fieldSelectBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_fieldSelectBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.m_fieldSelectBox.Location = new System.Drawing.Point(8, 4);
            this.m_fieldSelectBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.m_fieldSelectBox.Name = "m_fieldSelectBox";
            this.m_fieldSelectBox.Size = new System.Drawing.Size(568, 228);
            this.m_fieldSelectBox.TabIndex = 0;
            this.m_fieldSelectBox.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // 
            // m_loadFields
            // 
            this.m_loadFields.Location = new System.Drawing.Point(8, 232);
            this.m_loadFields.Name = "m_loadFields";
            this.m_loadFields.Size = new System.Drawing.Size(120, 30);
            this.m_loadFields.TabIndex = 1;
            this.m_loadFields.Text = "Load Selection";
            this.m_loadFields.UseVisualStyleBackColor = true;
            this.m_loadFields.Click += new System.EventHandler(this.m_loadFields_Click);
            // 
            // m_saveFields
            // 
            this.m_saveFields.Location = new System.Drawing.Point(134, 232);
            this.m_saveFields.Name = "m_saveFields";
            this.m_saveFields.Size = new System.Drawing.Size(120, 30);
            this.m_saveFields.TabIndex = 2;
            this.m_saveFields.Text = "Save Selection";
            this.m_saveFields.UseVisualStyleBackColor = true;
            this.m_saveFields.Click += new System.EventHandler(this.m_saveFields_Click);
            // 
            // m_bottomPanel
            // 
            this.m_bottomPanel.Controls.Add(this.m_outputLabel);
            this.m_bottomPanel.Controls.Add(this.m_outputFilePath);
            this.m_bottomPanel.Controls.Add(this.m_doExport);
            this.m_bottomPanel.Controls.Add(this.m_msgsTextBox);
            this.m_bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_bottomPanel.Location = new System.Drawing.Point(0, 351);
            this.m_bottomPanel.Name = "m_bottomPanel";
            this.m_bottomPanel.Padding = new System.Windows.Forms.Padding(8);
            this.m_bottomPanel.Size = new System.Drawing.Size(584, 210);
            this.m_bottomPanel.TabIndex = 2;
            // 
            // m_outputLabel
            // 
            this.m_outputLabel.AutoSize = true;
            this.m_outputLabel.Location = new System.Drawing.Point(11, 14);
            this.m_outputLabel.Name = "m_outputLabel";
            this.m_outputLabel.Size = new System.Drawing.Size(30, 14);
            this.m_outputLabel.TabIndex = 0;
            this.m_outputLabel.Text = "File:";
            // 
            // m_outputFilePath
            // 
            this.m_outputFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_outputFilePath.Location = new System.Drawing.Point(47, 11);
            this.m_outputFilePath.Name = "m_outputFilePath";
            this.m_outputFilePath.ReadOnly = true;
            this.m_outputFilePath.Size = new System.Drawing.Size(431, 22);
            this.m_outputFilePath.TabIndex = 1;
            // 
            // m_doExport
            // 
            this.m_doExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_doExport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.m_doExport.Location = new System.Drawing.Point(484, 8);
            this.m_doExport.Name = "m_doExport";
            this.m_doExport.Size = new System.Drawing.Size(89, 28);
            this.m_doExport.TabIndex = 2;
            this.m_doExport.Text = "Export";
            this.m_doExport.UseVisualStyleBackColor = true;
            this.m_doExport.Click += new System.EventHandler(this.m_doExport_Click);
            // 
            // m_msgsTextBox
            // 
            this.m_msgsTextBox.AddDateInfo = false;
            this.m_msgsTextBox.AddTimeInfo = true;
            this.m_msgsTextBox.AllowClean = false;
            this.m_msgsTextBox.AllowLock = false;
            this.m_msgsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_msgsTextBox.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.m_msgsTextBox.DisplayForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(11)))));
            this.m_msgsTextBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.m_msgsTextBox.ListboxName = string.Empty;
            this.m_msgsTextBox.Location = new System.Drawing.Point(11, 39);
            this.m_msgsTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.m_msgsTextBox.MaxRows = 0;
            this.m_msgsTextBox.Name = "m_msgsTextBox";
            this.m_msgsTextBox.SaveOnLog = LogWriter.Level.None;
            this.m_msgsTextBox.Size = new System.Drawing.Size(562, 163);
            this.m_msgsTextBox.TabIndex = 3;
            // 
            // ExportCSVForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.m_fieldsPanel);
            this.Controls.Add(this.m_topPanel);
            this.Controls.Add(this.m_bottomPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = "ExportCSVForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatisticId = 49;
            this.Text = "Export CSV";
            this.Load += new System.EventHandler(this.ExportCSVForm_Load);
            this.m_topPanel.ResumeLayout(false);
            this.m_topPanel.PerformLayout();
            this.m_fieldsPanel.ResumeLayout(false);
            this.m_bottomPanel.ResumeLayout(false);
            this.m_bottomPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip m_toolTip;
        private System.Windows.Forms.Panel m_topPanel;
        private System.Windows.Forms.Panel m_fieldsPanel;
        private System.Windows.Forms.Panel m_bottomPanel;
        private System.Windows.Forms.Label m_summaryTextBox;
        private System.Windows.Forms.CheckBox m_useColumnTitlesCheckbox;
        private System.Windows.Forms.CheckBox m_fieldSelectorCheckbox;
        private NORDABEX.Controls.UCSelectionCheckbox m_fieldSelectBox;
        private System.Windows.Forms.Button m_loadFields;
        private System.Windows.Forms.Button m_saveFields;
        private System.Windows.Forms.Label m_outputLabel;
        private System.Windows.Forms.TextBox m_outputFilePath;
        private System.Windows.Forms.Button m_doExport;
        private NORDABEX.Controls.UCAdvancedListbox m_msgsTextBox;
    }
}
