/*
 * Lists the .zip backups found in a chosen folder and restores the selected one into the program's
 * configuration. Every folder button funnels into LoadBackups, which resets the list, the restore
 * button and the shared currentFolder field, then refills them. The list holds only bare file
 * names, so the restore handler rebuilds the full path from currentFolder plus ".zip". Restoring
 * runs in a fixed order: confirm, check the file, load and validate its configuration, write a
 * safety copy of the current configuration, swap the configuration in ProgramStorage, save it,
 * reopen the profile, then close the form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Logger;
using NORDABEX.Storage;
using Microsoft.WindowsAPICodePack.Dialogs;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Controls;
using NORDABEX.BL.INIT;
using NORDABEX.BE.Configuration;

public sealed partial class BackupRestoreForm : NORDABEXFormBase
{
    public BackupRestoreForm()
    {
            InitializeComponent();
    }

    /// <summary>
    /// On opening, the default backup constant is listed whatever folders the active profile
    /// defines.
    /// </summary>
    private void BackupRestoreForm_Load(object sender, EventArgs e)
    {
        try
        {
            this.LoadBackups(Constants.Log4OM2BackupFolder);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void LoadBackups(string folder)
    {
        try
        {
            // The reset comes before the existence check, so a missing folder leaves an empty
            // list, a disabled restore button and a blank path label instead of entries from the
            // previous folder.
            this.currentFolder = string.Empty;
            this.backupsListBox.Items.Clear();
            this.restoreButton.Enabled = false;

            if (!Directory.Exists(folder))
            {
                MessageBox.Show("The backup folder was not found.", "Log4OM 2 - Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.currentFolder = folder;

            // Descending order by full path; since every file is in the same folder this is
            // effectively by name, e.g. "backup_2" comes before "backup_10" because '2' sorts
            // above '1'.
            IOrderedEnumerable<string> backupFiles = Directory.GetFiles(this.currentFolder, "*.zip").ToList().OrderByDescending(file => file);

            foreach (string backupFile in backupFiles)
            {
                // Only the name without extension is stored; restoreButton_Click appends ".zip"
                // again to rebuild the path.
                this.backupsListBox.Items.Add(Path.GetFileNameWithoutExtension(backupFile));
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // Runs on every outcome, so the label always shows currentFolder, which is empty after
            // a missing folder or an early error.
            this.folderPathLabel.Text = this.currentFolder;
        }
    }

    private void standardFolderButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The profile's backup folder is used only when a user is initialized and the setting
            // is not blank; otherwise it falls back to the default constant.
            if ((ProgramStorage.UserInitialized) && (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.BackupFolder)))
            {
                this.LoadBackups(ProgramStorage.RunningConfig.BackupFolder);
            }
            else
            {
                this.LoadBackups(Constants.Log4OM2BackupFolder);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void customFolderButton_Click(object sender, EventArgs e)
    {
        try
        {
            this.LoadBackups(Constants.Log4OM2BackupFolder);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void browseFolderButton_Click(object sender, EventArgs e)
    {
        try
        {
            // The picker starts in the profile's backup folder, or in the default constant when
            // that setting is null or empty.
            CommonOpenFileDialog folderDialog = new CommonOpenFileDialog
            {
                InitialDirectory = string.IsNullOrEmpty(ProgramStorage.RunningConfig.BackupFolder) ? Constants.Log4OM2BackupFolder : ProgramStorage.RunningConfig.BackupFolder,
                IsFolderPicker = true
            };

            // A cancelled dialog leaves the current list and folder untouched.
            if (folderDialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                this.LoadBackups(folderDialog.FileName);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void alternateFolderButton_Click(object sender, EventArgs e)
    {
        try
        {
            // Unlike the standard button, there is no fallback folder here; the user only gets a
            // warning.
            if ((ProgramStorage.UserInitialized) && (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.BackupFolderAlternate)))
            {
                this.LoadBackups(ProgramStorage.RunningConfig.BackupFolderAlternate);
            }
            else
            {
                MessageBox.Show("There is no alternate backup folder in the selected profile.", "Log4OM 2 - Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void restoreButton_Click(object sender, EventArgs e)
    {
        // Declining returns before the try block, so nothing is logged.
        if (MessageBox.Show("This operation will restore log4OM Classic backup and profiles to selection and then close the program. You will need to manually restart after the process is finished", "Log4OM 2 - Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
        {
            return;
        }

        try
        {
            if (this.backupsListBox.SelectedItems.Count > 0)
            {
                // For example, a currentFolder of "folder" and a selected item "x" give
                // "folder\x.zip".
                string backupPath = Path.Combine(this.currentFolder, this.backupsListBox.SelectedItems[0] + ".zip");

                // The file may have been removed after the list was loaded.
                if (!File.Exists(backupPath))
                {
                    MessageBox.Show("The selected backup was not found.", "Log4OM 2 - Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                LogWriter.Write("Restore process completed", LogWriter.Level.Info);
                LogWriter.Write("Selected backup: " + backupPath);

                var initialization = new Initialization();
                ProgramConfiguration restoredConfig = initialization.LoadConfig(backupPath);
                // An IsNew configuration must contain at least one user profile; the first profile
                // marked Valid becomes the running configuration, and IsNew is checked again below
                // to decide whether that was enough to continue.
                if (restoredConfig.IsNew)
                {
                    if (restoredConfig.UserConfigs.Count == 0)
                    {
                        MessageBox.Show("The selected log4OM Classic backup does not contains any valid user profile, it cannot be used in log4OM 2.", "Log4OM 2 - Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        LogWriter.Write("The selected log4OM Classic backup does not contains any valid user profile, it cannot be used in log4OM 2.");
                        return;
                    }
                    foreach (UserConfiguration userConfig in restoredConfig.UserConfigs)
                    {
                        if (userConfig.Valid)
                        {
                            restoredConfig.RunningConfigurationId = userConfig.ConfigurationId;
                            MessageBox.Show("The selected backup does not contain log4OM 2 backups, only configurations will be restored.", "Log4OM 2 - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            LogWriter.Write("The selected backup does not contain log4OM 2 backups, only configurations will be restored.");
                            break;
                        }
                    }

                    if (restoredConfig.IsNew)
                    {
                        MessageBox.Show("The selected backup from log4OM Classic does not contain any valid database configuration, the backup process cannot be completed.", "Log4OM 2 - Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        LogWriter.Write("The selected backup from log4OM Classic does not contain any valid database configuration, the backup process cannot be completed.");
                        return;
                    }
                }

                // Before anything is replaced, the current ProgramConfig is saved as a JSON file
                // in the default backup folder, named with the UTC time to the minute.
                var safetyBackupFile = FwFile.ComposeFilename("LOG4OM2_CONFIG_BACKUP_PRE_3RD_PARTY_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmm") + ".json", ActionEnum.Overwrite, false, Constants.Log4OM2BackupFolder, string.Empty);
                initialization.SaveSafeConfig(ProgramStorage.ProgramConfig, safetyBackupFile, false);
                LogWriter.Write("3rd party backup file has been created: " + safetyBackupFile);
                // The safety file's path is also put on the clipboard so the user can keep it.
                Clipboard.SetText(safetyBackupFile);
                MessageBox.Show("Restore will now close this program, you will need to close and open again it to use the data.\nlog4OM 2 has created a backup file of your previous configuration in:\n" + safetyBackupFile + "\nThis path has been stored in the clipboard, you can paste and store it somewhere safe if you wish to.", "Log4OM 2 - Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // ProgramStorage receives the result of Clone, while the restored object itself is
                // what gets saved.
                ProgramStorage.ProgramConfig = (ProgramConfiguration)restoredConfig.Clone();
                initialization.SaveConfig(restoredConfig);
                LogWriter.Write("Configuration has been updated");

                // Taken from the newly assigned ProgramConfig so the running configuration matches
                // the restored one.
                ProgramStorage.RunningConfig = ProgramStorage.ProgramConfig.RunningConfiguration;

                initialization.OpenUserProfileAsync(true, true);
                LogWriter.Write("Profiles have been restored");

                this.Close();
            }
        }
        catch (Exception ex)
        {
            // On failure the form stays open and the error is written to the log.
            LogWriter.Write("The restore failed", LogWriter.Level.Info);
            LogWriter.Write(ex);
        }
        finally
        {
            LogWriter.Write("Restore process completed", LogWriter.Level.Info);
        }
    }

    private void backupsListBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // SelectedIndex is -1 when nothing is selected, which keeps restore disabled until the
            // user picks an entry.
            this.restoreButton.Enabled = this.backupsListBox.SelectedIndex != -1;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
}
