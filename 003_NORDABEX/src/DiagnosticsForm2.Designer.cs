using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Controls;


partial class DiagnosticsForm2
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;


    public override ISite Site
    {
        get
        {
            return base.Site;
        }
        set
        {
            base.Site = value;
            SiteRegistry.TrackSite(value);
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
                components.Dispose();
        }

        base.Dispose(disposing);
    }


    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosticsForm2));
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.settingsDescriptionLabel = new System.Windows.Forms.Label();
        this.btnGraphicTest = new System.Windows.Forms.Button();
        this.settingsHeaderLabel = new System.Windows.Forms.Label();
        this.checkIncludeManuals = new System.Windows.Forms.CheckBox();
        this.helpLabel = new System.Windows.Forms.Label();
        this.checkRigConfigurations = new System.Windows.Forms.CheckBox();
        this.checkConfigFiles = new System.Windows.Forms.CheckBox();
        this.labelWarning = new System.Windows.Forms.Label();
        this.rbDoNotIncludeManuals = new System.Windows.Forms.RadioButton();
        this.rbIncludeManuals = new System.Windows.Forms.RadioButton();
        this.labelInfo = new System.Windows.Forms.Label();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.settingsTimeLabel = new System.Windows.Forms.Label();
        this.checkLogging = new System.Windows.Forms.CheckBox();
        this.textDescription = new NORDABEX.Controls.UCText();
        this.txtGeneral = new NORDABEX.Controls.UCText();
        this.btnTest = new System.Windows.Forms.Button();
        this.checkPortable = new System.Windows.Forms.CheckBox();
        this.optionsHeaderLabel = new System.Windows.Forms.Label();
        this.checkPrintManuals = new System.Windows.Forms.CheckBox();
        this.textPersonalMessage = new System.Windows.Forms.TextBox();
        this.noteLabel = new System.Windows.Forms.Label();
        this.helpBannerLabel = new System.Windows.Forms.Label();
        this.txtLanguage = new NORDABEX.Controls.UCText();
        this.detailsHeaderLabel = new System.Windows.Forms.Label();
        this.txtName = new NORDABEX.Controls.UCText();
        this.txtCallsign = new NORDABEX.Controls.UCText();
        this.bandCaptionLabel = new System.Windows.Forms.Label();
        this.tabPage3 = new System.Windows.Forms.TabPage();
        this.textData = new System.Windows.Forms.TextBox();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl1
        // 
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPage3);
        this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControl1.Location = new System.Drawing.Point(0, 0);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(898, 359);
        this.tabControl1.TabIndex = 3;
        this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.OnTabControl1SelectedIndexChanged);
        // 
        // tabPage1
        // 
        this.tabPage1.Controls.Add(this.settingsDescriptionLabel);
        this.tabPage1.Controls.Add(this.btnGraphicTest);
        this.tabPage1.Controls.Add(this.settingsHeaderLabel);
        this.tabPage1.Controls.Add(this.checkIncludeManuals);
        this.tabPage1.Controls.Add(this.helpLabel);
        this.tabPage1.Controls.Add(this.checkRigConfigurations);
        this.tabPage1.Controls.Add(this.checkConfigFiles);
        this.tabPage1.Controls.Add(this.labelWarning);
        this.tabPage1.Controls.Add(this.rbDoNotIncludeManuals);
        this.tabPage1.Controls.Add(this.rbIncludeManuals);
        this.tabPage1.Controls.Add(this.labelInfo);
        this.tabPage1.Location = new System.Drawing.Point(4, 23);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(890, 332);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "Setup";
        this.tabPage1.UseVisualStyleBackColor = true;
        // 
        // settingsDescriptionLabel
        // 
        this.settingsDescriptionLabel.AutoSize = true;
        this.settingsDescriptionLabel.Location = new System.Drawing.Point(373, 178);
        this.settingsDescriptionLabel.Name = "settingsDescriptionLabel";
        this.settingsDescriptionLabel.Size = new System.Drawing.Size(92, 14);
        this.settingsDescriptionLabel.TabIndex = 22;
        this.settingsDescriptionLabel.Text = "Deselect options";
        // 
        // btnGraphicTest
        // 
        this.btnGraphicTest.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnGraphicTest.Location = new System.Drawing.Point(224, 172);
        this.btnGraphicTest.Name = "btnGraphicTest";
        this.btnGraphicTest.Size = new System.Drawing.Size(142, 26);
        this.btnGraphicTest.TabIndex = 21;
        this.btnGraphicTest.Text = "Test 15_testinfo.txt";
        this.btnGraphicTest.UseVisualStyleBackColor = true;
        this.btnGraphicTest.Click += new System.EventHandler(this.OnBtnGraphicTestClick);
        // 
        // settingsHeaderLabel
        // 
        this.settingsHeaderLabel.BackColor = System.Drawing.Color.DarkCyan;
        this.settingsHeaderLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.settingsHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.settingsHeaderLabel.ForeColor = System.Drawing.Color.White;
        this.settingsHeaderLabel.Location = new System.Drawing.Point(10, 224);
        this.settingsHeaderLabel.Name = "settingsHeaderLabel";
        this.settingsHeaderLabel.Size = new System.Drawing.Size(869, 54);
        this.settingsHeaderLabel.TabIndex = 20;
        this.settingsHeaderLabel.Text = resources.GetString("label9.Text");
        // 
        // checkIncludeManuals
        // 
        this.checkIncludeManuals.AutoSize = true;
        this.checkIncludeManuals.Location = new System.Drawing.Point(10, 177);
        this.checkIncludeManuals.Name = "checkIncludeManuals";
        this.checkIncludeManuals.Size = new System.Drawing.Size(177, 18);
        this.checkIncludeManuals.TabIndex = 19;
        this.checkIncludeManuals.Text = "Include manuals - 30/50 Mb";
        this.checkIncludeManuals.UseVisualStyleBackColor = true;
        this.checkIncludeManuals.CheckedChanged += new System.EventHandler(this.OnCheckBoxChecked);
        // 
        // helpLabel
        // 
        this.helpLabel.AutoSize = true;
        this.helpLabel.Location = new System.Drawing.Point(7, 201);
        this.helpLabel.Name = "helpLabel";
        this.helpLabel.Size = new System.Drawing.Size(58, 14);
        this.helpLabel.TabIndex = 18;
        this.helpLabel.Text = "OK - 6 Mb";
        // 
        // checkRigConfigurations
        // 
        this.checkRigConfigurations.AutoSize = true;
        this.checkRigConfigurations.Location = new System.Drawing.Point(10, 151);
        this.checkRigConfigurations.Name = "checkRigConfigurations";
        this.checkRigConfigurations.Size = new System.Drawing.Size(393, 18);
        this.checkRigConfigurations.TabIndex = 17;
        this.checkRigConfigurations.Text = "Ham Radio Rig configurations      - 1 file ";
        this.checkRigConfigurations.UseVisualStyleBackColor = true;
        this.checkRigConfigurations.CheckedChanged += new System.EventHandler(this.OnCheckBoxChecked);
        // 
        // checkConfigFiles
        // 
        this.checkConfigFiles.AutoSize = true;
        this.checkConfigFiles.Location = new System.Drawing.Point(10, 125);
        this.checkConfigFiles.Name = "checkConfigFiles";
        this.checkConfigFiles.Size = new System.Drawing.Size(420, 18);
        this.checkConfigFiles.TabIndex = 16;
        this.checkConfigFiles.Text = "Log4OM configuration files         - 3 files for each activity e main log";
        this.checkConfigFiles.UseVisualStyleBackColor = true;
        this.checkConfigFiles.CheckedChanged += new System.EventHandler(this.OnCheckBoxChecked);
        // 
        // labelWarning
        // 
        this.labelWarning.AutoSize = true;
        this.labelWarning.BackColor = System.Drawing.Color.Red;
        this.labelWarning.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.labelWarning.ForeColor = System.Drawing.Color.White;
        this.labelWarning.Location = new System.Drawing.Point(10, 79);
        this.labelWarning.Name = "labelWarning";
        this.labelWarning.Size = new System.Drawing.Size(696, 30);
        this.labelWarning.TabIndex = 15;
        this.labelWarning.Text = "Log4OM configuration files          - 3 files ";
        // 
        // rbDoNotIncludeManuals
        // 
        this.rbDoNotIncludeManuals.AutoSize = true;
        this.rbDoNotIncludeManuals.Checked = true;
        this.rbDoNotIncludeManuals.Location = new System.Drawing.Point(496, 304);
        this.rbDoNotIncludeManuals.Name = "rbDoNotIncludeManuals";
        this.rbDoNotIncludeManuals.Size = new System.Drawing.Size(84, 18);
        this.rbDoNotIncludeManuals.TabIndex = 1;
        this.rbDoNotIncludeManuals.TabStop = true;
        this.rbDoNotIncludeManuals.Text = "checkBox1";
        this.rbDoNotIncludeManuals.UseVisualStyleBackColor = true;
        // 
        // rbIncludeManuals
        // 
        this.rbIncludeManuals.AutoSize = true;
        this.rbIncludeManuals.Enabled = false;
        this.rbIncludeManuals.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rbIncludeManuals.Location = new System.Drawing.Point(396, 304);
        this.rbIncludeManuals.Name = "rbIncludeManuals";
        this.rbIncludeManuals.Size = new System.Drawing.Size(94, 20);
        this.rbIncludeManuals.TabIndex = 0;
        this.rbIncludeManuals.Text = "Framework";
        this.rbIncludeManuals.UseVisualStyleBackColor = true;
        this.rbIncludeManuals.CheckedChanged += new System.EventHandler(this.OnIncludeManualsChecked);
        // 
        // labelInfo
        // 
        this.labelInfo.Location = new System.Drawing.Point(7, 14);
        this.labelInfo.Name = "labelInfo";
        this.labelInfo.Size = new System.Drawing.Size(882, 75);
        this.labelInfo.TabIndex = 3;
        this.labelInfo.Text = resources.GetString("checkMachine.Text");
        // 
        // tabPage2
        // 
        this.tabPage2.Controls.Add(this.settingsTimeLabel);
        this.tabPage2.Controls.Add(this.checkLogging);
        this.tabPage2.Controls.Add(this.textDescription);
        this.tabPage2.Controls.Add(this.txtGeneral);
        this.tabPage2.Controls.Add(this.btnTest);
        this.tabPage2.Controls.Add(this.checkPortable);
        this.tabPage2.Controls.Add(this.optionsHeaderLabel);
        this.tabPage2.Controls.Add(this.checkPrintManuals);
        this.tabPage2.Controls.Add(this.textPersonalMessage);
        this.tabPage2.Controls.Add(this.noteLabel);
        this.tabPage2.Controls.Add(this.helpBannerLabel);
        this.tabPage2.Controls.Add(this.txtLanguage);
        this.tabPage2.Controls.Add(this.detailsHeaderLabel);
        this.tabPage2.Controls.Add(this.txtName);
        this.tabPage2.Controls.Add(this.txtCallsign);
        this.tabPage2.Controls.Add(this.bandCaptionLabel);
        this.tabPage2.Location = new System.Drawing.Point(4, 23);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(890, 332);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "Content";
        this.tabPage2.UseVisualStyleBackColor = true;
        // 
        // settingsTimeLabel
        // 
        this.settingsTimeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.settingsTimeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.settingsTimeLabel.Location = new System.Drawing.Point(163, 86);
        this.settingsTimeLabel.Name = "settingsTimeLabel";
        this.settingsTimeLabel.Size = new System.Drawing.Size(716, 53);
        this.settingsTimeLabel.TabIndex = 28;
        this.settingsTimeLabel.Text = resources.GetString("checkLogdb.Text");
        // 
        // checkLogging
        // 
        this.checkLogging.AutoSize = true;
        this.checkLogging.Location = new System.Drawing.Point(13, 104);
        this.checkLogging.Name = "checkLogging";
        this.checkLogging.Size = new System.Drawing.Size(144, 18);
        this.checkLogging.TabIndex = 27;
        this.checkLogging.Text = "Log4OM Logging file";
        this.checkLogging.UseVisualStyleBackColor = true;
        // 
        // textDescription
        // 
        this.textDescription.AllowedCharacters = "";
        this.textDescription.BackColor = System.Drawing.Color.Orange;
        this.textDescription.Location = new System.Drawing.Point(12, 183);
        this.textDescription.Multiline = true;
        this.textDescription.Name = "textDescription";
        this.textDescription.Required = true;
        this.textDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.textDescription.Size = new System.Drawing.Size(866, 52);
        this.textDescription.TabIndex = 26;
        this.textDescription.Watermark = "Description";
        // 
        // txtGeneral
        // 
        this.txtGeneral.AllowedCharacters = "";
        this.txtGeneral.BackColor = System.Drawing.SystemColors.Window;
        this.txtGeneral.ForeColor = System.Drawing.SystemColors.ControlText;
        this.txtGeneral.Location = new System.Drawing.Point(105, 38);
        this.txtGeneral.Name = "txtGeneral";
        this.txtGeneral.Required = false;
        this.txtGeneral.Size = new System.Drawing.Size(200, 22);
        this.txtGeneral.TabIndex = 25;
        this.txtGeneral.Watermark = "General";
        // 
        // btnTest
        // 
        this.btnTest.Location = new System.Drawing.Point(743, 278);
        this.btnTest.Name = "btnTest";
        this.btnTest.Size = new System.Drawing.Size(117, 43);
        this.btnTest.TabIndex = 9;
        this.btnTest.Text = "Create";
        this.btnTest.UseVisualStyleBackColor = true;
        this.btnTest.Click += new System.EventHandler(this.OnBtnTestClick);
        // 
        // checkPortable
        // 
        this.checkPortable.AutoSize = true;
        this.checkPortable.Location = new System.Drawing.Point(717, 241);
        this.checkPortable.Name = "checkPortable";
        this.checkPortable.Size = new System.Drawing.Size(139, 18);
        this.checkPortable.TabIndex = 8;
        this.checkPortable.Text = "Portable Install";
        this.checkPortable.UseVisualStyleBackColor = true;
        // 
        // optionsHeaderLabel
        // 
        this.optionsHeaderLabel.AutoSize = true;
        this.optionsHeaderLabel.Location = new System.Drawing.Point(9, 41);
        this.optionsHeaderLabel.Name = "optionsHeaderLabel";
        this.optionsHeaderLabel.Size = new System.Drawing.Size(90, 14);
        this.optionsHeaderLabel.TabIndex = 24;
        this.optionsHeaderLabel.Text = "Run Administrator";
        // 
        // checkPrintManuals
        // 
        this.checkPrintManuals.AutoSize = true;
        this.checkPrintManuals.Location = new System.Drawing.Point(311, 40);
        this.checkPrintManuals.Name = "checkPrintManuals";
        this.checkPrintManuals.Size = new System.Drawing.Size(143, 18);
        this.checkPrintManuals.TabIndex = 5;
        this.checkPrintManuals.Text = "Print manuals";
        this.checkPrintManuals.UseVisualStyleBackColor = true;
        // 
        // textPersonalMessage
        // 
        this.textPersonalMessage.Location = new System.Drawing.Point(9, 266);
        this.textPersonalMessage.Multiline = true;
        this.textPersonalMessage.Name = "textPersonalMessage";
        this.textPersonalMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.textPersonalMessage.Size = new System.Drawing.Size(700, 55);
        this.textPersonalMessage.TabIndex = 7;
        // 
        // noteLabel
        // 
        this.noteLabel.AutoSize = true;
        this.noteLabel.Location = new System.Drawing.Point(6, 249);
        this.noteLabel.Name = "noteLabel";
        this.noteLabel.Size = new System.Drawing.Size(303, 14);
        this.noteLabel.TabIndex = 8;
        this.noteLabel.Text = "Macro name and Contest macros";
        // 
        // helpBannerLabel
        // 
        this.helpBannerLabel.AutoSize = true;
        this.helpBannerLabel.Location = new System.Drawing.Point(10, 166);
        this.helpBannerLabel.Name = "helpBannerLabel";
        this.helpBannerLabel.Size = new System.Drawing.Size(569, 14);
        this.helpBannerLabel.TabIndex = 6;
        this.helpBannerLabel.Text = "Applications Configurations        -  6 files -      WinKey / ARCP-22 / NewCat / Mod" +
