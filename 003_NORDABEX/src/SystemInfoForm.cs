/*
 * Builds a read-only text report of the program's runtime and configuration state, shows it in a
 * docked rich text box, and offers a toolbar button that saves the shown text to a file. The flag
 * passed to the constructor decides which of two report builders runs when the form loads.
 * Viewconfig adds database, backup, account, upload and connection details, while BuildBasicReport
 * stops at the paths and connection listings. Both read static state from ProgramStorage and
 * Constants, clear the box, build one string and assign it once. Export saves whatever the box
 * holds, so it always matches the report built on load. Each handler logs and swallows its own
 * exceptions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE.Configuration;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Common;

/// <summary>
/// The base class supplies FormId and StatisticId, which InitializeComponent sets. The form is a
/// sizable tool window with TopMost set, so it stays above non-topmost windows while open.
/// </summary>
public sealed class SystemInfoForm : NORDABEXFormBase
{
    ///<summary>
    /// Flag for Export/View Visualization
    ///<param name="_IsExport">boolean True for export config details, otherwise view config details</param>
    /// </summary>
    private bool _IsExport;

    /// <summary>
    /// Designer components container
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Created with the components container as its owner, so it is released when Dispose disposes
    /// components.
    /// </summary>
    private ToolTip _ToolTip;
    /// <summary>
    /// The only content control. Both report builders write its Text, and the export handler reads
    /// it back, so it carries the report from building to saving.
    /// </summary>
    private RichTextBox _SetupDataRTB;
    /// <summary>
    /// Docked at the top above the text box and holds only the export button.
    /// </summary>
    private ToolStrip _ToolStrip;
    /// <summary>
    /// Shown as an image only. Its Click event is wired to ExportButton_Click in
    /// InitializeComponent.
    /// </summary>
    private ToolStripButton _ExportButton;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="_IsDataExport">boolean True for export config details, otherwise view config details</param>
    public SystemInfoForm(bool _IsDataExport)
    {
        //Required for Windows Form Designer support.
        InitializeComponent();

        // Stored for the Load handler, which is the only place the flag is read. The choice is
        // therefore made once, when the form is first shown.
        _IsExport = _IsDataExport;
    }

    /// <summary>
    /// Load event for Form
    ///<param name="sender">The object which raised the event.</param>
    ///<param name="e">Arguments of the event being raised.</param>
    /// </summary>
    private void NORDABEXDeveloperPanelForm_Load(object sender, EventArgs e)
    {
        try
        {
            // True runs the longer listing and false runs the shorter one. Neither branch writes a
            // file; saving happens only through the export button.
            if (_IsExport)
            {
                // Viewconfig catches its own exceptions, so a failure there is logged inside it
                // and does not reach the catch below.
                this.Viewconfig();
            }
            else
            {
                // Also catches internally, so the form still opens, possibly with an empty text
                // box.
                this.BuildBasicReport();
            }
        }
        catch (Exception ex)
        {
            // Logged only; the form stays open and no message is shown.
            LogWriter.Write(ex);
        }
    }
    /// <summary>
    /// Method to display the Settings/Configuration Information
    /// </summary>
    public void Viewconfig()
    {
        // Text is assigned only after the whole string is built. A failure partway through
        // discards the partial report and leaves the box empty, because Clear has already run.
        try
        {
            // Clearing first means the box ends up holding exactly one report, even if this method
            // is called again on an already loaded form.
            this._SetupDataRTB.Clear();
            // Log4OM 2 version
            string _AboutDetail = ResourceStrings.GetString(1581414103) + Constants.Log4OM2ProgramVersion + Environment.NewLine;
            // Portable or StandAlone
            _AboutDetail += ResourceStrings.GetString(1581414142) + (ProgramStorage.IsPortable ? ResourceStrings.GetString(1581414068) : ResourceStrings.GetString(1581414044)) + Environment.NewLine;
            // Admin or non-admin
            _AboutDetail += ResourceStrings.GetString(1581413965) + (FWUtils.IsAdmin() ? ResourceStrings.GetString(1581413889) : ResourceStrings.GetString(1581413984)) + Environment.NewLine;
            // Blank lines split the report into groups: version, install mode and admin state;
            // then three heading lines; then user state; then paths.
            _AboutDetail += Environment.NewLine;
            // OS Details
            _AboutDetail += ResourceStrings.GetString(1581413925) + Environment.NewLine;
            // System Date/Time Details
            _AboutDetail += ResourceStrings.GetString(1581414395) + Environment.NewLine;
            // Memory details
            _AboutDetail += ResourceStrings.GetString(1581414221) + Environment.NewLine;
            // Closes the group of three heading-only lines. Those lines carry no value of their
            // own here.
            _AboutDetail += Environment.NewLine;
            // User configured or not
            _AboutDetail += ResourceStrings.GetString(1581414597) + (ProgramStorage.UserInitialized ? ResourceStrings.GetString(1581414572) : ResourceStrings.GetString(1581414628)) + Environment.NewLine;
            // Separates the user-initialized line from the folder paths. The config folder path is
            // printed on its own line under its label.
            _AboutDetail += Environment.NewLine;
            // Config folder path
            _AboutDetail += ResourceStrings.GetString(1581414466) + Environment.NewLine + Constants.Log4OM2ConfigFolder + Environment.NewLine;
            // L4OM Application path
            _AboutDetail += ResourceStrings.GetString(1581414404) + Constants.Log4OM2ApplicationPath + Environment.NewLine;
            // Everything inside this block reads ProgramStorage.RunningConfig. When
            // UserInitialized is false, the report ends after the application path line.
            if (ProgramStorage.UserInitialized)
            {
                // Starts the database group. Its status line picks one of two strings from
                // DbConnected and is followed by a further fixed string.
                _AboutDetail += Environment.NewLine;
                // Connection along with connstring details
                _AboutDetail += ResourceStrings.GetString(1581414438) + Environment.NewLine;
                // DB connection status
                _AboutDetail += ResourceStrings.GetString(1581414450) + (ProgramStorage.DbConnected ? ResourceStrings.GetString(1581414883) : ResourceStrings.GetString(1581414871)) + ResourceStrings.GetString(1581414899) + Environment.NewLine;
                // Connected string if it is valid
                if (ProgramStorage.DbConnected)
                {
                    // The configuration's ToString text is added only when DbConnected is true.
                    // Otherwise the status line above is the only database output.
                    _AboutDetail += ProgramStorage.RunningConfig.DbConfiguration.ToString() + Environment.NewLine;
                }
                // Starts the backup group. The main backup folder comes from Constants, and the
                // alternate folder comes from RunningConfig.
                _AboutDetail += Environment.NewLine;
                // Backup details
                _AboutDetail += ResourceStrings.GetString(1581414804) + Environment.NewLine;
                // Backup folder path
                _AboutDetail += ResourceStrings.GetString(1581414745) + Environment.NewLine + Constants.Log4OM2BackupFolder + Environment.NewLine;
                // Backup alternate enabled or not along with alt backup folder details
                _AboutDetail += ResourceStrings.GetString(1581414670) + (ProgramStorage.RunningConfig.BackupAlternateEnabled ? ResourceStrings.GetString(1581419389) : ResourceStrings.GetString(1581414705)) + Environment.NewLine;
                // Only when BackupAlternateEnabled is true are the alternate folder label and path
                // added. When it is false, only the flag line above appears.
                if (ProgramStorage.RunningConfig.BackupAlternateEnabled)
                {
                    // The path goes on the line after its label, matching the layout used for the
                    // config and backup folders.
                    _AboutDetail += ResourceStrings.GetString(1581415107) + Environment.NewLine + ProgramStorage.RunningConfig.BackupFolderAlternate + Environment.NewLine;
                }
                // Starts the account group. Each value is appended as stored, after its label. A
                // null or empty value leaves the label with nothing after it, because string
                // concatenation treats null as empty.
                _AboutDetail += Environment.NewLine;
                // Program user settings available
                _AboutDetail += ResourceStrings.GetString(1581415167) + Environment.NewLine;
                // Qrz Com user details
                _AboutDetail += ResourceStrings.GetString(1581415061) + ProgramStorage.RunningConfig.QRZCOMUser + Environment.NewLine;
                // Qrz com password details
                _AboutDetail += ResourceStrings.GetString(1581415072) + ProgramStorage.RunningConfig.QRZCOMPassword + Environment.NewLine;
                //HamQth user details
                _AboutDetail += ResourceStrings.GetString(1581415099) + ProgramStorage.RunningConfig.HAMQTHUser + Environment.NewLine;
                // Hamqth password details
                _AboutDetail += ResourceStrings.GetString(1581414999) + ProgramStorage.RunningConfig.HAMQTHPassword + Environment.NewLine;
                // QRZCQ user name details
                _AboutDetail += ResourceStrings.GetString(1581415023) + ProgramStorage.RunningConfig.QRZCQUser + Environment.NewLine;
                // QRZCQ password details
                _AboutDetail += ResourceStrings.GetString(1581415032) + ProgramStorage.RunningConfig.QRZCQPassword + Environment.NewLine;
                // HAMCALL user name details 
                _AboutDetail += ResourceStrings.GetString(1581414929) + ProgramStorage.RunningConfig.HAMCALLUser + Environment.NewLine;
                // HAMCAll password details
                _AboutDetail += ResourceStrings.GetString(1581414956) + ProgramStorage.RunningConfig.HAMCALLPassword + Environment.NewLine;
                // Starts the upload group. It follows the same label-plus-value layout, one
                // setting per line, read directly from RunningConfig.
                _AboutDetail += Environment.NewLine;
                // QSL upload details
                _AboutDetail += ResourceStrings.GetString(1581415367) + Environment.NewLine;
                // QRZCOM upload api detail
                _AboutDetail += ResourceStrings.GetString(1581415385) + ProgramStorage.RunningConfig.QRZCOMApiKey + Environment.NewLine;
                //HamQth upload user detail
                _AboutDetail += ResourceStrings.GetString(1581415409) + ProgramStorage.RunningConfig.HAMQTHUploadUser + Environment.NewLine;
                //HamQth upload call detail
                _AboutDetail += ResourceStrings.GetString(1581415306) + ProgramStorage.RunningConfig.HAMQTHUploadCallsign + Environment.NewLine;
                //HamQth upload password detail
                _AboutDetail += ResourceStrings.GetString(1581415339) + ProgramStorage.RunningConfig.HAMQTHUploadPassword + Environment.NewLine;
                //ClubLog upload call detail
                _AboutDetail += ResourceStrings.GetString(1581415240) + ProgramStorage.RunningConfig.CLUBLOGUploadCallsign + Environment.NewLine;
                // ClubLog upload email detail
                _AboutDetail += ResourceStrings.GetString(1581415272) + ProgramStorage.RunningConfig.CLUBLOGUploadEmail + Environment.NewLine;
                // ClubLog upload password detail
                _AboutDetail += ResourceStrings.GetString(1581415183) + ProgramStorage.RunningConfig.CLUBLOGUploadPassword + Environment.NewLine;
                //HRDLOG upload user detail
                _AboutDetail += ResourceStrings.GetString(1581415215) + ProgramStorage.RunningConfig.HRDLOGUploadUser + Environment.NewLine;
                //HRDLOG upload code detail
                _AboutDetail += ResourceStrings.GetString(1581415616) + ProgramStorage.RunningConfig.HRDLOGUploadCode + Environment.NewLine;
                //LotW upload user detail
                _AboutDetail += ResourceStrings.GetString(1581415653) + ProgramStorage.RunningConfig.LOTWUser + Environment.NewLine;
                //LotW upload call detail
                _AboutDetail += ResourceStrings.GetString(1581415671) + ProgramStorage.RunningConfig.LOTWMyCall + Environment.NewLine;
                //LotW upload password detail
                _AboutDetail += ResourceStrings.GetString(1581415554) + ProgramStorage.RunningConfig.LOTWPassword + Environment.NewLine;
                //LotW executable path
                _AboutDetail += ResourceStrings.GetString(1581415576) + ProgramStorage.RunningConfig.LOTWExecutablePath + Environment.NewLine;
                //LotW TQSL password
                _AboutDetail += ResourceStrings.GetString(1581415601) + ProgramStorage.RunningConfig.LOTWTQSLPassword + Environment.NewLine;
                //LotW upload call detail
                _AboutDetail += ResourceStrings.GetString(1581415671) + ProgramStorage.RunningConfig.LOTWMyCall + Environment.NewLine;
                //LotW station ID
                _AboutDetail += ResourceStrings.GetString(1581415498) + ProgramStorage.RunningConfig.LOTWStationId + Environment.NewLine;
                //eQSL upload user detail
                _AboutDetail += ResourceStrings.GetString(1581415522) + ProgramStorage.RunningConfig.EQSLUploadUser + Environment.NewLine;
                //eQSL upload password detail
                _AboutDetail += ResourceStrings.GetString(1581415429) + ProgramStorage.RunningConfig.EQSLUploadPassword + Environment.NewLine;
                //eQSL QTH Nickname setting
                _AboutDetail += ResourceStrings.GetString(1581415448) + ProgramStorage.RunningConfig.EQSLQTHNickName + Environment.NewLine;

                // A fixed line closes the upload group before the connection listings. The
                // listings use the same code as BuildBasicReport.
                _AboutDetail += ResourceStrings.GetString(1581415474) + Environment.NewLine;
                //TCP connections
                if (ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Tcp].Count > 0)
                {
                    // The heading appears only when at least one TCP connection exists. It is
                    // preceded by two line breaks, while the UDP and Serial headings get one. With
                    // zero TCP and two UDP connections, no TCP heading appears and the UDP heading
                    // comes first.
                    _AboutDetail += Environment.NewLine + Environment.NewLine + ResourceStrings.GetString(1581415922) + Environment.NewLine;
                }
                // Each connection adds three lines: its ToString text, its Tag, and a blank line.
                // A null Tag yields an empty line.
                foreach (ProgramConnection _conn in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Tcp])
                {
                    _AboutDetail += _conn.ToString() + Environment.NewLine + _conn.Tag + Environment.NewLine + Environment.NewLine;
                }
                // Udp connections
                if (ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Udp].Count > 0)
                {
                    // Same rule as TCP: the heading appears only when the UDP list is not empty.
                    _AboutDetail += Environment.NewLine + ResourceStrings.GetString(1581415824) + Environment.NewLine;
                }
                // Same per-connection layout as the TCP loop.
                foreach (ProgramConnection _conn in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Udp])
                {
                    _AboutDetail += _conn.ToString() + Environment.NewLine + _conn.Tag + Environment.NewLine + Environment.NewLine;
                }
                // Serial connections
                if (ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Serial].Count > 0)
                {
                    // The Serial heading is likewise skipped when the list is empty.
                    _AboutDetail += Environment.NewLine + ResourceStrings.GetString(1581415868) + Environment.NewLine;
                }
                // Same per-connection layout. It runs after TCP and UDP, so serial entries always
                // close the report.
                foreach (ProgramConnection _conn in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Serial])
                {
                    _AboutDetail += _conn.ToString() + Environment.NewLine + _conn.Tag + Environment.NewLine + Environment.NewLine;
                }
            }
            // The single assignment that replaces the cleared box content with the finished
            // report.
            this._SetupDataRTB.Text = _AboutDetail;
        }
        catch (Exception ex)
        {
            // Logged and swallowed; the box stays cleared.
            LogWriter.Write(ex);
        }
    }
    /// <summary>
    /// Method to display the basic Settings/Configuration Information
    /// </summary>
    public void BuildBasicReport()
    {
        // The opening lines of this report are built from the same resource strings in the same
        // order as Viewconfig, up to the application path.
        try
        {
            // Clears first so repeated calls do not stack reports.
            this._SetupDataRTB.Clear();
            // Log4OM 2 version
            string _AboutDetail = ResourceStrings.GetString(1581414103) + Constants.Log4OM2ProgramVersion + Environment.NewLine;
            // Portable or StandAlone
            _AboutDetail += ResourceStrings.GetString(1581414142) + (ProgramStorage.IsPortable ? ResourceStrings.GetString(1581414068) : ResourceStrings.GetString(1581414044)) + Environment.NewLine;
            //Admin or non-admin
            _AboutDetail += ResourceStrings.GetString(1581413965) + (FWUtils.IsAdmin() ? ResourceStrings.GetString(1581413889) : ResourceStrings.GetString(1581413984)) + Environment.NewLine;
            // Same grouping as Viewconfig: version, install mode and admin; then three heading
            // lines.
            _AboutDetail += Environment.NewLine;
            // OS Details
            _AboutDetail += ResourceStrings.GetString(1581413925) + Environment.NewLine;
            // System Date/Time Details
            _AboutDetail += ResourceStrings.GetString(1581414395) + Environment.NewLine;
            // Memory details
            _AboutDetail += ResourceStrings.GetString(1581414221) + Environment.NewLine;
            // Ends the heading group before the user-initialized line.
            _AboutDetail += Environment.NewLine;
            // User configured or not
            _AboutDetail += ResourceStrings.GetString(1581414597) + (ProgramStorage.UserInitialized ? ResourceStrings.GetString(1581414572) : ResourceStrings.GetString(1581414628)) + Environment.NewLine;
            // Separates user state from the folder paths.
            _AboutDetail += Environment.NewLine;
            // Config folder path
            _AboutDetail += ResourceStrings.GetString(1581414466) + Environment.NewLine + Constants.Log4OM2ConfigFolder + Environment.NewLine;
            // L4OM Application path
            _AboutDetail += ResourceStrings.GetString(1581414404) + Constants.Log4OM2ApplicationPath + Environment.NewLine;
            // When the user is initialized, only the connection listings are added. No database,
            // backup, account or upload lines appear in this report.
            if (ProgramStorage.UserInitialized)
            {
                // TCP connections
                if (ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Tcp].Count > 0)
                {
                    // The heading appears only if at least one TCP connection exists, preceded by
                    // two line breaks.
                    _AboutDetail += Environment.NewLine + Environment.NewLine + ResourceStrings.GetString(1581415922) + Environment.NewLine;
                }
                // Each TCP connection adds its ToString text, its Tag, then a blank line.
                foreach (ProgramConnection _conn in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Tcp])
                {
                    _AboutDetail += _conn.ToString() + Environment.NewLine + _conn.Tag + Environment.NewLine + Environment.NewLine;
                }
                // Udp connections
                if (ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Udp].Count > 0)
                {
                    // The UDP heading is skipped when the list is empty.
                    _AboutDetail += Environment.NewLine + ResourceStrings.GetString(1581415824) + Environment.NewLine;
                }
                // Same three-line layout per UDP connection.
                foreach (ProgramConnection _conn in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Udp])
                {
                    // Tag is concatenated, so a null Tag becomes an empty line.
                    _AboutDetail += _conn.ToString() + Environment.NewLine + _conn.Tag + Environment.NewLine + Environment.NewLine;
                }
                // Serial connections
                if (ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Serial].Count > 0)
                {
                    // The Serial heading is skipped when the list is empty.
                    _AboutDetail += Environment.NewLine + ResourceStrings.GetString(1581415868) + Environment.NewLine;
                }
                // Serial entries come last, after TCP and UDP.
                foreach (ProgramConnection _conn in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Serial])
                {
                    // Same three-line layout per serial connection.
                    _AboutDetail += _conn.ToString() + Environment.NewLine + _conn.Tag + Environment.NewLine + Environment.NewLine;
                }
            }
            // Assigned once, after the string is complete.
            this._SetupDataRTB.Text = _AboutDetail;
        }
        catch (Exception ex)
        {
            // Logged only; the box stays empty after the earlier Clear.
            LogWriter.Write(ex);
        }
    }
    /// <summary>
    /// Click event for Export button
    /// <param name="sender">The object which raised the event.</param>
    /// <param name="e">Arguments of the event being raised.</param>
    /// </summary>
    private void ExportButton_Click(object sender, EventArgs e)
    {
        // Covers both the dialog and the file write; any failure is logged and the form stays
        // open.
        try
        {
            // A new dialog is created on each click with only Filter set.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // FileDialog.Filter expects description and pattern pairs separated by '|'. A
            // malformed string throws ArgumentException, which the catch below logs.
            saveFileDialog1.Filter = ResourceStrings.GetString(1581415773);
            // Only OK leads to a write; cancelling or closing the dialog writes nothing.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Saves the box's current text, which is whichever report ran on load. The third
                // argument is passed as an empty string to FwFile.WriteFile.
                FwFile.WriteFile(saveFileDialog1.FileName, _SetupDataRTB.Text, string.Empty);
            }
        }
        catch (Exception ex)
        {
            // Errors from the dialog or the write are logged without any message to the user.
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Managed components, including the tooltip, are released only on an explicit dispose. The
        // null check covers the case where InitializeComponent never assigned the container.
        if (disposing && components != null)
        {
            // Disposes every component the container owns, here the tooltip.
            components.Dispose();
        }
        // Always called, whatever the value of disposing, so the base form releases its own handle
        // and child controls.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SystemInfoForm));
        this._ToolTip = new ToolTip(this.components);
        this._SetupDataRTB = new RichTextBox();
        this._ToolStrip = new ToolStrip();
        this._ExportButton = new ToolStripButton();
        this._ToolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // _SetupDataRTB
        // 
        this._SetupDataRTB.Dock = DockStyle.Fill;
        this._SetupDataRTB.Font = new Font(ResourceStrings.GetString(1581413574), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        this._SetupDataRTB.Location = new Point(0, 25);
        this._SetupDataRTB.Name = ResourceStrings.GetString(1581415694);
        this._SetupDataRTB.ReadOnly = true;
        this._SetupDataRTB.Size = new Size(775, 256);
        this._SetupDataRTB.TabIndex = 0;
        this._SetupDataRTB.Text = string.Empty;
        // 
        // _ToolStrip
        // 
        this._ToolStrip.Items.AddRange(new ToolStripItem[] { this._ExportButton });
        this._ToolStrip.Location = new Point(0, 0);
        this._ToolStrip.Name = ResourceStrings.GetString(1581431146);
        this._ToolStrip.Size = new Size(775, 25);
        this._ToolStrip.TabIndex = 1;
        this._ToolStrip.Text = ResourceStrings.GetString(1581431146);
        // 
        // _ExportButton
        // 
        this._ExportButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this._ExportButton.Image = (Image)ImageResources.GetExportImage();
        this._ExportButton.ImageTransparentColor = Color.Magenta;
        this._ExportButton.Name = ResourceStrings.GetString(1581415716);
        this._ExportButton.Size = new Size(23, 22);
        this._ExportButton.Text = ResourceStrings.GetString(1581415723);
        this._ExportButton.Click += new EventHandler(this.ExportButton_Click);
        // 
        // SystemInfoForm
        // 
        this.AutoScaleDimensions = new SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(775, 281);
        this.Controls.Add(this._SetupDataRTB);
        this.Controls.Add(this._ToolStrip);
        this.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
        this.FormId = ResourceStrings.GetString(1581415743);
        this.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(1581424469));
        this.Margin = new Padding(4, 3, 4, 3);
        this.MinimumSize = new Size(791, 320);
        this.Name = ResourceStrings.GetString(1581415743);
        this.StatisticId = 7;
        this.Text = ResourceStrings.GetString(1581416136);
        this.TopMost = true;
        this.Load += new EventHandler(this.NORDABEXDeveloperPanelForm_Load);
        this._ToolStrip.ResumeLayout(false);
        this._ToolStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
