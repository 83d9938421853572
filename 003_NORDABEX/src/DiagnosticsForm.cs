/*
 * Shows a read-only text report of the program's runtime state and lets the user save it as a text
 * file. The constructor's flag decides which report builder runs when the form loads. The basic
 * report lists the version, portable or installed mode, admin rights, folders and the configured
 * radio, UDP and TCP connections. The full report adds database, backup, upload account and API
 * settings between the folders and the connections. Both builders read the shared ProgramStorage
 * and Constants values into one string and assign it to the rich text box in a single step, and
 * the save button writes whatever that box holds. Exceptions during loading, building or saving
 * are logged and swallowed, so the form stays open.
 */
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A tool-window form built on NORDABEXFormBase, whose FormId and StatisticId are set in
/// InitializeComponent.
/// </summary>
public sealed class DiagnosticsForm : NORDABEXFormBase
{
    /// <summary>
    /// Set once in the constructor and read only by the Load handler. Changing it later has no
    /// effect unless a builder is called directly, which both builders allow because they are
    /// public.
    /// </summary>
    bool _sendToBug;
    private IContainer components;
    private ToolTip toolTip;
    private RichTextBox rtbDump;
    private ToolStrip toolStrip;
    private ToolStripButton btnSaveDump;

    /// <summary>
    /// Initializes a new instance of the <see cref="DiagnosticsForm"/> class.
    /// </summary>
    /// <param name="sendToBug">if set to <c>true</c> the full report is built.</param>
    public DiagnosticsForm(bool sendToBug)
    {
        // The controls must exist before Load fires, because both builders write to rtbDump.
        // Storing the flag afterwards is enough, since Load runs only when the form is shown.
        this.InitializeComponent();
        _sendToBug = sendToBug;
    }

