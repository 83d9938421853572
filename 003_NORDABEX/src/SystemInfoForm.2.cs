/*
 * Builds a plain-text report of the program and configuration state when the form loads and shows
 * it in the read-only rtbConfig box. The toolbar Save button writes that same text to a .txt file
 * the user picks. The version, portable and administrator flags, user state and folders are always
 * included. The configuration, backup, lookup and upload sections are added only when
 * ProgramStorage.UserInitialized is true, because they read ProgramStorage.RunningConfig.
 */
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

public sealed partial class SystemInfoForm : NORDABEXFormBase
{
    public SystemInfoForm()
    {
        InitializeComponent();
    }

    private void Event_FormLoad(object sender, EventArgs e)
    {
        try
        {
            // Clearing before the report is built leaves the box empty if an exception stops the
            // build partway.
            this.rtbConfig.Clear();
            string content = $"Log4OM {Constants.Log4OM2ProgramVersion}" + Environment.NewLine;
            content += $"Portable installation: {(ProgramStorage.IsPortable ? "Yes" : "No")}" + Environment.NewLine;
            content += $"Running as administrator: {(FWUtils.IsAdmin() ? "Yes" : "No")}" + Environment.NewLine;

            content += Environment.NewLine;
            content += StringTable.Get(-1560996323) + Environment.NewLine;
            content += StringTable.Get(-1560996237) + Environment.NewLine;
            content += StringTable.Get(-1560997435) + Environment.NewLine;

            content += Environment.NewLine;
            // One of two table strings is appended, depending on whether the user has been
            // initialized.
            content += StringTable.Get(-1560997571) + (ProgramStorage.UserInitialized ? StringTable.Get(-1560997722) : StringTable.Get(-1560997538)) + Environment.NewLine;

            content += Environment.NewLine;
            content += "L4OM Folder    :" + Environment.NewLine + Constants.Log4OM2Folder + Environment.NewLine;
            content += $"Application    : {Constants.Log4OM2ApplicationPath}" + Environment.NewLine;

            // Everything in this block reads ProgramStorage.RunningConfig or the database state,
            // so it is skipped before user initialization.
            if (ProgramStorage.UserInitialized)
            {
                content += Environment.NewLine;
                content += $"##[ Configurations ]#######################" + Environment.NewLine;
                // Shows the connection state whether or not a connection exists; the details line
                // below is written only when it does.
                content += $"DB connected   : <{(ProgramStorage.DbConnected ? "Yes connection" : "NOT connected")}>" + Environment.NewLine;

                if (ProgramStorage.DbConnected == true)
                {
                    // Interpolation writes DbConfiguration through its string form, whatever that
                    // type renders.
                    content += $"{ProgramStorage.RunningConfig.DbConfiguration}" + Environment.NewLine;
                }

                content += Environment.NewLine;
                content += $"##[ Backup ]#######################" + Environment.NewLine;
                content += "Backup folder  :" + Environment.NewLine + Constants.Log4OM2BackupFolder + Environment.NewLine;
                // The alternate path line below is added only when this flag is true.
                content += $"Alt folder     : {(ProgramStorage.RunningConfig.BackupAlternateEnabled ? "Enabled" : "Disabled")}" + Environment.NewLine;

                if (ProgramStorage.RunningConfig.BackupAlternateEnabled == true)
                {
                    content += "Alt folder Path:" + Environment.NewLine + ProgramStorage.RunningConfig.BackupFolderAlternate + Environment.NewLine;
                }

                content += Environment.NewLine;
                content += $"##[ API ]###########################" + Environment.NewLine;
                // The lookup-service user names and passwords are written as stored in the running
                // configuration.
                content += $"QRZCOM User    : {ProgramStorage.RunningConfig.QRZCOMUser}" + Environment.NewLine;
                content += $"QRZCOM Password: {ProgramStorage.RunningConfig.QRZCOMPassword}" + Environment.NewLine;
                content += $"HAMQTH User    : {ProgramStorage.RunningConfig.HAMQTHUser}" + Environment.NewLine;
                content += $"HAMQTH Password: {ProgramStorage.RunningConfig.HAMQTHPassword}" + Environment.NewLine;
                content += $"QRZCQ User     : {ProgramStorage.RunningConfig.QRZCQUser}" + Environment.NewLine;
                content += $"QRZCQ Password : {ProgramStorage.RunningConfig.QRZCQPassword}" + Environment.NewLine;
                content += $"HamCall Userr  : {ProgramStorage.RunningConfig.HAMCALLUser}" + Environment.NewLine;
                content += $"HamCall Passwrd: {ProgramStorage.RunningConfig.HAMCALLPassword}" + Environment.NewLine;

                content += Environment.NewLine;
                content += $"##[ Upload ] #######################" + Environment.NewLine;
                // The upload settings for each service are written as stored, one labelled line
                // per field.
                content += $"QRZCOM API Key : {ProgramStorage.RunningConfig.QRZCOMApiKey}" + Environment.NewLine;
                content += $"HAMQTH User    : {ProgramStorage.RunningConfig.HAMQTHUploadUser}" + Environment.NewLine;
                content += $"HAMQTH Callsign: {ProgramStorage.RunningConfig.HAMQTHUploadCallsign}" + Environment.NewLine;
                content += $"HAMQTH Password: {ProgramStorage.RunningConfig.HAMQTHUploadPassword}" + Environment.NewLine;

                content += $"ClubLog Call   : {ProgramStorage.RunningConfig.CLUBLOGUploadCallsign}" + Environment.NewLine;
                content += $"ClubLog E-Mail : {ProgramStorage.RunningConfig.CLUBLOGUploadEmail}" + Environment.NewLine;
                content += $"ClubLog Password: {ProgramStorage.RunningConfig.CLUBLOGUploadPassword}" + Environment.NewLine;

                content += $"HRDLOG User    : {ProgramStorage.RunningConfig.HRDLOGUploadUser}" + Environment.NewLine;
                content += $"HRDLOG Code    : {ProgramStorage.RunningConfig.HRDLOGUploadCode}" + Environment.NewLine;

                content += $"LOTW User      : {ProgramStorage.RunningConfig.LOTWUser}" + Environment.NewLine;
                content += $"LOTW MyCall    : {ProgramStorage.RunningConfig.LOTWMyCall}" + Environment.NewLine;
                content += $"LOTW Password  : {ProgramStorage.RunningConfig.LOTWPassword}" + Environment.NewLine;
                content += $"LOTW Exe Path  : {ProgramStorage.RunningConfig.LOTWExecutablePath}" + Environment.NewLine;
                content += $"LOTW TQSL Pwd  : {ProgramStorage.RunningConfig.LOTWTQSLPassword}" + Environment.NewLine;
                content += $"LOTW MyCall    : {ProgramStorage.RunningConfig.LOTWMyCall}" + Environment.NewLine;
                content += $"LOTW StationId : {ProgramStorage.RunningConfig.LOTWStationId}" + Environment.NewLine;

                content += $"EQSL User      : {ProgramStorage.RunningConfig.EQSLUploadUser}" + Environment.NewLine;
                content += $"EQSL Password  : {ProgramStorage.RunningConfig.EQSLUploadPassword}" + Environment.NewLine;
                content += $"EQSL QTH Nick  : {ProgramStorage.RunningConfig.EQSLQTHNickName}" + Environment.NewLine;

            }
            // The text is assigned only once, at the end, so the box never shows a half-built
            // report.
            this.rtbConfig.Text = content;

        }
        catch (Exception err)
        {
            LogWriter.Write(err);
        }
    }
    private void Event_SaveClick(object sender, EventArgs e)
    {
        try
        {
            // The filter offers only *.txt; if the dialog does not return OK, nothing is written.
            var saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "txt (*.txt)|*.txt";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Writes exactly the text now shown in rtbConfig, the report built at load time.
                FwFile.WriteFile(saveFileDialog1.FileName, this.rtbConfig.Text);

            }
        }
        catch (Exception err)
        {
            LogWriter.Write(err);
        }
    }

    /// <summary>
    /// The attributes hide Site from the property grid and the code editor. Each assigned site is
    /// stored first and then passed to SiteHelper.SetTheme.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override ISite Site
    {
        get => base.Site;
        set
        {
            base.Site = value;
            SiteHelper.SetTheme(value);
        }
    }
}
