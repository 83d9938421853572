/*
 * Event handlers for the settings form's backup, cluster colour and database pages. The backup
 * folder pickers check a chosen path against the application folder and against each other before
 * writing it, with one trailing backslash, into the text boxes. The cluster colour buttons find
 * the sample label that shares their tag and edit its fore or back colour through a colour dialog.
 * The database type combo swaps in a connection control whose check, switch and deploy events are
 * routed back to handlers here. Most handlers catch any exception and write it to the file log
 * instead of letting it reach the UI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.DatabaseControl;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using Constants = NORDABEX.Common.Constants;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    /// <summary>
    /// Makes sure the backup folder exists before asking the shell to open it in Explorer. Any
    /// error, from creating the folder or from starting the process, only goes to the file log.
    /// </summary>
    private void OpenBackupFolderButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (!System.IO.Directory.Exists(Constants.Log4OM2BackupFolder))
            {
                System.IO.Directory.CreateDirectory(Constants.Log4OM2BackupFolder);
            }

            new System.Diagnostics.Process
            {
                // With UseShellExecute the shell starts explorer and passes the folder path as its
                // argument.
                StartInfo = {
                    UseShellExecute = true, FileName = "explorer", Arguments = Constants.Log4OM2BackupFolder
                }
            }.Start();
        }

        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }

    /// <summary>
    /// Lets the user pick the main backup folder. It rejects a folder inside the application path,
    /// unless the program runs portable, and a folder equal to the alternate backup folder.
    /// </summary>
    private void BrowseBackupFolderButton_Click(object sender, EventArgs e)
    {
        try
        {
            var dialog = new FolderBrowserDialog();
            dialog.ShowNewFolderButton = true;
            // The dialog starts at the current folder only when the box is filled and that folder
            // still exists on disk.
            if (!string.IsNullOrEmpty(backupFolderBox.Text) && System.IO.Directory.Exists(backupFolderBox.Text))
            {
                dialog.SelectedPath = backupFolderBox.Text;
            }
            else
            {
                dialog.SelectedPath = Environment.SpecialFolder.MyDocuments.ToString();
            }

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Contains is a plain substring test, so any selected path that includes the
                // application path text is rejected. Portable installs skip this rule.
                if (dialog.SelectedPath.Contains(Constants.Log4OM2ApplicationPath) && !ProgramStorage.IsPortable)
                {
                    MessageBox.Show(
                        "Backup folder can't be inside Log4OM2 folder, please select a different location",
                        "Attention", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Comparing with trailing backslashes trimmed makes C:\Bak and C:\Bak\ count as
                // the same folder. An empty alternate box is never treated as a clash.
                if (!string.IsNullOrEmpty(backupFolderAlternateBox.Text) && dialog.SelectedPath.TrimEnd('\\') == backupFolderAlternateBox.Text.TrimEnd('\\'))
                {
                    MessageBox.Show(
                        "SD backup folder can't be the same of Backup folder, please select a different location",
                        "Attention", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Trimming and then appending stores exactly one trailing separator: both C:\Bak
                // and C:\Bak\ become C:\Bak\.
                backupFolderBox.Text = dialog.SelectedPath.TrimEnd('\\') + "\\";
            }
                
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }

    /// <summary>
    /// Works the same way as the main-folder picker, but for the alternate folder. It also rejects
    /// the default backup folder constant, compared against the selection with its trailing
    /// backslashes trimmed.
    /// </summary>
    private void BrowseBackupFolderAlternateButton_Click(object sender, EventArgs e)
    {
        try
        {
            var dialog = new FolderBrowserDialog();
            dialog.ShowNewFolderButton = true;
            if (!string.IsNullOrEmpty(backupFolderAlternateBox.Text) && System.IO.Directory.Exists(backupFolderAlternateBox.Text))
            {
                dialog.SelectedPath = backupFolderAlternateBox.Text;
            }
            else
            {
                dialog.SelectedPath = Environment.SpecialFolder.MyDocuments.ToString();
            }

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.SelectedPath.Contains(Constants.Log4OM2ApplicationPath) && !ProgramStorage.IsPortable)
                {
                    MessageBox.Show(
                        "SD backup folder can't be inside Log4OM2 folder, please select a different location", "Attention",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Either clash, with the main backup box or with the default backup folder, shows
                // the same message and keeps the old value.
                if ((!string.IsNullOrEmpty(backupFolderBox.Text) && dialog.SelectedPath.TrimEnd('\\') == backupFolderBox.Text.TrimEnd('\\'))
                    || dialog.SelectedPath.TrimEnd('\\') == Constants.Log4OM2BackupFolder)
                {
                    MessageBox.Show(
                        "SD backup folder can't be the same of Backup folder, please select a different location",
                        "Attention", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                backupFolderAlternateBox.Text = dialog.SelectedPath.TrimEnd('\\') + "\\";
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }

    /// <summary>
    /// The rotation count can be edited only while alternate rotation is checked.
    /// </summary>
    private void BackupRotationAlternateEnabledBox_CheckedChanged(object sender, EventArgs e)
    {
        backupRotationAlternateCountBox.Enabled = backupRotationAlternateEnabledBox.Checked;
    }

    /// <summary>
    /// An empty box makes the browse dialog fall back to its default start path next time.
    /// </summary>
    private void ClearBackupFolderButton_Click(object sender, EventArgs e)
    {
        backupFolderBox.Text = string.Empty;
    }

    private void ClearBackupFolderAlternateButton_Click(object sender, EventArgs e)
    {
        backupFolderAlternateBox.Text = string.Empty;
    }

    /// <summary>
    /// The message appears each time the box is unchecked. Checking it shows nothing.
    /// </summary>
    private void BackupOnClosureBox_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (!backupOnClosureBox.Checked)
            {
                MessageBox.Show("WARNING: downloading Country File may freeze the program for a few seconds",
                    "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }

    /// <summary>
    /// The alternate backup's native, rotation and zip options follow the enabled box. The rotation
    /// count box is not changed here; it follows its own checkbox.
    /// </summary>
    private void BackupAlternateEnabledBox_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            nativeAlternateBackupBox.Enabled = backupAlternateEnabledBox.Checked;
            backupRotationAlternateEnabledBox.Enabled = backupAlternateEnabledBox.Checked;
            zipAlternateBackupBox.Enabled = backupAlternateEnabledBox.Checked;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }

    /// <summary>
    /// Each colour button's Tag holds a label tag plus a _fore or _back suffix. The matching Label
    /// in the group box is found by stripping the suffix, so a button tagged X_back edits the label
    /// tagged X.
    /// </summary>
    private void ClusterColorButton_Click(object sender, EventArgs e)
    {
        try
        {
            string tag = ((Button)sender).Tag.ToString();
            // Any tag that does not end in _fore is treated as a back-colour button.
            string suffix = tag.EndsWith("_fore") ? "_fore" : "_back";
            Color currentColor = new Color();
            Control targetControl = null;

            foreach (Control control in clusterColorsGroupBox.Controls)
            {
                // Controls without a tag are skipped, and the loop stops at the first matching
                // Label.
                if (control.Tag != null)
                {
                    if (control.GetType() == typeof(Label) &&
                        control.Tag.ToString() == tag.Replace("_back", string.Empty).Replace("_fore", string.Empty))
                    {
                        switch (suffix)
                        {
                            case "_fore":
                                currentColor = control.ForeColor;
                                break;
                            case "_back":
                                // A white background is offered to the dialog as Transparent.
                                if (control.BackColor == Color.White)
                                {
                                    currentColor = Color.Transparent;
                                }
                                else
                                {
                                    currentColor = control.BackColor;
                                }
                                break;
                        }

                        targetControl = control;
                        break;
                    }
                }
            }

            // If no label matched, no dialog opens and nothing changes.
            if (targetControl != null)
            {
                var colorDialog = new ColorDialog();
                colorDialog.AllowFullOpen = true;
                colorDialog.Color = currentColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    switch (suffix)
                    {
                        case "_fore":
                            targetControl.ForeColor = colorDialog.Color;
                            break;
                        case "_back":
                            // Picking white for a background stores Transparent instead. ToArgb
                            // compares the raw colour values, so a custom white of RGB 255,255,255
                            // matches as well as the named colour.
                            if (colorDialog.Color.ToArgb() == Color.White.ToArgb())
                            {
                                colorDialog.Color = Color.Transparent;
                            }

                            targetControl.BackColor = colorDialog.Color;
                            break;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }

    /// <summary>
    /// Writes a log entry first, then restores the defaults through ResetClusterColors.
    /// </summary>
    private void ResetClusterColorsButton_Click(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write("Resetting cluster colors", LogWriter.Level.Default, false, string.Empty);
            ResetClusterColors();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }

    /// <summary>
    /// Copies the fore and back colour pairs from the configuration onto the eleven sample labels.
    /// These are the same labels the colour buttons edit.
    /// </summary>
    private void ApplyClusterColors(ClusterConfiguration configuration)
    {
        try
        {
            countryNotWorkedLabel.ForeColor = configuration.CountryNotWorkedFore;
            countryNotWorkedLabel.BackColor = configuration.CountryNotWorkedBack;
            countryNotWorkedBmLabel.ForeColor = configuration.CountryNotWorkedBmFore;
            countryNotWorkedBmLabel.BackColor = configuration.CountryNotWorkedBmBack;
            countryWorkedLabel.ForeColor = configuration.CountryWorkedFore;
            countryWorkedLabel.BackColor = configuration.CountryWorkedBack;
            stationNotWorkedLabel.ForeColor = configuration.StationNotWorkedFore;
            stationNotWorkedLabel.BackColor = configuration.StationNotWorkedBack;
            stationWorkedLabel.ForeColor = configuration.StationWorkedFore;
            stationWorkedLabel.BackColor = configuration.StationWorkedBack;
            stationWorkedSbLabel.ForeColor = configuration.StationWorkedSbFore;
            stationWorkedSbLabel.BackColor = configuration.StationWorkedSbBack;
            stationWorkedSmLabel.ForeColor = configuration.StationWorkedSmFore;
            stationWorkedSmLabel.BackColor = configuration.StationWorkedSmBack;
            stationWorkedSbmLabel.ForeColor = configuration.StationWorkedSbmFore;
            stationWorkedSbmLabel.BackColor = configuration.StationWorkedSbmBack;
            stationWorkedStLabel.ForeColor = configuration.StationWorkedStFore;
            stationWorkedStLabel.BackColor = configuration.StationWorkedStBack;
            stationWorkedSbtLabel.ForeColor = configuration.StationWorkedSbtFore;
            stationWorkedSbtLabel.BackColor = configuration.StationWorkedSbtBack;
            highlightLabel.ForeColor = configuration.HighlightFore;
            highlightLabel.BackColor = configuration.HighlightBack;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }

    /// <summary>
    /// The reset colours are whatever a newly constructed ClusterConfiguration starts with.
    /// </summary>
    private void ResetClusterColors()
    {
        try
        {
            ApplyClusterColors(new ClusterConfiguration());
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }

    /// <summary>
    /// Any failure in the scheme editor only reaches the file log.
    /// </summary>
    private void ApplyDefaultColorSchemeButton_Click(object sender, EventArgs e)
    {
        try
        {
            ColorSchemeEditor.ApplyDefault();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }
    /// <summary>
    /// Display the database configuration control
    /// </summary>
    /// <param name="sender">Source object</param>
    private void DatabaseTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A blank combo text leaves the current panel untouched.
        if (string.IsNullOrWhiteSpace(databaseTypeCombo.Text))
        {
            return;
        }

        try
        {
             // Removes the old control from the panel before it is replaced.
             databaseConfigPanel.Controls.Clear();

             // Databse control event handlers
             if (databaseConnectionControl != null)
             {
                 // Unsubscribes from the previous control so that, once replaced, its events no
                 // longer call this form's handlers.
                 databaseConnectionControl.CheckConnectionEvent -= CheckDatabaseSettings;
                 databaseConnectionControl.SwitchEvent -= DatabaseConnectionControl_Switch;
                 databaseConnectionControl.DeployEvent -= DatabaseConnectionControl_Deploy;
                 databaseConnectionControl = null;
             }

             // Enum.Parse throws for text that is not a DatabaseTypeEnum name. That exception
             // lands in the outer catch and is only logged, leaving the panel empty.
             switch ((DatabaseTypeEnum) Enum.Parse(typeof(DatabaseTypeEnum), databaseTypeCombo.Text))
             {
                 case DatabaseTypeEnum.SQLite:
                     databaseConnectionControl = new SQLiteConnectionControl();
                     break;
                 case DatabaseTypeEnum.MySql:
                     databaseConnectionControl = new MySqlConnectionControl();
                     break;
                 case DatabaseTypeEnum.MariaDb:
                     databaseConnectionControl = new MariaDbConnectionControl();
                     break;
                 // Any other enum value leaves no control, which leads to the throw below.
                 default:
                     databaseConnectionControl = null;
                     break;
             }

             if (databaseConnectionControl != null)
             {
                 databaseConnectionControl.CheckConnectionEvent += CheckDatabaseSettings;
                 databaseConnectionControl.SwitchEvent += DatabaseConnectionControl_Switch;
                 databaseConnectionControl.DeployEvent += DatabaseConnectionControl_Deploy;

                 // Loading the saved configuration has its own catch, so a failure to read the
                 // user config still lets the control be shown, just unfilled.
                 try
                 {
                     databaseConnectionControl.SetConfig(
                         ProgramStorage.ProgramConfig.UserConfigs.Get(configurationGuid).DbConfiguration);
                 }
                 catch (Exception ex)
                 {
                     LogWriter.Write(ex, LogWriter.LogTarget.FILE);
                 }

                 // The cast requires the connection control to be a UserControl.
                 databaseConfigPanel.Controls.Add((UserControl)databaseConnectionControl);
             }
             else
             {
                 // Thrown only to be caught and logged by the outer handler.
                 throw new Exception("No configuration panel founds for: " + databaseTypeCombo.Text);
             }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }

    /// <summary>
    /// Handles the control's deploy request. A non-portable install with a database path under the
    /// application or config folder gets a warning it can cancel. On success the deploy is reported
    /// and reference data is flagged as changed.
    /// </summary>
    private void DatabaseConnectionControl_Deploy(object sender, DatabaseConfiguration configuration)
    {
        try
        {
            if (!ProgramStorage.IsPortable && !string.IsNullOrEmpty(configuration.Path))
            {
                    // Appending a backslash makes GetDirectoryName return the path itself rather
                    // than its parent, so C:\Data\Db yields C:\Data\Db. The prefix test is
                    // case-sensitive.
                    if (System.IO.Path.GetDirectoryName(configuration.Path + "\\").StartsWith(Constants.Log4OM2ApplicationPath) ||
                        System.IO.Path.GetDirectoryName(configuration.Path + "\\").StartsWith(Constants.Log4OM2ConfigFolder))
                    {
                        var result = MessageBox.Show(
                        $"Your database path is inside Log4OM2 folder. Be aware that you will not be able to upgrade application in the future.\r\n\r\nDo you want proceed anyway?",
                        "Attention",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                    // Any answer other than OK abandons the deploy.
                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            if (DatabaseManagement.DeployDatabase(configuration))
            {
                MessageBox.Show(
                    "Database successfully deployed\r\n\r\nSoftware will be restarted to apply", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Signals that reference data changed. The message above has already told the user
                // that a restart follows.
                ProgramStorage.DataChanged(DataChangedEnum.REFERENCE, true);
            }
            else
            {
                MessageBox.Show("Unable to deploy database", "Attention", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.FILE);
        }
    }

    /// <summary>
    /// Handles the switch request. Only a configuration marked Valid is tested. If the test fails,
    /// or the data is not valid, the active connection is cleared after the error message.
    /// </summary>
    private void DatabaseConnectionControl_Switch(object sender, DatabaseConfiguration configuration)
    {
       if (configuration.Valid)
        {
            if (DatabaseManagement.TestConnection(configuration))
            {
                // Success is only reported: this handler neither stores the configuration nor
                // restarts.
                MessageBox.Show("Database exists\r\n\r\nSoftware will be restarted to apply", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Database not exists\r\nIf you need to create, press Create/Upgrade", "Attention",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                DatabaseManagement.ClearConnection();
            }
        }
        else
        {
            MessageBox.Show("Database Settings are not valid. Please review your Data", "Attention",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            DatabaseManagement.ClearConnection();
        }
    }
}
