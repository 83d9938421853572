/*
 * Handles part of a settings form. It validates and fills in single controls, sets numeric
 * controls from preset and default buttons, picks files and folders, and converts between the
 * webpage export controls and a WebpageConfigurations collection. LoadConfiguration first blanks
 * the export controls through ClearForm2, then copies the single stored entry back into them and
 * into the field picker. BuildConfiguration goes the other way and wraps the current control
 * values in a one-item collection. Each event handler catches and logs its own exceptions rather
 * than passing them on.
 */
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

public sealed partial class SettingsForm : NORDABEXFormBase
{
    private void FillTempFolderIfEmpty(object sender, CancelEventArgs e)
    {
        try
        {
            // Whitespace-only text counts as empty and is replaced. The handler never sets
            // e.Cancel, so it only fills in a value and never blocks leaving the control.
            if (dje_zUFYE8NWJ2CQ9AKCK44X2R_ejd.Checked && string.IsNullOrWhiteSpace(dje_z53EP5769RB5G8ASEH8PUS_ejd.Text))
            {
                dje_z53EP5769RB5G8ASEH8PUS_ejd.Text = Constants.Log4OM2TempFolder;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ValidateDataSource(object sender, CancelEventArgs e)
    {
        try
        {
            // A data source is required only when the checkbox is ticked or an alternate path is
            // typed. With both unset, the combo may stay blank and any earlier error is cleared
            // below.
            if (dje_zUFYE8NWJ2CQ9AKCK44X2R_ejd.Checked || !string.IsNullOrWhiteSpace(alternatePathBox.Text))
            {
                if (string.IsNullOrWhiteSpace(dataSourceCombo.Text))
                {
                    validationErrors.SetError(dataSourceCombo, StringLookup.GetString(-1050703933));

                    // Each tab control is passed to dje_zRQZFZDKE_ejd with its own looked-up
                    // string, after the error marker is set on the combo.
                    dje_zRQZFZDKE_ejd(configTabs, StringLookup.GetString(-1050705887));
                    dje_zRQZFZDKE_ejd(innerTabs, StringLookup.GetString(-1050704704));

                    // Cancelling the event and returning early skips the error-clearing line
                    // below, so the marker stays until a later pass finds the input valid.
                    e.Cancel = true;
                    return;
                }
            }

            validationErrors.SetError(dataSourceCombo, null);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ApplyPresetFromTag(object sender, EventArgs e)
    {
        try
        {
            // The cast throws if the sender is not a Button, and that exception is caught and
            // logged. A non-string or unmatched tag changes nothing.
            if (((Button)sender).Tag is string tag)
            {
                // Each branch sets a pair of values. For example, a tag equal to the first
                // looked-up string gives 20 and 2500. Two different tags share the 3000 limit but
                // differ in the first value (7 and 9). If the second assignment throws, the first
                // value has already been applied.
                if (tag == StringLookup.GetString(-1050704278))
                {
                    dje_z5Y6KFR25WSHLEE9QQH7K93QWS4PQ_ejd.Value = 20;
                    presetLimitSpin.Value = 2500;
                }
                else if (tag == StringLookup.GetString(-1050704312))
                {
                    dje_z5Y6KFR25WSHLEE9QQH7K93QWS4PQ_ejd.Value = 10;
                    presetLimitSpin.Value = 400;
                }
                else if (tag == StringLookup.GetString(-1050695416))
                {
                    dje_z5Y6KFR25WSHLEE9QQH7K93QWS4PQ_ejd.Value = 12;
                    presetLimitSpin.Value = 250;
                }
                else if (tag == StringLookup.GetString(-1050704331))
                {
                    dje_z5Y6KFR25WSHLEE9QQH7K93QWS4PQ_ejd.Value = 13;
                    presetLimitSpin.Value = 50;
                }
                else if (tag == StringLookup.GetString(-1050704284))
                {
                    dje_z5Y6KFR25WSHLEE9QQH7K93QWS4PQ_ejd.Value = 7;
                    presetLimitSpin.Value = 3000;
                }
                else if (tag == StringLookup.GetString(-1050704290))
                {
                    dje_z5Y6KFR25WSHLEE9QQH7K93QWS4PQ_ejd.Value = 9;
                    presetLimitSpin.Value = 3000;
                }
                else if (tag == StringLookup.GetString(-1050704317))
                {
                    dje_z5Y6KFR25WSHLEE9QQH7K93QWS4PQ_ejd.Value = 22;
                    presetLimitSpin.Value = 6000;
                }
                else if (tag == StringLookup.GetString(-1050704326))
                {
                    dje_z5Y6KFR25WSHLEE9QQH7K93QWS4PQ_ejd.Value = 20;
                    presetLimitSpin.Value = 3000;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void SetDefaultValues(object sender, EventArgs e)
    {
        try
        {
            // The pair 32 and 2500 matches none of the preset branches above. If any assignment
            // throws, every later control keeps its old value.
            dje_z5Y6KFR25WSHLEE9QQH7K93QWS4PQ_ejd.Value = 32;
            presetLimitSpin.Value = 2500;
            presetRetrySpin.Value = 6;
            noiseEnvironmentCombo.SelectedItem = NORDABEX.BE.VOACAP.NoiseEnvironmentEnum.Residential;
            modeCombo.SelectedIndex = 0;
            bandCombo.SelectedIndex = 0;
            pathCountSpin.Value = 2;
            hopCountSpin.Value = 2;
            autoDetectCheck.Checked = false;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void BrowseSourceFile(object sender, EventArgs e)
    {
        try
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = StringLookup.GetString(-1050704218);

            // Cancelling the dialog leaves the current path unchanged.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                sourceFileBox.Text = ofd.FileName;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void LoadDefaultSourceFile(object sender, EventArgs e)
    {
        try
        {
            // The file name comes from the string table and is joined to the configuration folder.
            // If no such file exists, the text box keeps whatever it held before.
            var sourceFilePath = Path.Combine(Constants.Log4OM2ConfigFolder, StringLookup.GetString(-1050703383));

            if (File.Exists(sourceFilePath))
            {
                sourceFileBox.Text = sourceFilePath;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void BrowseOutputFolder(object sender, EventArgs e)
    {
        try
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                outputFolderBox.Text = fbd.SelectedPath;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Cleans all controls
    /// </summary>
    public void ClearForm2()
    {
        // This method has no try/catch, so a failing assignment goes to the caller.
        // LoadConfiguration calls it inside its own try. The FTP radio is set and the other option
        // cleared, the same pairing LoadConfiguration applies when UseSFTP is false. The field
        // picker is not touched here.
        enabledCheck.Checked = false;
        exportCsvCheck.Checked = false;
        sourceFileBox.Text = string.Empty;
        outputFolderBox.Text = string.Empty;
        outputFileNameBox.Text = string.Empty;
        refreshIntervalSpin.Value = 300;
        exportRangeSpin.Value = 100;
        enableFtpCheck.Checked = false;
        ftpRadio.Checked = true;
        dje_z9XWWFYJDBSLBC2K7MPAJXNCK4UHA_ejd.Checked = false;
        localFtpCheck.Checked = false;
        ftpServerBox.Text = string.Empty;
        ftpPortSpin.Value = 21;
        remoteFolderBox.Text = string.Empty;
        remoteFileNameBox.Text = string.Empty;
        ftpUserBox.Text = string.Empty;
        ftpPasswordBox.Text = string.Empty;
        noTimeDisplayCheck.Checked = false;
    }

    private void LoadFieldPicker(List<string> lstRight)
    {
        try
        {
            // The left list holds every property name that GetProperties returns for QSO, in that
            // order. The right list is the caller's saved selection. Passing null as the third
            // argument leaves that parameter unset.
            List<System.Reflection.PropertyInfo> qsoFields = new NORDABEX.BE.Contact.QSO().GetProperties<NORDABEX.BE.Contact.QSO>();
            List<string> lstLeft = new List<string>();

            foreach (System.Reflection.PropertyInfo item in qsoFields)
            {
                lstLeft.Add(item.Name);
            }

            fieldPicker.SetValues(lstLeft, lstRight, null);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private List<string> GetSelectedFields()
    {
        try
        {
            // The cast throws if any item is not a string. The catch then returns an empty list,
            // so callers always get a list and never null.
            return fieldPicker.RightListBox.Items.Cast<string>().ToList();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
            return new List<string>();
        }
    }

    /// <summary>
    /// Reads current configuration (in gui)
    /// </summary>
    public WebpageConfigurations BuildConfiguration()
    {
        // The collection is created outside the try, so a failure while reading controls returns
        // it empty instead of throwing. Callers therefore get either zero or one entry.
        WebpageConfigurations config = new WebpageConfigurations();

        try
        {
            // A new Guid is generated on every call, so building twice from an unchanged form
            // gives entries with different ids. Only the source file, output file name, remote
            // file name and user name are trimmed. Folder, server and password text are stored
            // exactly as typed.
            WebpageConfiguration export = new WebpageConfiguration
            {
                WebpageId = Guid.NewGuid(),
                Enabled = enabledCheck.Checked,
                ExportAsCSV = exportCsvCheck.Checked,
                SourceFile = sourceFileBox.Text.Trim(),
                OutputFolder = outputFolderBox.Text,
                OutputFileName = outputFileNameBox.Text.Trim(),
                RefreshInterval = (int)refreshIntervalSpin.Value,
                ExportRange = (int)exportRangeSpin.Value,
                EnableFtp = enableFtpCheck.Checked,
                UseSFTP = dje_z9XWWFYJDBSLBC2K7MPAJXNCK4UHA_ejd.Checked,
                LocalFtp = localFtpCheck.Checked,
                FtpServer = ftpServerBox.Text,
                FtpPort = (int)ftpPortSpin.Value,
                RemoteFolder = remoteFolderBox.Text,
                RemoteFileName = remoteFileNameBox.Text.Trim(),
                FtpUserName = ftpUserBox.Text.Trim(),
                FtpPassword = ftpPasswordBox.Text,
                NoTimeDisplay = noTimeDisplayCheck.Checked,
                ExportFields = GetSelectedFields()
            };
            config.Add(export);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }

        return config;
    }

    /// <summary>
    /// Writes configurations to controls
    /// </summary>
    public void LoadConfiguration(WebpageConfigurations oConf)
    {
        try
        {
            // Clearing first means that when the count is anything but one, the form shows blank
            // values rather than leftovers. A null argument throws on Count after the clear; that
            // exception is logged and the form stays blank.
            ClearForm2();

            // Zero or several entries load nothing. In that case the field picker keeps its
            // previous contents, because ClearForm2 does not reset it.
            if (oConf.Count == 1)
            {
                enabledCheck.Checked = oConf[0].Enabled;
                exportCsvCheck.Checked = oConf[0].ExportAsCSV;
                sourceFileBox.Text = oConf[0].SourceFile;
                outputFolderBox.Text = oConf[0].OutputFolder;
                outputFileNameBox.Text = oConf[0].OutputFileName;
                refreshIntervalSpin.Value = oConf[0].RefreshInterval;
                exportRangeSpin.Value = oConf[0].ExportRange;
                enableFtpCheck.Checked = oConf[0].EnableFtp;
                // The radio and the dje_z9XWWFYJDBSLBC2K7MPAJXNCK4UHA_ejd checkbox are set to
                // opposite values of UseSFTP. BuildConfiguration reads UseSFTP back from the
                // checkbox.
                ftpRadio.Checked = !oConf[0].UseSFTP;
                dje_z9XWWFYJDBSLBC2K7MPAJXNCK4UHA_ejd.Checked = oConf[0].UseSFTP;
                localFtpCheck.Checked = oConf[0].LocalFtp;
                ftpServerBox.Text = oConf[0].FtpServer;
                ftpPortSpin.Value = oConf[0].FtpPort;
                remoteFolderBox.Text = oConf[0].RemoteFolder;
                remoteFileNameBox.Text = oConf[0].RemoteFileName;
                ftpUserBox.Text = oConf[0].FtpUserName;
                ftpPasswordBox.Text = oConf[0].FtpPassword;
                noTimeDisplayCheck.Checked = oConf[0].NoTimeDisplay;
                LoadFieldPicker(oConf[0].ExportFields);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
}