    /// <summary>
    /// Handles the Load event of the form.
    /// </summary>
    private void DiagnosticsForm_Load(object sender, EventArgs e)
    {
        try
        {
            // True selects the longer report with account and service settings, and false selects
            // the shorter one.
            if (_sendToBug)
            {
                BuildFullReport();
            }
            else
            {
                BuildBasicReport();
            }
        }
        catch (Exception ex)
        {
            // Each builder already catches its own exceptions, so this mostly guards the branch
            // itself. The error goes to the log and is not shown to the user.
            NORDABEX.Logger.LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Builds the full report.
    /// </summary>
    public void BuildFullReport()
    {
        try
        {
            // Clearing first means a failure further down leaves an empty box rather than an
            // earlier report, because the text is set again only at the end.
            rtbDump.Clear();
            // The report is built as one string and assigned once, so the box never shows a
            // half-built report.
            string dump = string.Empty;
            // The first assignment replaces the empty start value. Every later line appends with
            // += and ends with Environment.NewLine.
            dump = "Log4OM Program Version: " + NORDABEX.Common.Constants.Log4OM2ProgramVersion + Environment.NewLine;
            dump += "Operation Modality: " + (ProgramStorage.IsPortable ? "Portable" : "Installed") + Environment.NewLine;
            dump += "Permissions: " + (NORDABEX.Framework.FWUtils.IsAdmin() ? "Admin" : "Limited") + Environment.NewLine;
            dump += Environment.NewLine;
            dump += "Currently Attempted Network Operations: " + Environment.NewLine;
            dump += "UDP Server Listening On: " + Environment.NewLine;
            dump += "TCP Server Listening On: " + Environment.NewLine;
            dump += Environment.NewLine;
            // UserInitialized also gates the whole configuration section below, because
            // RunningConfig is read only inside that branch.
            dump += "User Initialized: " + (ProgramStorage.UserInitialized ? "True" : "False") + Environment.NewLine;
            dump += Environment.NewLine;
            dump += "Application Config Folder: " + Environment.NewLine +
                    Constants.Log4OM2ConfigFolder + Environment.NewLine;
            dump += "Application Path: " + Constants.Log4OM2ApplicationPath + Environment.NewLine;
            // Without an initialized user, nothing from RunningConfig is touched and the report
            // ends after the application path.
            if (ProgramStorage.UserInitialized)
            {
                dump += Environment.NewLine;
                dump += "DataBase Data:" + Environment.NewLine;
                // The trailing " - " and line break are written whether or not a database is
                // connected. The configuration text follows only when it is.
                dump += "DataBase Connection: " + (ProgramStorage.DbConnected ? "Connected" : "Not Connected") + " - " + Environment.NewLine;
                if (ProgramStorage.DbConnected)
                {
                    // Concatenation appends the ToString() text of DbConfiguration.
                    dump += ProgramStorage.RunningConfig.DbConfiguration + Environment.NewLine;
                }

                dump += Environment.NewLine;
                dump += "Backup Data:" + Environment.NewLine;
                dump += "Backup Folder:" + Environment.NewLine + Constants.Log4OM2BackupFolder + Environment.NewLine;
                dump += "Alternate Backup Folder enabled: " +
                        (ProgramStorage.RunningConfig.BackupAlternateEnabled ? "True" : "False") +
                        Environment.NewLine;
                // The alternate folder path is added only when that option is enabled.
                if (ProgramStorage.RunningConfig.BackupAlternateEnabled)
                {
                    dump += "Alternate Backup Folder:" + Environment.NewLine +
                            ProgramStorage.RunningConfig.BackupFolderAlternate +
                            Environment.NewLine;
                }

                dump += Environment.NewLine;
                dump += "Upload Data:" + Environment.NewLine;
                // Each service contributes label and value pairs read straight from RunningConfig.
                // A null value concatenates as an empty string, so the label still appears.
                dump += "QRZ.COM API User: " + ProgramStorage.RunningConfig.QRZCOMUser + Environment.NewLine;
                dump += "QRZ.COM API Password: " + ProgramStorage.RunningConfig.QRZCOMPassword + Environment.NewLine;
                dump += "QTH.NET API User: " + ProgramStorage.RunningConfig.HAMQTHUser + Environment.NewLine;
                dump += "QTH.NET API Password: " + ProgramStorage.RunningConfig.HAMQTHPassword + Environment.NewLine;
                dump += "QRZ.CQ.RU API User: " + ProgramStorage.RunningConfig.QRZCQUser + Environment.NewLine;
                dump += "QRZ.CQ.RU API Password: " + ProgramStorage.RunningConfig.QRZCQPassword + Environment.NewLine;
                dump += "HAMCALL API User: " + ProgramStorage.RunningConfig.HAMCALLUser + Environment.NewLine;
                dump += "HAMCALL API Password: " + ProgramStorage.RunningConfig.HAMCALLPassword + Environment.NewLine;
                dump += Environment.NewLine;
                dump += "Per-Callsign API Keys:" + Environment.NewLine;
                dump += "QRZ.COM API Key: " + ProgramStorage.RunningConfig.QRZCOMApiKey + Environment.NewLine;
                dump += "QTH.NET API Callsign: " + ProgramStorage.RunningConfig.HAMQTHUploadUser + Environment.NewLine;
                dump += "QTH.NET API Uploader Callsign: " + ProgramStorage.RunningConfig.HAMQTHUploadCallsign + Environment.NewLine;
                dump += "QTH.NET API Password: " + ProgramStorage.RunningConfig.HAMQTHUploadPassword + Environment.NewLine;
                dump += "CLUBLOG.ORG configured Callsign: " + ProgramStorage.RunningConfig.CLUBLOGUploadCallsign + Environment.NewLine;
                dump += "CLUBLOG.ORG configured Email: " + ProgramStorage.RunningConfig.CLUBLOGUploadEmail + Environment.NewLine;
                dump += "CLUBLOG.ORG configured API Key: " + ProgramStorage.RunningConfig.CLUBLOGUploadPassword + Environment.NewLine;
                dump += "HRDLOG.NET configured Callsign: " + ProgramStorage.RunningConfig.HRDLOGUploadUser + Environment.NewLine;
                dump += "HRDLOG.NET configured Code: " + ProgramStorage.RunningConfig.HRDLOGUploadCode + Environment.NewLine;

                dump += "LOTW Username: " + ProgramStorage.RunningConfig.LOTWUser + Environment.NewLine;
                dump += "LOTW User: " + ProgramStorage.RunningConfig.LOTWMyCall + Environment.NewLine;
                dump += "LOTW Password: " + ProgramStorage.RunningConfig.LOTWPassword + Environment.NewLine;
                dump += "LOTW TQSL Application Install Folder Path: " + ProgramStorage.RunningConfig.LOTWExecutablePath + Environment.NewLine;
                dump += "LOTW TQSL Password: " + ProgramStorage.RunningConfig.LOTWTQSLPassword + Environment.NewLine;
                dump += "LOTW User: " + ProgramStorage.RunningConfig.LOTWMyCall + Environment.NewLine;
                dump += "LOTW Station Location: " + ProgramStorage.RunningConfig.LOTWStationId + Environment.NewLine;
                dump += "eQSL.cc API User: " + ProgramStorage.RunningConfig.EQSLUploadUser + Environment.NewLine;
                dump += "eQSL.cc API Password: " + ProgramStorage.RunningConfig.EQSLUploadPassword + Environment.NewLine;
                dump += "eQSL Nick Name: " + ProgramStorage.RunningConfig.EQSLQTHNickName + Environment.NewLine;
                // The text of this line comes from StringLookup by numeric key, the same way the
                // names and captions in InitializeComponent are obtained.
                dump += StringLookup.GetString(-1050762196) + Environment.NewLine;
                // Each connection group gets a header only when its list is non-empty, but the
                // loop below runs regardless and simply adds nothing for zero entries. For
                // example, two radios give the header followed by two blocks, each made of the
                // connection text, its Tag and a blank line.
                if (ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.Radio].Count > 0)
                {
                    // The radio header is preceded by two line breaks, while the UDP and TCP
                    // headers get one each.
                    dump += Environment.NewLine + Environment.NewLine + "Radio Configuration:" + Environment.NewLine;
                }

                foreach (NORDABEX.BE.Configuration.ProgramConnection con in ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.Radio])
                {
                    // The connection prints its own ToString() text, then its Tag on the next
                    // line, then a blank line. A null Tag produces an empty line.
                    dump += con + Environment.NewLine + con.Tag + Environment.NewLine + Environment.NewLine;
                }

                if (ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.UDP].Count > 0)
                {
                    dump += Environment.NewLine + "UDP Configuration:" + Environment.NewLine;
                }

                foreach (NORDABEX.BE.Configuration.ProgramConnection con in ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.UDP])
                {
                    dump += con + Environment.NewLine + con.Tag + Environment.NewLine + Environment.NewLine;
                }

                if (ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.TCP].Count > 0)
                {
                    dump += Environment.NewLine + "TCP Configuration:" + Environment.NewLine;
                }

