partial class BackupRestoreForm
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupRestoreForm));
        this.detailsGroupBox = new System.Windows.Forms.GroupBox();
        this.folderPathLabel = new System.Windows.Forms.Label();
        this.backupFolderLabel = new System.Windows.Forms.Label();
        this.restoreButton = new System.Windows.Forms.Button();
        this.alternateFolderButton = new System.Windows.Forms.Button();
        this.browseFolderButton = new System.Windows.Forms.Button();
        this.customFolderButton = new System.Windows.Forms.Button();
        this.standardFolderButton = new System.Windows.Forms.Button();
        this.backupsListBox = new System.Windows.Forms.ListBox();
        this.detailsGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // detailsGroupBox
        // 
        this.detailsGroupBox.Controls.Add(this.folderPathLabel);
        this.detailsGroupBox.Controls.Add(this.backupFolderLabel);
        this.detailsGroupBox.Controls.Add(this.restoreButton);
        this.detailsGroupBox.Controls.Add(this.alternateFolderButton);
        this.detailsGroupBox.Controls.Add(this.browseFolderButton);
        this.detailsGroupBox.Controls.Add(this.customFolderButton);
        this.detailsGroupBox.Controls.Add(this.standardFolderButton);
        this.detailsGroupBox.Controls.Add(this.backupsListBox);
        this.detailsGroupBox.Location = new System.Drawing.Point(13, 13);
        this.detailsGroupBox.Name = "detailsGroupBox";
        this.detailsGroupBox.Size = new System.Drawing.Size(728, 190);
        this.detailsGroupBox.TabIndex = 0;
        this.detailsGroupBox.TabStop = false;
        this.detailsGroupBox.Text = "Backups list";
        // 
        // folderPathLabel
        // 
        this.folderPathLabel.AutoSize = true;
        this.folderPathLabel.Location = new System.Drawing.Point(411, 128);
        this.folderPathLabel.Name = "folderPathLabel";
        this.folderPathLabel.Size = new System.Drawing.Size(11, 14);
        this.folderPathLabel.TabIndex = 7;
        this.folderPathLabel.Text = "*";
        // 
        // backupFolderLabel
        // 
        this.backupFolderLabel.AutoSize = true;
        this.backupFolderLabel.Location = new System.Drawing.Point(408, 110);
        this.backupFolderLabel.Name = "backupFolderLabel";
        this.backupFolderLabel.Size = new System.Drawing.Size(87, 14);
        this.backupFolderLabel.TabIndex = 6;
        this.backupFolderLabel.Text = "Backup folder:";
        // 
        // restoreButton
        // 
        this.restoreButton.BackColor = System.Drawing.Color.ForestGreen;
        this.restoreButton.Enabled = false;
        this.restoreButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.restoreButton.ForeColor = System.Drawing.Color.White;
        this.restoreButton.Location = new System.Drawing.Point(407, 149);
        this.restoreButton.Name = "restoreButton";
        this.restoreButton.Size = new System.Drawing.Size(75, 31);
        this.restoreButton.TabIndex = 5;
        this.restoreButton.Text = "Restore";
        this.restoreButton.UseVisualStyleBackColor = false;
        this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
        // 
        // alternateFolderButton
        // 
        this.alternateFolderButton.Location = new System.Drawing.Point(567, 21);
        this.alternateFolderButton.Name = "alternateFolderButton";
        this.alternateFolderButton.Size = new System.Drawing.Size(154, 38);
        this.alternateFolderButton.TabIndex = 4;
        this.alternateFolderButton.Text = "Alternate folder";
        this.alternateFolderButton.UseVisualStyleBackColor = true;
        this.alternateFolderButton.Click += new System.EventHandler(this.alternateFolderButton_Click);
        // 
        // browseFolderButton
        // 
        this.browseFolderButton.BackgroundImage = ((System.Drawing.Image)(LocalizedResources.FolderBrowse));
        this.browseFolderButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.browseFolderButton.Location = new System.Drawing.Point(567, 65);
        this.browseFolderButton.Name = "browseFolderButton";
        this.browseFolderButton.Size = new System.Drawing.Size(40, 38);
        this.browseFolderButton.TabIndex = 3;
        this.browseFolderButton.UseVisualStyleBackColor = true;
        this.browseFolderButton.Click += new System.EventHandler(this.browseFolderButton_Click);
        // 
        // customFolderButton
        // 
        this.customFolderButton.Location = new System.Drawing.Point(407, 65);
        this.customFolderButton.Name = "customFolderButton";
        this.customFolderButton.Size = new System.Drawing.Size(154, 38);
        this.customFolderButton.TabIndex = 2;
        this.customFolderButton.Text = "Custom folder";
        this.customFolderButton.UseVisualStyleBackColor = true;
        this.customFolderButton.Click += new System.EventHandler(this.customFolderButton_Click);
        // 
        // standardFolderButton
        // 
        this.standardFolderButton.Location = new System.Drawing.Point(407, 21);
        this.standardFolderButton.Name = "standardFolderButton";
        this.standardFolderButton.Size = new System.Drawing.Size(154, 38);
        this.standardFolderButton.TabIndex = 1;
        this.standardFolderButton.Text = "Standard folder";
        this.standardFolderButton.UseVisualStyleBackColor = true;
        this.standardFolderButton.Click += new System.EventHandler(this.standardFolderButton_Click);
        // 
        // backupsListBox
        // 
        this.backupsListBox.FormattingEnabled = true;
        this.backupsListBox.ItemHeight = 14;
        this.backupsListBox.Location = new System.Drawing.Point(7, 22);
        this.backupsListBox.Name = "backupsListBox";
        this.backupsListBox.Size = new System.Drawing.Size(394, 158);
        this.backupsListBox.TabIndex = 0;
        this.backupsListBox.SelectedIndexChanged += new System.EventHandler(this.backupsListBox_SelectedIndexChanged);
        // 
        // BackupRestoreForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(748, 213);
        this.Controls.Add(this.detailsGroupBox);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Name = "BackupRestoreForm";
        this.Text = "Select log backup to restore";
        this.Load += new System.EventHandler(this.BackupRestoreForm_Load);
        this.detailsGroupBox.ResumeLayout(false);
        this.detailsGroupBox.PerformLayout();
        this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox detailsGroupBox;
    private System.Windows.Forms.ListBox backupsListBox;
    private System.Windows.Forms.Button standardFolderButton;
    private System.Windows.Forms.Button alternateFolderButton;
    private System.Windows.Forms.Button browseFolderButton;
    private System.Windows.Forms.Button customFolderButton;
    private System.Windows.Forms.Button restoreButton;
    private System.Windows.Forms.Label folderPathLabel;
    private System.Windows.Forms.Label backupFolderLabel;
    private string currentFolder = string.Empty;
}
