/*
 * Handles the keyer, rotator and macro parts of this settings form. Rotator commands are dropped
 * unless the outbound UDP service flag is set. The selected keyer type decides which tabs and
 * controls are shown. Speed, echo and status events from KeyerManagementHub are marshalled onto
 * the form's thread; StartKeyer subscribes those handlers and StopKeyer removes them, so the two
 * work as a pair. Twelve numbered command and memo text boxes, found by a name prefix plus the
 * slot index, form a macro table. That table is loaded from and saved to a line-based file, and
 * its path is kept in the running config so it can be reopened without a dialog.
 */
using NORDABEX.BL;
using NORDABEX.BL.KeyerEngine;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.MapControl;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public sealed partial class KeyerSettingsForm : NORDABEXFormBase
{

    #region Rotator functions

    /// <summary>
    /// Rotator management
    /// </summary>
    private void HandleRotatorCommand(string command)
    {
        try
        {
            // While the outbound UDP service is disabled, every rotator command is ignored and
            // nothing reaches RotatorManagement.
            if (ProgramStorage.UDPOutboundserviceEnabled == false)
                return;

            // The command is compared with four resource strings in turn. The first two send the
            // map's ShortPath or LongPath value, with -1 in the direction slot plus the current
            // callsign and distance; the other two stop or park the rotator.
            if (command == ResourceStrings.GetString(1581424384))
                RotatorManagement.SendRotationMessage(mapControl.ShortPath, -1, dataBinder.GetCallsign(), dataBinder.GetDistance());
            else if (command == ResourceStrings.GetString(1581424392))
                RotatorManagement.SendRotationMessage(mapControl.LongPath, -1, dataBinder.GetCallsign(), dataBinder.GetDistance());
            else if (command == ResourceStrings.GetString(1581424400))
                RotatorManagement.StopRotator();
            else if (command == ResourceStrings.GetString(1581424421))
                RotatorManagement.ParkRotator();
            else
            {
                // manual direction
                int direction;
                // Any other text is read as an integer. The map-path slot gets -1, the parsed
                // value goes in the direction slot, and the callsign and distance are empty and
                // zero: "270" sends (-1, 270, "", 0). Text that does not parse, such as "abc" or
                // an empty string, is ignored without a message.
                if (int.TryParse(command, out direction))
                    RotatorManagement.SendRotationMessage(-1, direction, string.Empty, 0);
            }
        }
        catch (Exception ex)
        {
            // Failures are logged and swallowed, so the caller never sees an exception from a
            // rotator command.
            LogWriter.Write(ex);
        }
    }

    #endregion

    #region Keyer events

    /// <summary>
    /// The label shows the passed software value, but the layout is chosen from
    /// KeyerManagementHub.KeyerSoftware, so the hub must already hold the new type when this runs.
    /// </summary>
    private void ApplyKeyerSoftware(object sender, KeyerSoftwareEnum software)
    {
        try
        {
            // Both settings-updated handlers are detached first, so only the case chosen below
            // re-attaches one. Without this, switching types back and forth would stack duplicate
            // subscriptions and run a handler several times per update.
            dje_zGRCVKUP7NQENKQJJX7HKDAD24S7A_ejd.WinkeyerSettingsUpdatedEvent -= this.UpdateEchoVisibility;
            serialKeyerSettings.SerialKeyerSettingsUpdatedEvent -= this.ReloadKeyerSettings;

            dje_z43REPALYHV4JJA7PADEUD_ejd.Text = software.ToString();
            switch (KeyerManagementHub.KeyerSoftware)
            {

                // WK2K20 adds the winkeyer tab only if it is absent, because adding it twice would
                // duplicate the page. It hides the generic keyer tab, shows all the speed, rate,
                // power and echo controls, and listens for winkeyer setting changes.
                case KeyerSoftwareEnum.WK2K20:
                    if (!mainTabs.TabPages.Contains(winkeyerTab))
                        mainTabs.TabPages.Add(winkeyerTab);
                    mainTabs.TabPages.Remove(keyerTabPage);
                    dje_zHLR9QVC2SLPHMNF7BYUND_ejd.Visible = true;
                    maxWpmUpDown.Visible = true;
                    rateLabel.Visible = true;
                    powerLabel.Visible = true;
                    echoLabel.Visible = true;
                    callsignTextBox2.Visible = true;
                    dje_zGRCVKUP7NQENKQJJX7HKDAD24S7A_ejd.WinkeyerSettingsUpdatedEvent += this.UpdateEchoVisibility;
                    break;
                // BGRSCK removes both tabs and hides the same controls. The max WPM box is set to
                // its maximum before it is hidden.
                case KeyerSoftwareEnum.BGRSCK:
                    mainTabs.TabPages.Remove(winkeyerTab);
                    mainTabs.TabPages.Remove(keyerTabPage);
                    dje_zHLR9QVC2SLPHMNF7BYUND_ejd.Visible = false;
                    maxWpmUpDown.Value = maxWpmUpDown.Maximum;
                    maxWpmUpDown.Visible = false;
                    rateLabel.Visible = false;
                    powerLabel.Visible = false;
                    echoLabel.Visible = false;
                    callsignTextBox2.Visible = false;
                    break;
                // SMT8 mirrors WK2K20 with the other tab, but it hides echo and the second
                // callsign box and listens for serial keyer updates instead. Any type matching no
                // case, such as NONE, leaves the tabs and visibility as they were, with both
                // handlers detached.
                case KeyerSoftwareEnum.SMT8:
                    if (!mainTabs.TabPages.Contains(keyerTabPage))
                        mainTabs.TabPages.Add(keyerTabPage);
                    mainTabs.TabPages.Remove(winkeyerTab);
                    dje_zHLR9QVC2SLPHMNF7BYUND_ejd.Visible = true;
                    maxWpmUpDown.Visible = true;
                    rateLabel.Visible = true;
                    powerLabel.Visible = true;
                    echoLabel.Visible = false;
                    callsignTextBox2.Visible = false;
                    serialKeyerSettings.SerialKeyerSettingsUpdatedEvent += this.ReloadKeyerSettings;
                    break;
            }
            UpdateKeyerControls();
            // These four controls are enabled for every keyer type except NONE.
            okButton.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.NONE;
            dje_zGARVY5Y3TCR22AA_ejd.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.NONE;
            qsoExportButton.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.NONE;
            dje_zALYW7SRCWCG4LT2_ejd.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.NONE;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnEchoBufferRaised(object sender, EventArgs e)
    {
        // Invoke runs ShowEchoBuffer on the thread that owns the form and blocks the raising
        // thread until it returns.
        Invoke(new EventHandler(ShowEchoBuffer));
    }

    private void OnSpeedPotUpdated(object sender, int potValue)
    {
        Invoke(new EventHandler((s, args) =>
        {
            // The pot value is clamped into the box's range. If the box ranges from 5 to 50, a pot
            // value of 60 shows 50 and a value of 2 shows 5.
            maxWpmUpDown.Value = Math.Min(Math.Max(potValue, maxWpmUpDown.Minimum), maxWpmUpDown.Maximum);
            // The speed is pushed to both settings objects only when the clamped value differs
            // from the hub's speed and the binder is not mid-update. The binder's events are
            // turned off for the two writes.
            if (maxWpmUpDown.Value != KeyerManagementHub.KeyerSpeed && !dataBinder.IsUpdating())
            {
                dataBinder.EventsEnabled = false;
                serialKeyerSettings.KeyerSpeed = Convert.ToInt32(maxWpmUpDown.Value);
                // Convert.ToByte throws OverflowException above 255, so the box maximum has to
                // stay within byte range.
                dje_zGRCVKUP7NQENKQJJX7HKDAD24S7A_ejd.WinkeyerSpeed = Convert.ToByte(maxWpmUpDown.Value);
                dataBinder.EventsEnabled = true;
            }
        }));
    }

    private void OnKeyerStatusChanged(object sender, KeyerStatusEnum status)
    {
        Invoke(new EventHandler((s, args) =>
        {
            // Connected turns the indicator green and enables the dje_zALYW7SRCWCG4LT2_ejd
            // control; every other status resets the colour and disables it.
            dje_zGRUN2F37P24MMAZ_ejd.BackColor = status == KeyerStatusEnum.Connected ? Color.Green : SystemColors.Control;
            dje_zALYW7SRCWCG4LT2_ejd.Enabled = status == KeyerStatusEnum.Connected;

            // Only Error gives the red label. Any other status, including PortClosed or Ready,
            // shows the dark green texts.
            if (status == KeyerStatusEnum.Error)
            {
                keyerStatusLabel.BackColor = Color.Red;
                keyerStatusLabel.ForeColor = Color.White;
                keyerStatusLabel.Text = ResourceStrings.GetString(1581421517);
                connectionLabel.Text = ResourceStrings.GetString(1581421547);
            }
            else
            {
                keyerStatusLabel.BackColor = Color.DarkGreen;
                keyerStatusLabel.ForeColor = Color.White;
                keyerStatusLabel.Text = ResourceStrings.GetString(1581424430);
                connectionLabel.Text = ResourceStrings.GetString(1581420696);
            }
        }));
    }
    /// <summary>
    /// As async void, this method cannot be awaited by its caller; exceptions thrown after an await
    /// are still caught by the try below.
    /// </summary>
    private async void ApplyConnectionStateAsync(bool useContestParameters)
    {
        try
        {
            // When false, the method does nothing.
            if (useContestParameters)
            {
                // The status is worked out from the engine state: a stopped engine gives
                // PortClosed, a running DUMMY keyer gives Ready, and any other running keyer gives
                // Connected.
                KeyerManagementHub.KeyerStatus = ProgramStorage.KeyerEngineRunning
                                                    ? (ProgramStorage.RunningConfig.KeyerSoftware == KeyerSoftwareEnum.DUMMY
                                                        ? KeyerStatusEnum.Ready
                                                        : KeyerStatusEnum.Connected)
                                                    : KeyerStatusEnum.PortClosed;

                // Parameters are read back only while one of the two keyer tabs is selected.
                // WK2K20 and WK1 share one fetch, SMT8 uses the serial fetch, and other types
                // fetch nothing.
                if (dataBinder.GetSelectedTab() == Tabs.KyerG || dataBinder.GetSelectedTab() == Tabs.KeyerO)
                {
                    switch (ProgramStorage.RunningConfig.KeyerSoftware)
                    {
                        case KeyerSoftwareEnum.WK2K20:
                        case KeyerSoftwareEnum.WK1:
                            await KeyerManagementHub.GetParameters();
                            break;
                        case KeyerSoftwareEnum.SMT8:
                            await KeyerManagementHub.GetSerialKeyerParameters();
                            break;
                        default:
                            break;
                    }
                }

            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// This applies the same colours and texts as OnKeyerStatusChanged, driven by a boolean. It
    /// runs directly on the raising thread without Invoke, so it has to be raised on the form's
    /// thread.
    /// </summary>
    private void UpdateConnectionState(object sender, bool connected)
    {
        try
        {
            dje_zGRUN2F37P24MMAZ_ejd.BackColor = connected ? Color.Green : SystemColors.Control;
            dje_zALYW7SRCWCG4LT2_ejd.Enabled = connected;

            if (!connected)
            {
                keyerStatusLabel.BackColor = Color.Red;
                keyerStatusLabel.ForeColor = Color.White;
                keyerStatusLabel.Text = ResourceStrings.GetString(1581421517);
                connectionLabel.Text = ResourceStrings.GetString(1581421547);
            }
            else
            {
                keyerStatusLabel.BackColor = Color.DarkGreen;
                keyerStatusLabel.ForeColor = Color.White;
                keyerStatusLabel.Text = ResourceStrings.GetString(1581424430);
                connectionLabel.Text = ResourceStrings.GetString(1581420696);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnDataEntryFocused(object sender, EventArgs e)
    {
        // Each time it gets focus, the binder's data entry is registered in ProgramStorage as the
        // focused one.
        ProgramStorage.SetFocusedDataEntry(dataBinder.DataEntry);
    }

    #endregion

    #region Keyer Methods

    private void StartKeyer()
    {
        try
        {
            LogWriter.Write(ResourceStrings.GetString(1581424446), LogWriter.Level.Verbose);

            // All three handled types open with the same WKConfiguration, and the returned string
            // becomes the status label. Other types open nothing, yet the handlers below are still
            // attached.
            switch (ProgramStorage.RunningConfig.KeyerSoftware)
            {

                case KeyerSoftwareEnum.WK2K20:
                    keyerStatusLabel.Text = KeyerManagementHub.OpenKeyer(ProgramStorage.RunningConfig.WKConfiguration);
                    break;
                case KeyerSoftwareEnum.BGRSCK:
                    keyerStatusLabel.Text = KeyerManagementHub.OpenKeyer(ProgramStorage.RunningConfig.WKConfiguration);
                    break;
                case KeyerSoftwareEnum.SMT8:
                    keyerStatusLabel.Text = KeyerManagementHub.OpenKeyer(ProgramStorage.RunningConfig.WKConfiguration);
                    break;
            }

            // Subscriptions follow OpenKeyer, so if OpenKeyer throws, the catch skips them.
            KeyerManagementHub.SpeedPotUpdatedEvent += OnSpeedPotUpdated;
            KeyerManagementHub.EchoBufferEvent += this.OnEchoBufferRaised;
            KeyerManagementHub.StatusChangeEvent += OnKeyerStatusChanged;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // Focus goes back to the binder whether or not the start succeeded.
            dataBinder.Focus();
        }
    }

    private void StopKeyer()
    {
        try
        {
            LogWriter.Write(ResourceStrings.GetString(1581416656), LogWriter.Level.Verbose);

            // The three removals mirror StartKeyer's subscriptions. Removing a handler that was
            // never added has no effect on the event.
            KeyerManagementHub.CloseKeyer();
            KeyerManagementHub.SpeedPotUpdatedEvent -= OnSpeedPotUpdated;
            KeyerManagementHub.EchoBufferEvent -= this.OnEchoBufferRaised;
            KeyerManagementHub.StatusChangeEvent -= OnKeyerStatusChanged;

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    #endregion

    #region RS-232 macro

    /// <summary>
    /// Load macros from file
    /// </summary>
    private void OpenMacroFile(bool showDialog)
    {
        try
        {
            // With a dialog, the macro folder under the config folder is created if missing so the
            // dialog can open in it. Cancelling the dialog loads nothing.
            if (showDialog)
            {
                // open file manager
                var openDialog = new OpenFileDialog

                {
                    Filter = ResourceStrings.GetString(1581416695),
                    InitialDirectory = Path.Combine(Constants.Log4OM2ConfigFolder, ResourceStrings.GetString(1581416603))
                };
                if (!Directory.Exists(openDialog.InitialDirectory)) Directory.CreateDirectory(openDialog.InitialDirectory);

                // if yes read the file
                if (openDialog.ShowDialog() == DialogResult.OK)
                    LoadMacroFile(openDialog.FileName);

            }
            else
            {
                // no last used file stored: load the default one
                if (ProgramStorage.RunningConfig != null && string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.KeyerLastMacroFile))
                {
                    // When no last file is stored, the default file in the macro folder is loaded
                    // instead.
                    var defaultFile = Path.Combine(Constants.Log4OM2ConfigFolder, ResourceStrings.GetString(1581416603), ResourceStrings.GetString(1581416623));
                    LoadMacroFile(defaultFile);
                    return;
                }
                var lastFile = ProgramStorage.RunningConfig?.KeyerLastMacroFile;
                // File.Exists returns false for a null or missing path, which includes the case
                // where RunningConfig is null. The path is then logged as a warning and cleared,
                // so the next start takes the default-file branch.
                if (File.Exists(lastFile))
                    LoadMacroFile(lastFile);
                else
                {
                    LogWriter.Write(ResourceStrings.GetString(1581416516) + lastFile + ResourceStrings.GetString(1581416534), LogWriter.Level.Warning);
                    if (ProgramStorage.RunningConfig != null) ProgramStorage.RunningConfig.KeyerLastMacroFile = string.Empty;
                }
            }
        }
        catch (Exception ex)
        {
            // LoadMacroFile rethrows its errors, so they end here and are only logged.
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// After user choose the file read it and update the gui
    /// </summary>
    private void LoadMacroFile(string fileName)
    {
        try
        {
            LogWriter.Write(ResourceStrings.GetString(1581416555) + fileName, LogWriter.Level.Verbose);

            // load file from storage
            var lines = FwFile.LoadFileAsList(fileName);
            // All twelve slots are cleared first, so slots beyond the file's last line end up
            // empty. Find searches nested controls, and [0] throws IndexOutOfRangeException if no
            // control has that name.
            for (var index=1;index<=12;index++)
            {
                var commandBox = Controls.Find(ResourceStrings.GetString(1581422071) + index.ToString(), true)[0] as TextBox;
                var memoBox = Controls.Find(ResourceStrings.GetString(1581416464) + index.ToString(), true)[0] as TextBox;
                commandBox.Text = string.Empty;
                memoBox.Text = string.Empty;
            }
            // Line n fills slot n, and lines past the twelfth are ignored.
            for (var index = 1; index <= lines.Count; index++)
            {
                if (index > 12) break;
                
                // find control
                var commandBox = Controls.Find(ResourceStrings.GetString(1581422071) + index.ToString(), true)[0] as TextBox;
                var memoBox = Controls.Find(ResourceStrings.GetString(1581416464) + index.ToString(), true)[0] as TextBox;

                // If either control found is not a TextBox, loading stops early and the file is
                // not recorded as last used.
                if (commandBox == null || memoBox == null) return;

                // Each line is trimmed, upper-cased and split on the separator, with empty pieces
                // dropped. Two pieces fill the command and the memo, and one piece fills only the
                // command. A blank line gives zero pieces and three or more pieces match no case,
                // so either leaves the slot empty.
                var parts = lines[index-1].ToString().Trim().ToUpper().Split(new string[] { ResourceStrings.GetString(1581416486) }, StringSplitOptions.RemoveEmptyEntries);

                switch (parts.Length)
                {
                    case 1:
                        commandBox.Text = parts[0];
                        break;
                    case 2:
                        commandBox.Text = parts[0];
                        memoBox.Text = parts[1];
                        break;
                }

            }
            // The file is stored as last used, and its name shown, only after a complete read.
            if (ProgramStorage.RunningConfig != null) ProgramStorage.RunningConfig.KeyerLastMacroFile = fileName;
            macroFileLabel.Text = Path.GetFileName(fileName);
        }
        catch (Exception ex)
        {
            // On failure the label is set to a resource text, and the error is logged and rethrown
            // to the caller.
            macroFileLabel.Text = ResourceStrings.GetString(1581416488);
            LogWriter.Write(ex);
            throw;
        }

    }

    private void OnMacroButtonClick(object sender, EventArgs e)
    {
        try
        {
            // The button's Tag holds its slot number. A missing or non-numeric Tag makes Parse
            // throw, which is logged.
            var index = int.Parse(((Button)sender).Tag.ToString());
            var commandBox = Controls.Find(ResourceStrings.GetString(1581422071) + index, true)[0] as TextBox;

            // Empty slots send nothing; other slots send their trimmed, upper-cased command.
            if (commandBox != null && !string.IsNullOrWhiteSpace(commandBox.Text))
                SubmitCallsign(commandBox.Text.Trim().ToUpper());
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }


    }

    private void SaveMacroFile()
    {
        try
        {
            var macros = new List<KeyValuePair<string, string>>();
            // All twelve slots are collected in slot order, empty ones included, to match the
            // line-to-slot mapping used by LoadMacroFile.
            for (var index = 1; index <= 12; index++)
            {
                var commandBox = Controls.Find(ResourceStrings.GetString(1581422071) + index.ToString(), true)[0] as TextBox;
                var memoBox = Controls.Find(ResourceStrings.GetString(1581416464) + index.ToString(), true)[0] as TextBox;
                macros.Add(new KeyValuePair<string, string>(commandBox.Text.Trim().ToUpper(), memoBox.Text.Trim().ToUpper()));
            }

            // open file manger
            var saveDialog = new SaveFileDialog
            {
                InitialDirectory = Path.Combine(Constants.Log4OM2ConfigFolder, ResourceStrings.GetString(1581416603))
            };
            if (!Directory.Exists(saveDialog.InitialDirectory)) Directory.CreateDirectory(saveDialog.InitialDirectory);

            saveDialog.Filter = ResourceStrings.GetString(1581416508);
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // dump config to file
                FwFile.WriteTextFileFromKeyValue(saveDialog.FileName, ResourceStrings.GetString(1581416486), macros);
                
                // The saved path becomes the last used file, so the next open without a dialog
                // reloads it.
                if (ProgramStorage.RunningConfig != null) ProgramStorage.RunningConfig.KeyerLastMacroFile = saveDialog.FileName;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
    #endregion

    private void SendTypedText()
    {
        try
        {
            // In command mode, the text is added as a row only while the keyer engine is stopped,
            // and the box is cleared either way. Otherwise the trimmed text is submitted as it was
            // typed, without the upper-casing the macro path applies.
            if (commandModeCheck.Checked)
            {
                if (!ProgramStorage.KeyerEngineRunning)
                    dje_zFV4D5X4ATTHS6T2_ejd.AddRow(ResourceStrings.GetString(1581416942) + callsignTextBox.Text);
                callsignTextBox.Text = string.Empty;
            }
            else
            {
                SubmitCallsign(callsignTextBox.Text.Trim());
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnStopClick()
    {
        try
        {
            // Sending is stopped first. Then the second callsign box's text is added as a row and
            // the first box is cleared, and focus goes to the OK button even on error.
            KeyerManagementHub.StopSending();

            dje_zFV4D5X4ATTHS6T2_ejd.AddRow(callsignTextBox2.Text);
            callsignTextBox.Text = string.Empty;

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            okButton.Focus();
        }
    }

}
