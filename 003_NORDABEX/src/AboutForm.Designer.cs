using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class AboutForm
{
    private System.ComponentModel.IContainer components;
    
    private System.Windows.Forms.Label copyrightLabel;
    private System.Windows.Forms.Label versionLabel;
    private System.Windows.Forms.Label productLabel;
    private System.Windows.Forms.PictureBox logoPictureBox;
    private System.Windows.Forms.TabControl infoTabControl;
    private System.Windows.Forms.TabPage firstTabPage;
    private System.Windows.Forms.TextBox firstTextBox;
    private System.Windows.Forms.TabPage secondTabPage;
    private System.Windows.Forms.TextBox secondTextBox;
    private System.Windows.Forms.TabPage changeLogTabPage;
    private System.Windows.Forms.RichTextBox changeLogRichTextBox;
    private System.Windows.Forms.TabPage releaseNotesTabPage;
    private System.Windows.Forms.RichTextBox releaseNotesRichTextBox;
    private System.Windows.Forms.Button viewerButton;
    private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"></param>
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
        this.copyrightLabel = new System.Windows.Forms.Label();
        this.versionLabel = new System.Windows.Forms.Label();
        this.productLabel = new System.Windows.Forms.Label();
        this.logoPictureBox = new System.Windows.Forms.PictureBox();
        this.infoTabControl = new System.Windows.Forms.TabControl();
        this.firstTabPage = new System.Windows.Forms.TabPage();
        this.firstTextBox = new System.Windows.Forms.TextBox();
        this.secondTabPage = new System.Windows.Forms.TabPage();
        this.secondTextBox = new System.Windows.Forms.TextBox();
        this.changeLogTabPage = new System.Windows.Forms.TabPage();
        this.changeLogRichTextBox = new System.Windows.Forms.RichTextBox();
        this.releaseNotesTabPage = new System.Windows.Forms.TabPage();
        this.releaseNotesRichTextBox = new System.Windows.Forms.RichTextBox();
        this.viewerButton = new System.Windows.Forms.Button();
        this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
        this.infoTabControl.SuspendLayout();
        this.firstTabPage.SuspendLayout();
        this.secondTabPage.SuspendLayout();
        this.changeLogTabPage.SuspendLayout();
        this.releaseNotesTabPage.SuspendLayout();
        this.mainTableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // copyrightLabel
        // 
        this.copyrightLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.copyrightLabel.AutoSize = true;
        this.copyrightLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.copyrightLabel.Location = new System.Drawing.Point(318, 23);
        this.copyrightLabel.Margin = new System.Windows.Forms.Padding(3);
        this.copyrightLabel.Name = StringTable.ii(-1560996672);
        this.copyrightLabel.Size = new System.Drawing.Size(11, 14);
        this.copyrightLabel.TabIndex = 34;
        this.copyrightLabel.Text = StringTable.ii(-1560944973);
        // 
        // versionLabel
        // 
        this.versionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.versionLabel.AutoSize = true;
        this.versionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.versionLabel.Location = new System.Drawing.Point(318, 43);
        this.versionLabel.Margin = new System.Windows.Forms.Padding(3);
        this.versionLabel.Name = StringTable.ii(-1560996653);
        this.versionLabel.Size = new System.Drawing.Size(11, 14);
        this.versionLabel.TabIndex = 33;
        this.versionLabel.Text = StringTable.ii(-1560944973);
        // 
        // productLabel
        // 
        this.productLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.productLabel.AutoSize = true;
        this.productLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.productLabel.Location = new System.Drawing.Point(318, 3);
        this.productLabel.Margin = new System.Windows.Forms.Padding(3);
        this.productLabel.Name = StringTable.ii(-1560996628);
        this.productLabel.Size = new System.Drawing.Size(11, 14);
        this.productLabel.TabIndex = 32;
        this.productLabel.Text = StringTable.ii(-1560944973);
        // 
        // logoPictureBox
        // 
        this.logoPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.logoPictureBox.Image = (System.Drawing.Image)Resources2.ecp();
        this.logoPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.logoPictureBox.Location = new System.Drawing.Point(3, 3);
        this.logoPictureBox.Name = StringTable.ii(-1560996615);
        this.mainTableLayoutPanel.SetRowSpan(this.logoPictureBox, 4);
        this.logoPictureBox.Size = new System.Drawing.Size(309, 128);
        this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.logoPictureBox.TabIndex = 29;
        this.logoPictureBox.TabStop = false;
        // 
        // infoTabControl
        // 
        this.mainTableLayoutPanel.SetColumnSpan(this.infoTabControl, 2);
        this.infoTabControl.Controls.Add(this.firstTabPage);
        this.infoTabControl.Controls.Add(this.secondTabPage);
        this.infoTabControl.Controls.Add(this.changeLogTabPage);
        this.infoTabControl.Controls.Add(this.releaseNotesTabPage);
        this.infoTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.infoTabControl.Location = new System.Drawing.Point(3, 137);
        this.infoTabControl.Name = StringTable.ii(-1560996842);
        this.infoTabControl.SelectedIndex = 0;
        this.infoTabControl.Size = new System.Drawing.Size(665, 251);
        this.infoTabControl.TabIndex = 31;
        // 
        // firstTabPage
        // 
        this.firstTabPage.Controls.Add(this.firstTextBox);
        this.firstTabPage.Location = new System.Drawing.Point(4, 23);
        this.firstTabPage.Name = StringTable.ii(-1560974879);
        this.firstTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.firstTabPage.Size = new System.Drawing.Size(657, 224);
        this.firstTabPage.TabIndex = 0;
        this.firstTabPage.Text = StringTable.ii(-1560996832);
        this.firstTabPage.UseVisualStyleBackColor = true;
        // 
        // firstTextBox
        // 
        this.firstTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.firstTextBox.Location = new System.Drawing.Point(3, 3);
        this.firstTextBox.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        this.firstTextBox.Multiline = true;
        this.firstTextBox.Name = StringTable.ii(-1560996809);
        this.firstTextBox.ReadOnly = true;
        this.firstTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.firstTextBox.Size = new System.Drawing.Size(651, 218);
        this.firstTextBox.TabIndex = 23;
        this.firstTextBox.TabStop = false;
        this.firstTextBox.Text = resources.GetString(StringTable.ii(-1560996792));
        // 
        // secondTabPage
        // 
        this.secondTabPage.Controls.Add(this.secondTextBox);
        this.secondTabPage.Location = new System.Drawing.Point(4, 23);
        this.secondTabPage.Name = StringTable.ii(-1560995270);
        this.secondTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.secondTabPage.Size = new System.Drawing.Size(657, 224);
        this.secondTabPage.TabIndex = 1;
        this.secondTabPage.Text = StringTable.ii(-1560996754);
        this.secondTabPage.UseVisualStyleBackColor = true;
        // 
        // secondTextBox
        // 
        this.secondTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.secondTextBox.Location = new System.Drawing.Point(3, 3);
        this.secondTextBox.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
        this.secondTextBox.Multiline = true;
        this.secondTextBox.Name = StringTable.ii(-1560996740);
        this.secondTextBox.ReadOnly = true;
        this.secondTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.secondTextBox.Size = new System.Drawing.Size(651, 218);
        this.secondTextBox.TabIndex = 24;
        this.secondTextBox.TabStop = false;
        this.secondTextBox.Text = resources.GetString(StringTable.ii(-1560995965));
        // 
        // changeLogTabPage
        // 
        this.changeLogTabPage.Controls.Add(this.changeLogRichTextBox);
        this.changeLogTabPage.Location = new System.Drawing.Point(4, 23);
        this.changeLogTabPage.Name = StringTable.ii(-1560995937);
        this.changeLogTabPage.Size = new System.Drawing.Size(657, 224);
        this.changeLogTabPage.TabIndex = 3;
        this.changeLogTabPage.Text = StringTable.ii(-1560995922);
        this.changeLogTabPage.UseVisualStyleBackColor = true;
        // 
        // changeLogRichTextBox
        // 
        this.changeLogRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.changeLogRichTextBox.Location = new System.Drawing.Point(0, 0);
        this.changeLogRichTextBox.Name = StringTable.ii(-1560995910);
        this.changeLogRichTextBox.Size = new System.Drawing.Size(657, 224);
        this.changeLogRichTextBox.TabIndex = 0;
        this.changeLogRichTextBox.Text = "";
        // 
        // releaseNotesTabPage
        // 
        this.releaseNotesTabPage.Controls.Add(this.releaseNotesRichTextBox);
        this.releaseNotesTabPage.Location = new System.Drawing.Point(4, 23);
        this.releaseNotesTabPage.Name = StringTable.ii(-1560995881);
        this.releaseNotesTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.releaseNotesTabPage.Size = new System.Drawing.Size(657, 224);
        this.releaseNotesTabPage.TabIndex = 4;
        this.releaseNotesTabPage.Text = StringTable.ii(-1560995866);
        this.releaseNotesTabPage.UseVisualStyleBackColor = true;
        // 
        // releaseNotesRichTextBox
        // 
        this.releaseNotesRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.releaseNotesRichTextBox.Location = new System.Drawing.Point(3, 3);
        this.releaseNotesRichTextBox.Name = StringTable.ii(-1560995852);
        this.releaseNotesRichTextBox.Size = new System.Drawing.Size(651, 218);
        this.releaseNotesRichTextBox.TabIndex = 1;
        this.releaseNotesRichTextBox.Text = "";
        // 
        // viewerButton
        // 
        this.viewerButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.viewerButton.Location = new System.Drawing.Point(318, 84);
        this.viewerButton.Name = StringTable.ii(-1560995846);
        this.viewerButton.Size = new System.Drawing.Size(153, 25);
        this.viewerButton.TabIndex = 35;
        this.viewerButton.Text = StringTable.ii(-1560996079);
        this.viewerButton.UseVisualStyleBackColor = true;
        this.viewerButton.Click += new System.EventHandler(this.ViewerButton_Click);
        // 
        // mainTableLayoutPanel
        // 
        this.mainTableLayoutPanel.ColumnCount = 2;
        this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.mainTableLayoutPanel.Controls.Add(this.viewerButton, 1, 3);
        this.mainTableLayoutPanel.Controls.Add(this.infoTabControl, 0, 4);
        this.mainTableLayoutPanel.Controls.Add(this.logoPictureBox, 0, 0);
        this.mainTableLayoutPanel.Controls.Add(this.productLabel, 1, 0);
        this.mainTableLayoutPanel.Controls.Add(this.versionLabel, 1, 2);
        this.mainTableLayoutPanel.Controls.Add(this.copyrightLabel, 1, 1);
        this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
        this.mainTableLayoutPanel.Name = StringTable.ii(-1560946286);
        this.mainTableLayoutPanel.RowCount = 5;
        this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.mainTableLayoutPanel.Size = new System.Drawing.Size(671, 391);
        this.mainTableLayoutPanel.TabIndex = 36;
        // 
        // AboutForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(671, 391);
        this.Controls.Add(this.mainTableLayoutPanel);
        this.Font = new System.Drawing.Font(StringTable.ii(-1560945687), 9F);
        this.FormId = StringTable.ii(-1560996049);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.ii(-1560947903))));
        this.Name = StringTable.ii(-1560996049);
        this.Text = StringTable.ii(-1560996033);
        this.Load += new System.EventHandler(this.AboutForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
        this.infoTabControl.ResumeLayout(false);
        this.firstTabPage.ResumeLayout(false);
        this.firstTabPage.PerformLayout();
        this.secondTabPage.ResumeLayout(false);
        this.secondTabPage.PerformLayout();
        this.changeLogTabPage.ResumeLayout(false);
        this.releaseNotesTabPage.ResumeLayout(false);
        this.mainTableLayoutPanel.ResumeLayout(false);
        this.mainTableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