                foreach (NORDABEX.BE.Configuration.ProgramConnection con in ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.TCP])
                {
                    dump += con + Environment.NewLine + con.Tag + Environment.NewLine + Environment.NewLine;
                }
            }

            // This assignment is reached only if no step above threw.
            rtbDump.Text = dump;
        }
        catch (Exception ex)
        {
            // On failure the box stays empty because of the earlier Clear, and the exception goes
            // to the log.
            NORDABEX.Logger.LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Builds the basic report.
    /// </summary>
    public void BuildBasicReport()
    {
        // Repeats the header and folder lines of BuildFullReport and then moves straight to the
        // radio, UDP and TCP blocks. Because the two methods duplicate that code, a change to a
        // shared line has to be made in both.
        try
        {
            rtbDump.Clear();
            string dump = string.Empty;
            dump = "Log4OM Program Version: " + NORDABEX.Common.Constants.Log4OM2ProgramVersion + Environment.NewLine;
            dump += "Operation Modality: " + (ProgramStorage.IsPortable ? "Portable" : "Installed") + Environment.NewLine;
            dump += "Permissions: " + (NORDABEX.Framework.FWUtils.IsAdmin() ? "Admin" : "Limited") + Environment.NewLine;
            dump += Environment.NewLine;
            dump += "Currently Attempted Network Operations: " + Environment.NewLine;
            dump += "UDP Server Listening On: " + Environment.NewLine;
            dump += "TCP Server Listening On: " + Environment.NewLine;
            dump += Environment.NewLine;
            dump += "User Initialized: " + (ProgramStorage.UserInitialized ? "True" : "False") + Environment.NewLine;
            dump += Environment.NewLine;
            dump += "Application Config Folder: " + Environment.NewLine +
                    Constants.Log4OM2ConfigFolder + Environment.NewLine;
            dump += "Application Path: " + Constants.Log4OM2ApplicationPath + Environment.NewLine;
            // As in the full report, RunningConfig is read only after this check, so an
            // uninitialized user gets just the header and paths.
            if (ProgramStorage.UserInitialized)
            {
                if (ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.Radio].Count > 0)
                {
                    dump += Environment.NewLine + Environment.NewLine + "Radio Configuration:" + Environment.NewLine;
                }

                foreach (NORDABEX.BE.Configuration.ProgramConnection con in ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.Radio])
                {
                    dump += con + Environment.NewLine + con.Tag + Environment.NewLine + Environment.NewLine;
                }

                if (ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.UDP].Count > 0)
                {
                    dump += Environment.NewLine + "UDP Configuration:" + Environment.NewLine;
                }

                foreach (NORDABEX.BE.Configuration.ProgramConnection con in ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.UDP])
                {
                    dump += con + Environment.NewLine + con.Tag + Environment.NewLine + Environment.NewLine;
                }

                if (ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.TCP].Count > 0)
                {
                    dump += Environment.NewLine + "TCP Configuration:" + Environment.NewLine;
                }

                foreach (NORDABEX.BE.Configuration.ProgramConnection con in ProgramStorage.RunningConfig.Connections[NORDABEX.Common.NetworkConnectionTypeEnum.TCP])
                {
                    dump += con + Environment.NewLine + con.Tag + Environment.NewLine + Environment.NewLine;
                }
            }

            rtbDump.Text = dump;
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Handles the Click event of the save button.
    /// </summary>
    private void SaveDump_Click(object sender, EventArgs e)
    {
        try
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Text (.TXT) File | *.txt";
            // Cancelling or closing the dialog writes nothing.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Saves the box's current text rather than building a fresh report, so the file
                // matches what is shown. The third argument is passed as an empty string.
                NORDABEX.Framework.FwFile.WriteFile(saveFileDialog1.FileName, rtbDump.Text, string.Empty);
            }
        }
        catch (Exception ex)
        {
            // Errors from the dialog or the write are logged only, and the form stays open.
            NORDABEX.Logger.LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Disposes the components container, which owns the tooltip created with it. Controls added to
    /// the form's Controls collection are disposed by the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout, with a tool strip at the top holding one image-only save button and a
    /// read-only rich text box filling the rest. Layout is suspended while properties are set and
    /// resumed at the end. Names, fonts and captions come from StringLookup keys, and the form
    /// stays on top as a sizable tool window no smaller than 791 by 320.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DiagnosticsForm));
        this.toolTip = new ToolTip(this.components);
        this.rtbDump = new RichTextBox();
        this.toolStrip = new ToolStrip();
        this.btnSaveDump = new ToolStripButton();
        this.toolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // rtbDump
        // 
        this.rtbDump.Dock = DockStyle.Fill;
        this.rtbDump.Font = new Font(StringLookup.GetString(-1050758592), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.rtbDump.Location = new Point(0, 25);
        this.rtbDump.Name = StringLookup.GetString(-1050761223);
        this.rtbDump.ReadOnly = true;
        this.rtbDump.Size = new Size(775, 256);
        this.rtbDump.TabIndex = 0;
        this.rtbDump.Text = string.Empty;
        // 
        // toolStrip
        // 
        this.toolStrip.Items.AddRange(new ToolStripItem[] { this.btnSaveDump });
        this.toolStrip.Location = new Point(0, 0);
        this.toolStrip.Name = StringLookup.GetString(-1050676816);
        this.toolStrip.Size = new Size(775, 25);
        this.toolStrip.TabIndex = 1;
        this.toolStrip.Text = StringLookup.GetString(-1050676816);
        // 
        // btnSaveDump
        // 
        this.btnSaveDump.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.btnSaveDump.Image = LocalizedResources.GetBitmap141();
        this.btnSaveDump.ImageTransparentColor = Color.Magenta;
        this.btnSaveDump.Name = StringLookup.GetString(-1050761233);
        this.btnSaveDump.Size = new Size(23, 22);
        this.btnSaveDump.Text = StringLookup.GetString(-1050761254);
        this.btnSaveDump.Click += new EventHandler(this.SaveDump_Click);
        // 
        // DiagnosticsForm
        // 
        this.AutoScaleDimensions = new SizeF(7f, 14f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(775, 281);
        this.Controls.Add(this.rtbDump);
        this.Controls.Add(this.toolStrip);
        this.Font = new Font(StringLookup.GetString(-1050691132), 9f);
        this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
        this.FormId = StringLookup.GetString(-1050761258);
        this.Icon = (Icon)resources.GetObject(StringLookup.GetString(-1050697675));
        this.Margin = new Padding(4, 3, 4, 3);
        this.MinimumSize = new Size(791, 320);
        this.Name = StringLookup.GetString(-1050761258);
        this.StatisticId = 7;
        this.Text = StringLookup.GetString(-1050761285);
        this.TopMost = true;
        this.Load += new EventHandler(this.DiagnosticsForm_Load);
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Reading returns the base value unchanged. Setting stores the value in the base first and
    /// then passes the same value to SiteRegistry.TrackSite.
    /// </summary>
    public override ISite Site
    {
        get
        {
            return base.Site;
        }
        set
        {
            // Because the base is set first, the form already reports the new site when TrackSite
            // runs.
            base.Site = value;
            SiteRegistry.TrackSite(value);
        }
    }
}
