/*
 * Collects a support request across three tabs: a consent page whose three checkboxes unlock the
 * accept option, a request page with contact and problem fields, and a read-only preview of a
 * plain-text report. BuildReport assembles that report from the form fields, environment data and
 * the shared ProgramStorage state. It runs on construction and on each tab change, so the preview
 * follows the fields. The create button checks the required fields and rebuilds the report. It
 * then packs the report, a copy of the log, configuration files and, with a connected database, an
 * ADIF export into a zip in the temp folder, and offers to open that folder.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed class SupportReportForm : NORDABEXFormBase
{
    /// <summary>
    /// Disposed in Dispose when it is not null.
    /// </summary>
    private IContainer components;
    private TabControl tabControl;
    private TabPage tabPageConsent;
    private RadioButton radioDecline;
    private RadioButton radioAccept;
    private Label labelIntro;
    private TabPage tabPageRequest;
    private UCText textEmail;
    private Label labelEmail;
    private UCText textName;
    private UCText textCallsign;
    private Label labelCallsign;
    private Label labelWarning;
    private CheckBox checkBoxOption;
    private Label labelReference;
    /// <summary>
    /// Written into the report as its bool text, True or False, next to the reference value.
    /// </summary>
    private CheckBox checkReference;
    private TextBox textAdditionalInfo;
    private Label labelAdditionalInfo;
    private Label labelDescription;
    private TabPage tabPagePreview;
    private TextBox textReport;
    private Button buttonCreate;
    private UCText textDescription;
    private UCText textReference;
    private CheckBox checkConsent3;
    private Label labelConsentNote;
    private CheckBox checkConsent2;
    private CheckBox checkConsent1;
    private Label labelSystemInfo;
    private Button buttonSystemInfo;
    private Label labelPrivacyNotice;
    private Label labelSafeConfigNote;
    /// <summary>
    /// Its Checked state is passed as the last argument of SaveSafeConfig when the zip is built.
    /// </summary>
    private CheckBox checkSafeConfig;

    public SupportReportForm()
    {
        InitializeComponent();
        try
        {
            // The request and preview tabs start disabled; only radioAccept_CheckedChanged enables
            // them.
            tabControl.TabPages[1].Enabled = false;
            tabControl.TabPages[2].Enabled = false;
            // Callsign and name are prefilled only once a user configuration is loaded; otherwise
            // they stay empty, and the create button stops until they are typed.
            if (ProgramStorage.UserInitialized)
            {
                textCallsign.Text = ProgramStorage.RunningConfig.StationCallsign;
                textName.Text = ProgramStorage.RunningConfig.MyName;
            }
            // Builds the preview once so it already holds content before any tab change.
            BuildReport();
        }
        catch (Exception ex)
        {
            // A failure here is logged rather than thrown, so the form still opens.
            LogWriter.Write(ex);
        }
    }

    public override ISite Site
    {
        get => base.Site;
        set
        {
            base.Site = value;
            // Passes each new site to DesignModeGuard.Check after the base property has stored it.
            DesignModeGuard.Check(value);
        }
    }

    private void radioAccept_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // Both tabs follow the radio state, so a forced switch to decline disables them again.
            // Accepting also selects the request tab, which raises SelectedIndexChanged and
            // rebuilds the report.
            tabControl.TabPages[1].Enabled = radioAccept.Checked;
            tabControl.TabPages[2].Enabled = radioAccept.Checked;
            if (radioAccept.Checked)
            {
                tabControl.SelectedIndex = 1;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private static string ReportLine(int labelId, string value, int width)
    {
        // Pads the resource label against the value to the given width and appends the same
        // terminator BuildReport uses as lineEnd, so each call yields one complete line.
        return FwStrings.PadString(ResourceStrings.GetString(labelId), value, width) + ResourceStrings.GetString(1581416102);
    }

    /// <summary>
    /// Rebuilds the whole report as one string in a fixed order: a header with UTC time and
    /// executable version, then user fields, account and machine data, file and folder paths, and
    /// backup and database settings. The free-text description and additional info come last.
    /// </summary>
    private void BuildReport()
    {
        string report = string.Empty;
        try
        {
            // Clears the preview first. If a later step throws, the finally block still shows the
            // part built so far, and the exception is only logged.
            textReport.Text = string.Empty;
            string lineEnd = ResourceStrings.GetString(1581416102);

            report += ResourceStrings.GetString(1581416152) + DateTime.UtcNow.ToString() + ResourceStrings.GetString(1581416185);
            report += ResourceStrings.GetString(1581416076);
            report += FileVersionInfo.GetVersionInfo(Application.ExecutablePath).ToString() + lineEnd;
            report += lineEnd;

            report += ReportLine(1581416105, textCallsign.Text.Trim(), 30);
            report += ReportLine(1581416001, textName.Text.Trim(), 30);
            report += ResourceStrings.GetString(1581416028);
            report += ReportLine(1581416043, textEmail.Text.Trim(), 30);
            report += ReportLine(1581416062, textReference.Text.Trim(), 30);
            report += ReportLine(1581415949, checkReference.Checked.ToString(), 30);
            report += lineEnd;

            string account = Environment.UserName + ResourceStrings.GetString(1581415989) + Environment.UserDomainName + ResourceStrings.GetString(1581415996);
            report += ReportLine(1581415969, account, 30);
            report += ReportLine(1581416388, Environment.MachineName, 30);
            report += ReportLine(1581416405, ProgramStorage.IsPortable.ToString(), 30);
            report += ReportLine(1581416416, FWUtils.IsAdmin().ToString(), 30);
            report += ReportLine(1581416440, FWUtils.GetOs(), 30);
            report += ReportLine(1581416334, FWUtils.GetFramework(), 30);
            report += ReportLine(1581416345, Constants.Log4OM2ApplicationPath, 30);
            report += ReportLine(1581416345, Constants.Log4OM2ConfigFolder, 100);
            report += lineEnd;

            report += ReportLine(1581416380, ProgramStorage.UserInitialized.ToString(), 30);
            report += ReportLine(1581416276, Constants.Log4OM2LogFolder + LogWriter.LogFileName, 30);
            report += ReportLine(1581416303, Constants.Log4OM2ConfigFolder + ResourceStrings.GetString(1581416195), 30);
            report += ReportLine(1581416221, Constants.Log4OM2ConfigFolder + ResourceStrings.GetString(1581416255), 30);
            report += ReportLine(1581408459, Constants.Log4OM2UserFolder + ResourceStrings.GetString(1581408488), 30);
            report += ReportLine(1581408397, Constants.Log4OM2ConfigFolder + ResourceStrings.GetString(1581408417), 30);
            report += lineEnd;

            report += ReportLine(1581408434, Constants.Log4OM2BackupFolder, 100);
            // The null-conditional lets a missing RunningConfig pass null as the value instead of
            // throwing here.
            report += ReportLine(1581408329, ProgramStorage.RunningConfig?.BackupFolderAlternate, 30);
            // Database settings appear only while connected; otherwise a fixed resource text fills
            // the same line.
            if (ProgramStorage.DbConnected)
            {
                report += ReportLine(1581408366, ProgramStorage.RunningConfig.DbConfiguration.ToString(), 30);
            }
            else
            {
                report += ReportLine(1581408366, ResourceStrings.GetString(1581408256), 30);
            }
            report += lineEnd;

            report += ResourceStrings.GetString(1581408292);
            // Description and additional info are written untrimmed, unlike the single-line fields
            // above.
            report += textDescription.Text + lineEnd;
            report += lineEnd;
            report += ResourceStrings.GetString(1581408736);
            report += textAdditionalInfo.Text + lineEnd;
            report += lineEnd;
            report += ResourceStrings.GetString(1581408672);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            textReport.Text = report;
        }
    }

    /// <summary>
    /// Returns true for any text that is not null, empty or whitespace. Otherwise it focuses the
    /// field and shows the given message, so the caller can stop at the first blank field.
    /// </summary>
    private static bool IsFilled(Control field, int messageId)
    {
        if (!string.IsNullOrWhiteSpace(field.Text))
        {
            return true;
        }

        field.Focus();
        MessageBox.Show(ResourceStrings.GetString(messageId));
        return false;
    }

    /// <summary>
    /// Absent files are skipped without notice, so the zip holds whichever subset exists. The entry
    /// name carries no folder.
    /// </summary>
    private static void AddFileIfExists(ZipArchive archive, string path, string entryName)
    {
        if (File.Exists(path))
        {
            archive.CreateEntryFromFile(path, entryName);
        }
    }

    private void buttonCreate_Click(object sender, EventArgs e)
    {
        // Checks callsign, name, email and description in that order, and returns at the first
        // blank one before any file is touched.
        if (!IsFilled(textCallsign, 1581408961)) return;
        if (!IsFilled(textName, 1581408987)) return;
        if (!IsFilled(textEmail, 1581409016)) return;
        if (!IsFilled(textDescription, 1581408934)) return;

        // Declared outside the try so the finally block can delete the log copy whatever happens.
        // While it stays empty, File.Exists returns false and nothing is deleted.
        string logCopyPath = string.Empty;
        try
        {
            // Rebuilds so the written report matches the current fields even if the preview tab
            // was never opened.
            BuildReport();

            string tempFolder = Constants.Log4OM2TempFolder;
            // The zip name is the trimmed, upper-cased callsign, a resource separator, the UTC
            // time in a resource format, and a resource suffix.
            string zipName = textCallsign.Text.Trim().ToUpper() + ResourceStrings.GetString(1581408850)
                + DateTime.UtcNow.ToString(ResourceStrings.GetString(1581408858)) + ResourceStrings.GetString(1581408881);
            LogWriter.Write(ResourceStrings.GetString(1581408890) + zipName, false, string.Empty);

            if (!Directory.Exists(tempFolder))
            {
                Directory.CreateDirectory(tempFolder);
            }

            string reportFileName = ResourceStrings.GetString(1581408802);
            // The report file name is appended directly to the temp folder string, without
            // Path.Combine.
            FileInfo reportFile = new FileInfo(tempFolder + reportFileName);
            if (reportFile.Exists)
            {
                reportFile.Delete();
            }
            using (StreamWriter writer = reportFile.CreateText())
            {
                writer.Write(textReport.Text);
            }

            // ZipArchiveMode.Create opens with FileMode.CreateNew, so an existing zip of this name
            // throws into the outer catch. The timestamp in the name keeps names distinct.
            using (ZipArchive archive = ZipFile.Open(tempFolder + zipName, ZipArchiveMode.Create))
            {
                AddFileIfExists(archive, Path.Combine(tempFolder, reportFileName), reportFileName);

                string logPath = Path.Combine(Constants.Log4OM2LogFolder, LogWriter.LogFileName);
                if (File.Exists(logPath))
                {
                    try
                    {
                        // The live log is copied and the copy is archived under the original log
                        // file name. A failed copy or entry is logged, and the zip goes on without
                        // the log.
                        logCopyPath = Path.Combine(Constants.Log4OM2LogFolder, ResourceStrings.GetString(1581409219) + LogWriter.LogFileName);
                        // File.Copy without overwrite throws if the copy already exists; the
                        // finally block below removes it after each run.
                        File.Copy(logPath, logCopyPath);
                        archive.CreateEntryFromFile(logCopyPath, LogWriter.LogFileName);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                }

                string configName = ResourceStrings.GetString(1581416195);
                string configPath = Path.Combine(tempFolder, configName);
                // Writes the current ProgramConfig into the temp folder first, so AddFileIfExists
                // can then archive it.
                new NORDABEX.BL.ConfigurationLogic().SaveSafeConfig(ProgramStorage.ProgramConfig, configPath, checkSafeConfig.Checked);
                AddFileIfExists(archive, configPath, configName);

                string firstConfigName = ResourceStrings.GetString(1581408417);
                AddFileIfExists(archive, Path.Combine(Constants.Log4OM2ConfigFolder, firstConfigName), firstConfigName);

                string secondConfigName = ResourceStrings.GetString(1581416255);
                AddFileIfExists(archive, Path.Combine(Constants.Log4OM2ConfigFolder, secondConfigName), secondConfigName);

                // Embeds the configuration id, with a resource-defined substring removed, between
                // a resource prefix and suffix.
                string userConfigName = ResourceStrings.GetString(1581409233)
                    + ProgramStorage.RunningConfig.ConfigurationId.ToString().Replace(ResourceStrings.GetString(1581421438), string.Empty)
                    + ResourceStrings.GetString(1581409248);
                AddFileIfExists(archive, Path.Combine(Constants.Log4OM2UserFolder, userConfigName), userConfigName);

                if (ProgramStorage.DbConnected)
                {
                    // With a connected database only, reads the log from the current database,
                    // writes it as ADIF into the temp folder and archives that file.
                    var log = NORDABEX.DAL.DatabaseManagement.CurrentDatabase.GetLog();
                    var adif = new NORDABEX.BL.AdifManagement();
                    if (!Directory.Exists(tempFolder))
                    {
                        Directory.CreateDirectory(tempFolder);
                    }

                    string adifName = ResourceStrings.GetString(1581409264);
                    adif.WriteToAdif(log, Path.Combine(tempFolder, adifName), false, null);
                    AddFileIfExists(archive, Path.Combine(tempFolder, adifName), adifName);
                }
            }

            // The prompt shows the full zip path. OK starts the resource-named program through the
            // shell with the temp folder as its argument, and a launch failure is only logged.
            DialogResult answer = MessageBox.Show(
                ResourceStrings.GetString(1581409158) + tempFolder + zipName + ResourceStrings.GetString(1581409197),
                ResourceStrings.GetString(1581409123),
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question);
            if (answer == DialogResult.OK)
            {
                try
                {
                    new Process
                    {
                        StartInfo =
                        {
                            UseShellExecute = true,
                            FileName = ResourceStrings.GetString(1581406540),
                            Arguments = tempFolder
                        }
                    }.Start();
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // Runs after success and failure alike. Errors while deleting the copy are swallowed,
            // so cleanup never throws out of the handler.
            try
            {
                if (File.Exists(logCopyPath))
                {
                    File.Delete(logCopyPath);
                }
            }
            catch
            {
            }
        }
    }

    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Every tab switch, including the one made when accept is chosen, regenerates the preview
        // from the current fields.
        BuildReport();
    }

    private void consentCheck_CheckedChanged(object sender, EventArgs e)
    {
        // Shared by all three consent checkboxes. Accept is enabled only when all three are
        // checked. Clearing any of them checks decline, which unchecks accept in the same radio
        // group and, through radioAccept_CheckedChanged, disables the other tabs.
        if (checkConsent1.Checked && checkConsent2.Checked && checkConsent3.Checked)
        {
            radioAccept.Enabled = true;
            return;
        }

        radioDecline.Checked = true;
        radioAccept.Enabled = false;
    }

    private void buttonSystemInfo_Click(object sender, EventArgs e)
    {
        try
        {
            // An already open SystemInfoForm is shown and activated instead of opening another, so
            // repeated clicks do not stack windows.
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(SystemInfoForm))
                {
                    form.Show();
                    form.Activate();
                    return;
                }
            }

            SystemInfoForm systemInfo = new SystemInfoForm(); // the built SystemInfoForm (SystemInfoForm.2.cs) has no (bool isDataExport) constructor
            systemInfo.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the three tab pages and their controls, and takes names and texts from
    /// ResourceStrings. It wires the tab, consent, accept, create and system-info handlers, and
    /// starts with decline checked and accept disabled.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SupportReportForm));
        this.tabControl = new TabControl();
        this.tabPageConsent = new TabPage();
        this.labelSystemInfo = new Label();
        this.buttonSystemInfo = new Button();
        this.labelPrivacyNotice = new Label();
        this.checkConsent3 = new CheckBox();
        this.labelConsentNote = new Label();
        this.checkConsent2 = new CheckBox();
        this.checkConsent1 = new CheckBox();
        this.labelWarning = new Label();
        this.radioDecline = new RadioButton();
        this.radioAccept = new RadioButton();
        this.labelIntro = new Label();
        this.tabPageRequest = new TabPage();
        this.labelSafeConfigNote = new Label();
        this.checkSafeConfig = new CheckBox();
        this.textDescription = new UCText();
        this.textReference = new UCText();
        this.buttonCreate = new Button();
        this.checkBoxOption = new CheckBox();
        this.labelReference = new Label();
        this.checkReference = new CheckBox();
        this.textAdditionalInfo = new TextBox();
        this.labelAdditionalInfo = new Label();
        this.labelDescription = new Label();
        this.textEmail = new UCText();
        this.labelEmail = new Label();
        this.textName = new UCText();
        this.textCallsign = new UCText();
        this.labelCallsign = new Label();
        this.tabPagePreview = new TabPage();
        this.textReport = new TextBox();
        this.tabControl.SuspendLayout();
        this.tabPageConsent.SuspendLayout();
        this.tabPageRequest.SuspendLayout();
        this.tabPagePreview.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl
        // 
        this.tabControl.Controls.Add(this.tabPageConsent);
        this.tabControl.Controls.Add(this.tabPageRequest);
        this.tabControl.Controls.Add(this.tabPagePreview);
        this.tabControl.Dock = DockStyle.Fill;
        this.tabControl.Location = new Point(0, 0);
        this.tabControl.Name = ResourceStrings.GetString(1581413411);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new Size(898, 359);
        this.tabControl.TabIndex = 3;
        this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);
        // 
        // tabPageConsent
        // 
        this.tabPageConsent.Controls.Add(this.labelSystemInfo);
        this.tabPageConsent.Controls.Add(this.buttonSystemInfo);
        this.tabPageConsent.Controls.Add(this.labelPrivacyNotice);
        this.tabPageConsent.Controls.Add(this.checkConsent3);
        this.tabPageConsent.Controls.Add(this.labelConsentNote);
        this.tabPageConsent.Controls.Add(this.checkConsent2);
        this.tabPageConsent.Controls.Add(this.checkConsent1);
        this.tabPageConsent.Controls.Add(this.labelWarning);
        this.tabPageConsent.Controls.Add(this.radioDecline);
        this.tabPageConsent.Controls.Add(this.radioAccept);
        this.tabPageConsent.Controls.Add(this.labelIntro);
        this.tabPageConsent.Location = new Point(4, 23);
        this.tabPageConsent.Name = ResourceStrings.GetString(1581405731);
        this.tabPageConsent.Padding = new Padding(3);
        this.tabPageConsent.Size = new Size(890, 332);
        this.tabPageConsent.TabIndex = 0;
        this.tabPageConsent.Text = ResourceStrings.GetString(1581409037);
        this.tabPageConsent.UseVisualStyleBackColor = true;
        // 
        // labelSystemInfo
        // 
        this.labelSystemInfo.AutoSize = true;
        this.labelSystemInfo.Location = new Point(373, 178);
        this.labelSystemInfo.Name = ResourceStrings.GetString(1581438174);
        this.labelSystemInfo.Size = new Size(92, 14);
        this.labelSystemInfo.TabIndex = 22;
        this.labelSystemInfo.Text = ResourceStrings.GetString(1581409060);
        // 
        // buttonSystemInfo
        // 
        this.buttonSystemInfo.Cursor = Cursors.Hand;
        this.buttonSystemInfo.Location = new Point(224, 172);
        this.buttonSystemInfo.Name = ResourceStrings.GetString(1581409073);
        this.buttonSystemInfo.Size = new Size(142, 26);
        this.buttonSystemInfo.TabIndex = 21;
        this.buttonSystemInfo.Text = ResourceStrings.GetString(1581409472);
        this.buttonSystemInfo.UseVisualStyleBackColor = true;
        this.buttonSystemInfo.Click += new EventHandler(this.buttonSystemInfo_Click);
        // 
        // labelPrivacyNotice
        // 
        this.labelPrivacyNotice.BackColor = Color.DarkCyan;
        this.labelPrivacyNotice.BorderStyle = BorderStyle.FixedSingle;
        this.labelPrivacyNotice.Font = new Font(ResourceStrings.GetString(1581413574), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.labelPrivacyNotice.ForeColor = Color.White;
        this.labelPrivacyNotice.Location = new Point(10, 224);
        this.labelPrivacyNotice.Name = ResourceStrings.GetString(1581427248);
        this.labelPrivacyNotice.Size = new Size(869, 67);
        this.labelPrivacyNotice.TabIndex = 20;
        this.labelPrivacyNotice.Text = resources.GetString(ResourceStrings.GetString(1581409497));
        // 
        // checkConsent3
        // 
        this.checkConsent3.AutoSize = true;
        this.checkConsent3.Location = new Point(10, 177);
        this.checkConsent3.Name = ResourceStrings.GetString(1581409515);
        this.checkConsent3.Size = new Size(177, 18);
        this.checkConsent3.TabIndex = 19;
        this.checkConsent3.Text = ResourceStrings.GetString(1581409531);
        this.checkConsent3.UseVisualStyleBackColor = true;
        this.checkConsent3.CheckedChanged += new EventHandler(this.consentCheck_CheckedChanged);
        // 
        // labelConsentNote
        // 
        this.labelConsentNote.AutoSize = true;
        this.labelConsentNote.Location = new Point(7, 201);
        this.labelConsentNote.Name = ResourceStrings.GetString(1581438451);
        this.labelConsentNote.Size = new Size(58, 14);
        this.labelConsentNote.TabIndex = 18;
        this.labelConsentNote.Text = ResourceStrings.GetString(1581409438);
        // 
        // checkConsent2
        // 
        this.checkConsent2.AutoSize = true;
        this.checkConsent2.Location = new Point(10, 151);
        this.checkConsent2.Name = ResourceStrings.GetString(1581409455);
        this.checkConsent2.Size = new Size(393, 18);
        this.checkConsent2.TabIndex = 17;
        this.checkConsent2.Text = ResourceStrings.GetString(1581409471);
        this.checkConsent2.UseVisualStyleBackColor = true;
        this.checkConsent2.CheckedChanged += new EventHandler(this.consentCheck_CheckedChanged);
        // 
        // checkConsent1
        // 
        this.checkConsent1.AutoSize = true;
        this.checkConsent1.Location = new Point(10, 125);
        this.checkConsent1.Name = ResourceStrings.GetString(1581409394);
        this.checkConsent1.Size = new Size(420, 18);
        this.checkConsent1.TabIndex = 16;
        this.checkConsent1.Text = ResourceStrings.GetString(1581409282);
        this.checkConsent1.UseVisualStyleBackColor = true;
        this.checkConsent1.CheckedChanged += new EventHandler(this.consentCheck_CheckedChanged);
        // 
        // labelWarning
        // 
        this.labelWarning.AutoSize = true;
        this.labelWarning.BackColor = Color.Red;
        this.labelWarning.BorderStyle = BorderStyle.FixedSingle;
        this.labelWarning.ForeColor = Color.White;
        this.labelWarning.Location = new Point(10, 79);
        this.labelWarning.Name = ResourceStrings.GetString(1581441394);
        this.labelWarning.Size = new Size(696, 30);
        this.labelWarning.TabIndex = 15;
        this.labelWarning.Text = ResourceStrings.GetString(1581409741);
        // 
        // radioDecline
        // 
        this.radioDecline.AutoSize = true;
        this.radioDecline.Checked = true;
        this.radioDecline.Location = new Point(110, 294);
        this.radioDecline.Name = ResourceStrings.GetString(1581409630);
        this.radioDecline.Size = new Size(84, 18);
        this.radioDecline.TabIndex = 1;
        this.radioDecline.TabStop = true;
        this.radioDecline.Text = ResourceStrings.GetString(1581409635);
        this.radioDecline.UseVisualStyleBackColor = true;
        // 
        // radioAccept
        // 
        this.radioAccept.AutoSize = true;
        this.radioAccept.Enabled = false;
        this.radioAccept.Location = new Point(10, 294);
        this.radioAccept.Name = ResourceStrings.GetString(1581409650);
        this.radioAccept.Size = new Size(85, 18);
        this.radioAccept.TabIndex = 0;
        this.radioAccept.Text = ResourceStrings.GetString(1581409539);
        this.radioAccept.UseVisualStyleBackColor = true;
        this.radioAccept.CheckedChanged += new EventHandler(this.radioAccept_CheckedChanged);
        // 
        // labelIntro
        // 
        this.labelIntro.Location = new Point(7, 14);
        this.labelIntro.Name = ResourceStrings.GetString(1581422034);
        this.labelIntro.Size = new Size(882, 75);
        this.labelIntro.TabIndex = 3;
        this.labelIntro.Text = resources.GetString(ResourceStrings.GetString(1581409565));
        // 
        // tabPageRequest
        // 
        this.tabPageRequest.Controls.Add(this.labelSafeConfigNote);
        this.tabPageRequest.Controls.Add(this.checkSafeConfig);
        this.tabPageRequest.Controls.Add(this.textDescription);
        this.tabPageRequest.Controls.Add(this.textReference);
        this.tabPageRequest.Controls.Add(this.buttonCreate);
        this.tabPageRequest.Controls.Add(this.checkBoxOption);
        this.tabPageRequest.Controls.Add(this.labelReference);
        this.tabPageRequest.Controls.Add(this.checkReference);
        this.tabPageRequest.Controls.Add(this.textAdditionalInfo);
        this.tabPageRequest.Controls.Add(this.labelAdditionalInfo);
        this.tabPageRequest.Controls.Add(this.labelDescription);
        this.tabPageRequest.Controls.Add(this.textEmail);
        this.tabPageRequest.Controls.Add(this.labelEmail);
        this.tabPageRequest.Controls.Add(this.textName);
        this.tabPageRequest.Controls.Add(this.textCallsign);
        this.tabPageRequest.Controls.Add(this.labelCallsign);
        this.tabPageRequest.Location = new Point(4, 23);
        this.tabPageRequest.Name = ResourceStrings.GetString(1581412410);
        this.tabPageRequest.Padding = new Padding(3);
        this.tabPageRequest.Size = new Size(890, 332);
        this.tabPageRequest.TabIndex = 1;
        this.tabPageRequest.Text = ResourceStrings.GetString(1581409583);
        this.tabPageRequest.UseVisualStyleBackColor = true;
        // 
        // labelSafeConfigNote
        // 
        this.labelSafeConfigNote.BorderStyle = BorderStyle.FixedSingle;
        this.labelSafeConfigNote.ForeColor = Color.FromArgb(0, 192, 0);
        this.labelSafeConfigNote.Location = new Point(163, 86);
        this.labelSafeConfigNote.Name = ResourceStrings.GetString(1581443908);
        this.labelSafeConfigNote.Size = new Size(716, 53);
        this.labelSafeConfigNote.TabIndex = 28;
        this.labelSafeConfigNote.Text = resources.GetString(ResourceStrings.GetString(1581409989));
        // 
        // checkSafeConfig
        // 
        this.checkSafeConfig.AutoSize = true;
        this.checkSafeConfig.Location = new Point(13, 104);
        this.checkSafeConfig.Name = ResourceStrings.GetString(1581410006);
        this.checkSafeConfig.Size = new Size(144, 18);
        this.checkSafeConfig.TabIndex = 27;
        this.checkSafeConfig.Text = ResourceStrings.GetString(1581410027);
        this.checkSafeConfig.UseVisualStyleBackColor = true;
        // 
        // textDescription
        // 
        this.textDescription.AllowedCharacters = string.Empty;
        this.textDescription.BackColor = Color.Orange;
        this.textDescription.Location = new Point(12, 183);
        this.textDescription.Multiline = true;
        this.textDescription.Name = ResourceStrings.GetString(1581409932);
        this.textDescription.Required = true;
        this.textDescription.ScrollBars = ScrollBars.Both;
        this.textDescription.Size = new Size(866, 52);
        this.textDescription.TabIndex = 26;
        this.textDescription.Watermark = ResourceStrings.GetString(1581409944);
        // 
        // textReference
        // 
        this.textReference.AllowedCharacters = string.Empty;
        this.textReference.BackColor = SystemColors.Window;
        this.textReference.ForeColor = SystemColors.ControlText;
        this.textReference.Location = new Point(118, 38);
        this.textReference.Name = ResourceStrings.GetString(1581409859);
        this.textReference.Required = false;
        this.textReference.Size = new Size(200, 22);
        this.textReference.TabIndex = 25;
        this.textReference.Watermark = ResourceStrings.GetString(1581409873);
        // 
        // buttonCreate
        // 
        this.buttonCreate.Location = new Point(743, 278);
        this.buttonCreate.Name = ResourceStrings.GetString(1581409901);
        this.buttonCreate.Size = new Size(117, 43);
        this.buttonCreate.TabIndex = 9;
        this.buttonCreate.Text = ResourceStrings.GetString(1581409797);
        this.buttonCreate.UseVisualStyleBackColor = true;
        this.buttonCreate.Click += new EventHandler(this.buttonCreate_Click);
        // 
        // checkBoxOption
        // 
        this.checkBoxOption.AutoSize = true;
        this.checkBoxOption.Location = new Point(717, 241);
        this.checkBoxOption.Name = ResourceStrings.GetString(1581409810);
        this.checkBoxOption.Size = new Size(139, 18);
        this.checkBoxOption.TabIndex = 8;
        this.checkBoxOption.Text = ResourceStrings.GetString(1581409825);
        this.checkBoxOption.UseVisualStyleBackColor = true;
        // 
        // labelReference
        // 
        this.labelReference.AutoSize = true;
        this.labelReference.Location = new Point(9, 41);
        this.labelReference.Name = ResourceStrings.GetString(1581441574);
        this.labelReference.Size = new Size(87, 14);
        this.labelReference.TabIndex = 24;
        this.labelReference.Text = ResourceStrings.GetString(1581409851);
        // 
        // checkReference
        // 
        this.checkReference.AutoSize = true;
        this.checkReference.Location = new Point(325, 40);
        this.checkReference.Name = ResourceStrings.GetString(1581410263);
        this.checkReference.Size = new Size(143, 18);
        this.checkReference.TabIndex = 5;
        this.checkReference.Text = ResourceStrings.GetString(1581410272);
        this.checkReference.UseVisualStyleBackColor = true;
        // 
        // textAdditionalInfo
        // 
        this.textAdditionalInfo.Location = new Point(9, 266);
        this.textAdditionalInfo.Multiline = true;
        this.textAdditionalInfo.Name = ResourceStrings.GetString(1581410181);
        this.textAdditionalInfo.ScrollBars = ScrollBars.Both;
        this.textAdditionalInfo.Size = new Size(700, 55);
        this.textAdditionalInfo.TabIndex = 7;
        // 
        // labelAdditionalInfo
        // 
        this.labelAdditionalInfo.AutoSize = true;
        this.labelAdditionalInfo.Location = new Point(6, 249);
        this.labelAdditionalInfo.Name = ResourceStrings.GetString(1581427707);
        this.labelAdditionalInfo.Size = new Size(303, 14);
        this.labelAdditionalInfo.TabIndex = 8;
        this.labelAdditionalInfo.Text = ResourceStrings.GetString(1581410199);
        // 
        // labelDescription
        // 
        this.labelDescription.AutoSize = true;
        this.labelDescription.Location = new Point(10, 166);
        this.labelDescription.Name = ResourceStrings.GetString(1581427677);
        this.labelDescription.Size = new Size(569, 14);
        this.labelDescription.TabIndex = 6;
        this.labelDescription.Text = ResourceStrings.GetString(1581410122);
        // 
        // textEmail
        // 
        this.textEmail.AllowedCharacters = string.Empty;
        this.textEmail.BackColor = Color.Orange;
        this.textEmail.ForeColor = SystemColors.ControlText;
        this.textEmail.Location = new Point(579, 10);
        this.textEmail.Name = ResourceStrings.GetString(1581410104);
        this.textEmail.Required = true;
        this.textEmail.Size = new Size(303, 22);
        this.textEmail.TabIndex = 3;
        this.textEmail.Watermark = ResourceStrings.GetString(1581410519);
        // 
        // labelEmail
        // 
        this.labelEmail.AutoSize = true;
        this.labelEmail.Location = new Point(532, 13);
        this.labelEmail.Name = ResourceStrings.GetString(1581421942);
        this.labelEmail.Size = new Size(34, 14);
        this.labelEmail.TabIndex = 4;
        this.labelEmail.Text = ResourceStrings.GetString(1581410531);
        // 
        // textName
        // 
        this.textName.AllowedCharacters = string.Empty;
        this.textName.BackColor = Color.Orange;
        this.textName.Location = new Point(212, 10);
        this.textName.Name = ResourceStrings.GetString(1581410551);
        this.textName.Required = true;
        this.textName.Size = new Size(263, 22);
        this.textName.TabIndex = 2;
        this.textName.Watermark = ResourceStrings.GetString(1581410554);
        // 
        // textCallsign
        // 
        this.textCallsign.AllowedCharacters = string.Empty;
        this.textCallsign.BackColor = Color.Orange;
        this.textCallsign.ForeColor = SystemColors.WindowText;
        this.textCallsign.Location = new Point(89, 10);
        this.textCallsign.Name = ResourceStrings.GetString(1581401594);
        this.textCallsign.Required = true;
        this.textCallsign.Size = new Size(116, 22);
        this.textCallsign.TabIndex = 1;
        this.textCallsign.Watermark = ResourceStrings.GetString(1581410454);
        // 
        // labelCallsign
        // 
        this.labelCallsign.AutoSize = true;
        this.labelCallsign.Location = new Point(9, 13);
        this.labelCallsign.Name = ResourceStrings.GetString(1581442266);
        this.labelCallsign.Size = new Size(62, 14);
        this.labelCallsign.TabIndex = 0;
        this.labelCallsign.Text = ResourceStrings.GetString(1581448977);
        // 
        // tabPagePreview
        // 
        this.tabPagePreview.Controls.Add(this.textReport);
        this.tabPagePreview.Location = new Point(4, 23);
        this.tabPagePreview.Name = ResourceStrings.GetString(1581412753);
        this.tabPagePreview.Padding = new Padding(3);
        this.tabPagePreview.Size = new Size(890, 332);
        this.tabPagePreview.TabIndex = 2;
        this.tabPagePreview.Text = ResourceStrings.GetString(1581410479);
        this.tabPagePreview.UseVisualStyleBackColor = true;
        // 
        // textReport
        // 
        this.textReport.BackColor = Color.LightGray;
        this.textReport.Dock = DockStyle.Fill;
        this.textReport.Font = new Font(ResourceStrings.GetString(1581434892), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.textReport.Location = new Point(3, 3);
        this.textReport.Multiline = true;
        this.textReport.Name = ResourceStrings.GetString(1581410490);
        this.textReport.ReadOnly = true;
        this.textReport.ScrollBars = ScrollBars.Both;
        this.textReport.Size = new Size(884, 326);
        this.textReport.TabIndex = 0;
        // 
        // SupportReportForm
        // 
        this.AutoScaleDimensions = new SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(898, 359);
        this.Controls.Add(this.tabControl);
        this.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1581424469));
        this.Margin = new Padding(4, 3, 4, 3);
        this.Name = ResourceStrings.GetString(1581410390);
        this.StatisticId = 34;
        this.Text = ResourceStrings.GetString(1581409583);
        this.tabControl.ResumeLayout(false);
        this.tabPageConsent.ResumeLayout(false);
        this.tabPageConsent.PerformLayout();
        this.tabPageRequest.ResumeLayout(false);
        this.tabPageRequest.PerformLayout();
        this.tabPagePreview.ResumeLayout(false);
        this.tabPagePreview.PerformLayout();
        this.ResumeLayout(false);
    }
}
