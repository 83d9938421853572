using System;
using NORDABEX.Framework;


public partial class ConfirmationForm2 : NORDABEX.Controls.NORDABEXFormBase
{
    private bool _autoSelectGrid;

    #region Component Designer generated code

    public override System.ComponentModel.ISite Site
    {
        get
        {
            return base.Site;
        }
        set
        {
            base.Site = value;
            SiteHelper.DesignMode(value);
        }
    }


    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private NORDABEX.Controls.ConfirmationControl.UCQsoConfGrid ucQsoConfGrid1;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private NORDABEX.Controls.ConfirmationControl.UCUpdateConfirmation ucUpdateConfirmation1;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton tsbQuery;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem panicInfoToolStripMenuItem;
    private System.Windows.Forms.ToolStripButton tsbInsertConfirmation;
    private System.Windows.Forms.ToolStripButton tsbPaperConfirmation;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private NORDABEX.Controls.UCText ucTxtSkedCallsign;
    private NORDABEX.Controls.ConfirmationControl.UCSearchConfirmation ucSearchConfirmation1;
    private System.Windows.Forms.CheckBox tsbShowUpdateConfirmation;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.ToolStripButton tsbInsertConfirmationPopup;
    private NORDABEX.Controls.UCTimedLabel ucLblInteraction;
    private NORDABEX.Controls.UCDateRangeH _Ucdrh;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmationForm2));
        this.ucUpdateConfirmation1 = new NORDABEX.Controls.ConfirmationControl.UCUpdateConfirmation();
        this.ucQsoConfGrid1 = new NORDABEX.Controls.ConfirmationControl.UCQsoConfGrid();
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.tsbPaperConfirmation = new System.Windows.Forms.ToolStripButton();
        this.tsbQuery = new System.Windows.Forms.ToolStripButton();
        this.tsbInsertConfirmation = new System.Windows.Forms.ToolStripButton();
        this.tsbInsertConfirmationPopup = new System.Windows.Forms.ToolStripButton();
        this.menuStrip1 = new System.Windows.Forms.MenuStrip();
        this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.panicInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.tsbShowUpdateConfirmation = new System.Windows.Forms.CheckBox();
        this.ucSearchConfirmation1 = new NORDABEX.Controls.ConfirmationControl.UCSearchConfirmation();
        this.ucTxtSkedCallsign = new NORDABEX.Controls.UCText();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.ucLblInteraction = new NORDABEX.Controls.UCTimedLabel();
        this._Ucdrh = new NORDABEX.Controls.UCDateRangeH();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.toolStrip1.SuspendLayout();
        this.menuStrip1.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // ucUpdateConfirmation1
        // 
        this.ucUpdateConfirmation1.ActualConfirmationType = NORDABEX.Common.ConfirmationTypeEnum.None;
        this.ucUpdateConfirmation1.BackColor = System.Drawing.Color.SandyBrown;
        this.ucUpdateConfirmation1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tableLayoutPanel1.SetColumnSpan(this.ucUpdateConfirmation1, 2);
        this.ucUpdateConfirmation1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucUpdateConfirmation1.Font = new System.Drawing.Font("Consolas", 9F);
        this.ucUpdateConfirmation1.Location = new System.Drawing.Point(443, 64);
        this.ucUpdateConfirmation1.MinimumSize = new System.Drawing.Size(434, 160);
        this.ucUpdateConfirmation1.Name = "ucUpdateConfirmation1";
        this.ucUpdateConfirmation1.Size = new System.Drawing.Size(443, 204);
        this.ucUpdateConfirmation1.TabIndex = 3;
        this.ucUpdateConfirmation1.Visible = false;
        // 
        // ucQsoConfGrid1
        // 
        this.ucQsoConfGrid1.AllowConfirmationSelection = false;
        this.ucQsoConfGrid1.AllowSelection = false;
        this.ucQsoConfGrid1.AllowUserToDeleteRows = true;
        this.ucQsoConfGrid1.AllowUserToRefresh = false;
        this.ucQsoConfGrid1.AutonomousGrid = true;
        this.tableLayoutPanel1.SetColumnSpan(this.ucQsoConfGrid1, 4);
        this.ucQsoConfGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucQsoConfGrid1.Font = new System.Drawing.Font("Consolas", 9F);
        this.ucQsoConfGrid1.GridName = "ConfirmationsList";
        this.ucQsoConfGrid1.Location = new System.Drawing.Point(3, 274);
        this.ucQsoConfGrid1.Name = "ucQsoConfGrid1";
        this.ucQsoConfGrid1.Size = new System.Drawing.Size(883, 247);
        this.ucQsoConfGrid1.TabIndex = 0;
        // 
        // statusStrip1
        // 
        this.statusStrip1.Location = new System.Drawing.Point(0, 587);
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
        this.statusStrip1.Size = new System.Drawing.Size(889, 22);
        this.statusStrip1.TabIndex = 3;
        this.statusStrip1.Text = "statusStrip1";
        // 
        // toolStrip1
        // 
        this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.tsbPaperConfirmation,
        this.tsbQuery,
        this.tsbInsertConfirmation,
        this.tsbInsertConfirmationPopup});
        this.toolStrip1.Location = new System.Drawing.Point(0, 24);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new System.Drawing.Size(889, 39);
        this.toolStrip1.TabIndex = 2;
        this.toolStrip1.Text = "toolStrip1";
        // 
        // tsbPaperConfirmation
        // 
        this.tsbPaperConfirmation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
        this.tsbPaperConfirmation.CheckOnClick = true;
        this.tsbPaperConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tsbPaperConfirmation.ForeColor = System.Drawing.Color.Black;
        this.tsbPaperConfirmation.Image = ((System.Drawing.Image)(Resources2.PaperConfirmationImage()));
        this.tsbPaperConfirmation.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbPaperConfirmation.Name = "tsbPaperConfirmation";
        this.tsbPaperConfirmation.Size = new System.Drawing.Size(81, 36);
        this.tsbPaperConfirmation.Text = "&Popup";
        this.tsbPaperConfirmation.ToolTipText = "Popup";
        this.tsbPaperConfirmation.Click += new System.EventHandler(this.tsbQuery_Click);
        // 
        // tsbQuery
        // 
        this.tsbQuery.CheckOnClick = true;
        this.tsbQuery.Image = ((System.Drawing.Image)(Resources2.QueryImage()));
        this.tsbQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbQuery.Name = "tsbQuery";
        this.tsbQuery.Size = new System.Drawing.Size(121, 36);
        this.tsbQuery.Tag = "BlankText";
        this.tsbQuery.Text = "&Search Confirmation";
        this.tsbQuery.Click += new System.EventHandler(this.tsbInsertConfirmation_Click);
        // 
        // tsbInsertConfirmation
        // 
        this.tsbInsertConfirmation.BackColor = System.Drawing.Color.LightGray;
        this.tsbInsertConfirmation.CheckOnClick = true;
        this.tsbInsertConfirmation.Enabled = false;
        this.tsbInsertConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tsbInsertConfirmation.ForeColor = System.Drawing.Color.Maroon;
        this.tsbInsertConfirmation.Image = ((System.Drawing.Image)(Resources2.InsertConfirmationImage()));
        this.tsbInsertConfirmation.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbInsertConfirmation.Margin = new System.Windows.Forms.Padding(0, 1, 3, 2);
        this.tsbInsertConfirmation.Name = "tsbInsertConfirmation";
        this.tsbInsertConfirmation.Size = new System.Drawing.Size(160, 36);
        this.tsbInsertConfirmation.Text = "&Edit/Update Confirm";
        this.tsbInsertConfirmation.Click += new System.EventHandler(this.tsbInsertConfirmationPopup_Click);
        // 
        // tsbInsertConfirmationPopup
        // 
        this.tsbInsertConfirmationPopup.BackColor = System.Drawing.Color.LightGray;
        this.tsbInsertConfirmationPopup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tsbInsertConfirmationPopup.ForeColor = System.Drawing.Color.Maroon;
        this.tsbInsertConfirmationPopup.Image = ((System.Drawing.Image)(Resources2.InsertConfirmationPopupImage()));
        this.tsbInsertConfirmationPopup.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsbInsertConfirmationPopup.Margin = new System.Windows.Forms.Padding(0, 1, 3, 2);
        this.tsbInsertConfirmationPopup.Name = "tsbInsertConfirmationPopup";
        this.tsbInsertConfirmationPopup.Size = new System.Drawing.Size(179, 36);
        this.tsbInsertConfirmationPopup.Text = "Edit/Update &Confirm";
        this.tsbInsertConfirmationPopup.Click += new System.EventHandler(this.tsbPaperConfirmation_Click);
        // 
        // menuStrip1
        // 
        this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.fileToolStripMenuItem});
        this.menuStrip1.Location = new System.Drawing.Point(0, 0);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
        this.menuStrip1.Size = new System.Drawing.Size(889, 24);
        this.menuStrip1.TabIndex = 4;
        this.menuStrip1.Text = "menuStrip1";
        // 
        // fileToolStripMenuItem
        // 
        this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.panicInfoToolStripMenuItem});
        this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
        this.fileToolStripMenuItem.Size = new System.Drawing.Size(105, 20);
        this.fileToolStripMenuItem.Text = "Panic";
        // 
        // panicInfoToolStripMenuItem
        // 
        this.panicInfoToolStripMenuItem.Name = "panicInfoToolStripMenuItem";
        this.panicInfoToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
        this.panicInfoToolStripMenuItem.Text = "Show Panic information";
        this.panicInfoToolStripMenuItem.Click += new System.EventHandler(this.panicInfoToolStripMenuItem_Click);
        // 
        // tsbShowUpdateConfirmation
        // 
        this.tsbShowUpdateConfirmation.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.tsbShowUpdateConfirmation.AutoSize = true;
        this.tsbShowUpdateConfirmation.Location = new System.Drawing.Point(443, 36);
        this.tsbShowUpdateConfirmation.Name = "tsbShowUpdateConfirmation";
        this.tsbShowUpdateConfirmation.Size = new System.Drawing.Size(105, 18);
        this.tsbShowUpdateConfirmation.TabIndex = 8;
        this.tsbShowUpdateConfirmation.Text = "Show Control";
        this.tsbShowUpdateConfirmation.UseVisualStyleBackColor = true;
        this.tsbShowUpdateConfirmation.CheckedChanged += new System.EventHandler(this.tsbShowUpdateConfirmation_CheckedChanged);
        // 
        // ucSearchConfirmation1
        // 
        this.ucSearchConfirmation1.AllowEmpty = false;
        this.ucSearchConfirmation1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tableLayoutPanel1.SetColumnSpan(this.ucSearchConfirmation1, 2);
        this.ucSearchConfirmation1.Font = new System.Drawing.Font("Consolas", 9F);
        this.ucSearchConfirmation1.Location = new System.Drawing.Point(3, 64);
        this.ucSearchConfirmation1.MaximumSize = new System.Drawing.Size(434, 204);
        this.ucSearchConfirmation1.MinimumSize = new System.Drawing.Size(434, 204);
        this.ucSearchConfirmation1.Name = "ucSearchConfirmation1";
        this.ucSearchConfirmation1.Size = new System.Drawing.Size(434, 204);
        this.ucSearchConfirmation1.TabIndex = 2;
        // 
        // ucTxtSkedCallsign
        // 
        this.ucTxtSkedCallsign.AllowedCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ/0123456789";
        this.ucTxtSkedCallsign.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.ucTxtSkedCallsign.BackColor = System.Drawing.SystemColors.Window;
        this.ucTxtSkedCallsign.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.ucTxtSkedCallsign.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ucTxtSkedCallsign.ForeColor = System.Drawing.SystemColors.WindowText;
        this.ucTxtSkedCallsign.Location = new System.Drawing.Point(3, 3);
        this.ucTxtSkedCallsign.Name = "ucTxtSkedCallsign";
        this.ucTxtSkedCallsign.Required = false;
        this.ucTxtSkedCallsign.Size = new System.Drawing.Size(187, 23);
        this.ucTxtSkedCallsign.TabIndex = 1;
        this.ucTxtSkedCallsign.Watermark = "QSO Call ";
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 4;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add(this.ucQsoConfGrid1, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.ucSearchConfirmation1, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.ucUpdateConfirmation1, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.ucTxtSkedCallsign, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.ucLblInteraction, 2, 0);
        this.tableLayoutPanel1.Controls.Add(this.tsbShowUpdateConfirmation, 2, 1);
        this.tableLayoutPanel1.Controls.Add(this._Ucdrh, 0, 1);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 63);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 4;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(889, 524);
        this.tableLayoutPanel1.TabIndex = 12;
        // 
        // ucLblInteraction
        // 
        this.ucLblInteraction.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.ucLblInteraction.AutoSize = true;
        this.ucLblInteraction.BackColor = System.Drawing.Color.Transparent;
        this.tableLayoutPanel1.SetColumnSpan(this.ucLblInteraction, 2);
        this.ucLblInteraction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        this.ucLblInteraction.ForeColor = System.Drawing.Color.Transparent;
        this.ucLblInteraction.Location = new System.Drawing.Point(443, 8);
        this.ucLblInteraction.Name = "ucLblInteraction";
        this.ucLblInteraction.Size = new System.Drawing.Size(11, 13);
        this.ucLblInteraction.TabIndex = 15;
        this.ucLblInteraction.Text = ".";
        this.ucLblInteraction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // _Ucdrh
        // 
        this._Ucdrh.Font = new System.Drawing.Font("Consolas", 9F);
        this._Ucdrh.FromChecked = false;
        this._Ucdrh.Location = new System.Drawing.Point(3, 32);
        this._Ucdrh.Name = "_Ucdrh";
        this._Ucdrh.Size = new System.Drawing.Size(337, 26);
        this._Ucdrh.TabIndex = 16;
        this._Ucdrh.ToChecked = false;
        // 
        // ConfirmationForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(889, 609);
        this.Controls.Add(this.tableLayoutPanel1);
        this.Controls.Add(this.statusStrip1);
        this.Controls.Add(this.toolStrip1);
        this.Controls.Add(this.menuStrip1);
        this.Font = new System.Drawing.Font("Consolas", 9F);
        this.FormId = "gv";
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MainMenuStrip = this.menuStrip1;
        this.MinimumSize = new System.Drawing.Size(905, 525);
        this.Name = "gv";
        this.Text = " Confirmations";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UCConfirmations_FormClosing);
        this.Load += new System.EventHandler(this.UCConfirmations_Load);
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion  Windows Form Designer generated code

    #endregion  Component Designer generated code

}