"ular / NORDABEXDevice /   DDE";
        // 
        // txtLanguage
        // 
        this.txtLanguage.AllowedCharacters = "";
        this.txtLanguage.BackColor = System.Drawing.Color.Orange;
        this.txtLanguage.ForeColor = System.Drawing.SystemColors.ControlText;
        this.txtLanguage.Location = new System.Drawing.Point(579, 10);
        this.txtLanguage.Name = "txtLanguage";
        this.txtLanguage.Required = true;
        this.txtLanguage.Size = new System.Drawing.Size(303, 22);
        this.txtLanguage.TabIndex = 3;
        this.txtLanguage.Watermark = "Language code";
        // 
        // detailsHeaderLabel
        // 
        this.detailsHeaderLabel.AutoSize = true;
        this.detailsHeaderLabel.Location = new System.Drawing.Point(532, 13);
        this.detailsHeaderLabel.Name = "detailsHeaderLabel";
        this.detailsHeaderLabel.Size = new System.Drawing.Size(34, 14);
        this.detailsHeaderLabel.TabIndex = 4;
        this.detailsHeaderLabel.Text = "Folder";
        // 
        // txtName
        // 
        this.txtName.AllowedCharacters = "";
        this.txtName.BackColor = System.Drawing.Color.Orange;
        this.txtName.Location = new System.Drawing.Point(212, 10);
        this.txtName.Name = "txtName";
        this.txtName.Required = true;
        this.txtName.Size = new System.Drawing.Size(263, 22);
        this.txtName.TabIndex = 2;
        this.txtName.Watermark = "UserName";
        // 
        // txtCallsign
        // 
        this.txtCallsign.AllowedCharacters = "";
        this.txtCallsign.BackColor = System.Drawing.Color.Orange;
        this.txtCallsign.ForeColor = System.Drawing.SystemColors.WindowText;
        this.txtCallsign.Location = new System.Drawing.Point(89, 10);
        this.txtCallsign.Name = "txtCallsign";
        this.txtCallsign.Required = true;
        this.txtCallsign.Size = new System.Drawing.Size(116, 22);
        this.txtCallsign.TabIndex = 1;
        this.txtCallsign.Watermark = "Call";
        // 
        // bandCaptionLabel
        // 
        this.bandCaptionLabel.AutoSize = true;
        this.bandCaptionLabel.Location = new System.Drawing.Point(9, 13);
        this.bandCaptionLabel.Name = "bandCaptionLabel";
        this.bandCaptionLabel.Size = new System.Drawing.Size(62, 14);
        this.bandCaptionLabel.TabIndex = 0;
        this.bandCaptionLabel.Text = "UDP data";
        // 
        // tabPage3
        // 
        this.tabPage3.Controls.Add(this.textData);
        this.tabPage3.Location = new System.Drawing.Point(4, 23);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage3.Size = new System.Drawing.Size(890, 332);
        this.tabPage3.TabIndex = 2;
        this.tabPage3.Text = "Result";
        this.tabPage3.UseVisualStyleBackColor = true;
        // 
        // textData
        // 
        this.textData.BackColor = System.Drawing.Color.LightGray;
        this.textData.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textData.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textData.Location = new System.Drawing.Point(3, 3);
        this.textData.Multiline = true;
        this.textData.Name = "textData";
        this.textData.ReadOnly = true;
        this.textData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.textData.Size = new System.Drawing.Size(884, 326);
        this.textData.TabIndex = 0;
        // 
        // DiagnosticsForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(898, 359);
        this.Controls.Add(this.tabControl1);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Name = "DiagnosticsForm2";
        this.StatisticId = 34;
        this.Text = "Content";
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        this.tabPage3.ResumeLayout(false);
        this.tabPage3.PerformLayout();
        this.ResumeLayout(false);

    }

    private TabControl tabControl1;
    private TabPage tabPage1;
    private RadioButton rbDoNotIncludeManuals;
    private RadioButton rbIncludeManuals;
    private Label labelInfo;
    private TabPage tabPage2;
    private UCText txtLanguage;
    private Label detailsHeaderLabel;
    private UCText txtName;
    private UCText txtCallsign;
    private Label bandCaptionLabel;
    private Label labelWarning;
    private CheckBox checkPortable;
    private Label optionsHeaderLabel;
    private CheckBox checkPrintManuals;
    private TextBox textPersonalMessage;
    private Label noteLabel;
    private Label helpBannerLabel;
    private TabPage tabPage3;
    private TextBox textData;
    private Button btnTest;
    private UCText textDescription;
    private UCText txtGeneral;
    private CheckBox checkIncludeManuals;
    private Label helpLabel;
    private CheckBox checkRigConfigurations;
    private CheckBox checkConfigFiles;
    private Label settingsDescriptionLabel;
    private Button btnGraphicTest;
    private Label settingsHeaderLabel;
    private Label settingsTimeLabel;
    private CheckBox checkLogging;
}
