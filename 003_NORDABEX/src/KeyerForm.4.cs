/*
 * Connects the keyer form to the keyer hub, the rotator service and the macro files. The active
 * keyer type decides which settings tab, speed controls and settings-update handler are in place.
 * SetKeyer opens the keyer and subscribes to its speed-pot, echo-buffer and status events;
 * CloseKeyer closes it and removes those subscriptions, so the two are meant to run as a pair.
 * Those hub events can arrive off the UI thread, so they are passed to Invoke with small carrier
 * objects that hold the event data. Macro text is read from a file into twelve numbered text boxes
 * and sent when the matching function button is clicked.
 */
using System;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.BL.KeyerEngine;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Resources;
using NORDABEX.Storage;
using NORDABEX.Winkeyer;
using NORDABEX.CWTRAINER;
using reasons = NORDABEX.Winkeyer.Reasons;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using NORDABEX.Framework;
using System.Collections.Generic;
using NORDABEX.BL.CWMacroRules;
using NORDABEX.Controls.TabPages;
using System.Linq;

public sealed partial class KeyerForm : NORDABEXFormBase
{
    #region event handling

    /// <summary>
    /// Does nothing unless the outbound UDP service is enabled. The four named commands are handled
    /// by name. Any other command that parses as an integer is sent as a bare heading. For example,
    /// "270" becomes SendRotationMessage(-1, 270, "", 0). Text that is neither a named command nor
    /// a number is ignored.
    /// </summary>
    private void SendRotatorCommand(string command)
    {
        try
        {
            if (!ProgramStorage.UDPOutboundserviceEnabled) return;

            switch (command)
            {
                case reasons.ROTN_SP:
                    // The short-path bearing from the map goes in the first argument and -1 in the
                    // second, the reverse of the numeric-heading call below, along with the
                    // current callsign and frequency.
                    RotatorManagement.SendRotationMessage(mapControl.ShortPath, -1, bindings.GetCallsign(), bindings.GetFrequency());
                    break;
                case reasons.ROTN_LP:
                    RotatorManagement.SendRotationMessage(mapControl.LongPath, -1, bindings.GetCallsign(), bindings.GetFrequency());
                    break;
                case reasons.ROTN_STOP:
                    RotatorManagement.StopRotator();
                    break;
                case reasons.ROTN_PARK:
                    RotatorManagement.ParkRotator();
                    break;
                default:
                    if (int.TryParse(command, out int heading))
                    {
                        RotatorManagement.SendRotationMessage(-1, heading, string.Empty, 0);
                    }
                    break;
            }
        }
        catch (Exception ex)
        {
            // Failures are only logged, so a rotator error never reaches the caller.
            LogWriter.Write(ex, LogWriter.LogTarget.debuglog);
        }
    }

    private void KeyerManagementHub_KeyerChangeEvent(object sender, KeyerSoftwareEnum newval)
    {
        try
        {
            // Both settings handlers are detached before the switch so that each keyer change
            // leaves at most one of them attached. Without this, repeated changes would add the
            // same handler again and again.
            winkeyerSettings.WinkeyerSettingsUpdatedEvent -= UpdateWinkeyerSettingsEvent;
            serialKeyerSettings.SerialKeyerSettingsUpdatedEvent -= UpdateSerialKeyerSettingsEvent;

            // The label shows the value carried by the event, while the switch below reads the
            // hub's current KeyerSoftware.
            cpuStatusLabel.Text = newval.ToString();
            switch (KeyerManagementHub.KeyerSoftware)
            {
                case KeyerSoftwareEnum.Winkeyer:
                    // The Contains check keeps a second copy of the tab from being added when the
                    // same keyer is selected again. Remove needs no such check.
                    if (!tabControl.TabPages.Contains(dje_z5HLU844M6PBEX9Z_ejd))
                    {
                        tabControl.TabPages.Add(dje_z5HLU844M6PBEX9Z_ejd);
                    }
                    tabControl.TabPages.Remove(serialKeyerTab);
                    wpmMinUpDown.Visible = true;
                    wpmMaxUpDown.Visible = true;
                    pitchLabel.Visible = true;
                    thirdLabel.Visible = true;
                    echoLabel.Visible = true;
                    callsignTextBox.Visible = true;
                    winkeyerSettings.WinkeyerSettingsUpdatedEvent += UpdateWinkeyerSettingsEvent;
                    break;
                case KeyerSoftwareEnum.Snail:
                    tabControl.TabPages.Remove(dje_z5HLU844M6PBEX9Z_ejd);
                    tabControl.TabPages.Remove(serialKeyerTab);
                    wpmMinUpDown.Visible = false;
                    // The maximum speed is set to its upper limit before the control is hidden, so
                    // a hidden control cannot hold a lower cap.
                    wpmMaxUpDown.Value = wpmMaxUpDown.Maximum;
                    wpmMaxUpDown.Visible = false;
                    pitchLabel.Visible = false;
                    thirdLabel.Visible = false;
                    echoLabel.Visible = false;
                    callsignTextBox.Visible = false;
                    break;
                case KeyerSoftwareEnum.HamLibNet:
                    if (!tabControl.TabPages.Contains(serialKeyerTab))
                    {
                        tabControl.TabPages.Add(serialKeyerTab);
                    }
                    tabControl.TabPages.Remove(dje_z5HLU844M6PBEX9Z_ejd);
                    wpmMinUpDown.Visible = true;
                    wpmMaxUpDown.Visible = true;
                    pitchLabel.Visible = true;
                    thirdLabel.Visible = true;
                    echoLabel.Visible = false;
                    callsignTextBox.Visible = false;
                    serialKeyerSettings.SerialKeyerSettingsUpdatedEvent += UpdateSerialKeyerSettingsEvent;
                    break;
            }
            // Runs for every keyer type, including one that matches no case, after the tabs and
            // controls have been set.
            LoadConfigToForm();
            // With an Undefined keyer, these four controls are disabled and the tab layout keeps
            // whatever the previous keyer left.
            firstActionButton.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.Undefined;
            cancelButton.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.Undefined;
            exportButton.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.Undefined;
            autoSendCheckBox.Enabled = KeyerManagementHub.KeyerSoftware != KeyerSoftwareEnum.Undefined;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.debuglog);
        }
    }
    private void OnEchoBuffer(object? sender, EventArgs e)
    {
        // Invoke runs the tick handler on the form's UI thread and blocks the hub's calling thread
        // until it finishes.
        Invoke(new EventHandler(OnEchoTimerTick));
    }

    private void KeyerManagementHub_SpeedPotUpdatedEvent(object? sender, int value)
    {
        // EventHandler cannot carry the pot value, so the value and the form are stored on a
        // carrier object whose method runs on the UI thread.
        PotSpeedScope scope = new PotSpeedScope();
        scope.keyerForm = this;
        scope.potValue = value;
        Invoke(new EventHandler(scope.OnPotChanged));
    }

    private void KeyerManagementHub_KeyerStatusChangeEvent(object? sender, KeyerStatusEnum e)
    {
        // This uses the same carrier pattern as the speed pot: the status travels on the object
        // handed to Invoke.
        StatusDisplay d = new StatusDisplay();
        d.Status = e;
        d.Form = this;
        Invoke(new EventHandler(d.OnKeyerStatusChanged));
    }

    private void CmdModeCheckbox_CheckedChanged(object? sender, bool e)
    {
        try
        {
            // e is the new checked state. Green on the connect button and the automatic send are
            // tied to command mode being on.
            connectButton.BackColor = e ? Color.Green : SystemColors.Control;
            autoSendCheckBox.Enabled = e;
            if (!e)
            {
                statusLabel.BackColor = Color.Red;
                statusLabel.ForeColor = Color.White;
                statusLabel.Text = ResourceUtil.GetString("MSG_KEYER_NOCMDMODE");
                keyerStatusLabel.Text = ResourceUtil.GetString("MSG_KEYER_NOSKIMMER");
            }
            else
            {
                statusLabel.BackColor = Color.DarkGreen;
                statusLabel.ForeColor = Color.White;
                statusLabel.Text = ResourceUtil.GetString("MSG_KEYER_CMDMODE");
                keyerStatusLabel.Text = ResourceUtil.GetString("MSG_KEYER_SKIMMER");
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.debuglog);
        }
    }

    private void OnDataEntryEnter(object? sender, EventArgs e)
    {
        // Records this form's bindings as the focused data entry in shared program storage.
        ProgramStorage.SetFocusedDataEntry(bindings.EventSource);
    }
    #endregion event handling

    #region private
    private void SetKeyer()
    {
        try
        {
            LogWriter.Write($"{nameof(SetKeyer)} | Opening keyer", LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.debuglog);
            // All three known keyer types open with the same WKConfiguration. An Undefined type
            // opens nothing and leaves the status label as it was, but the events below are still
            // subscribed.
            switch (ProgramStorage.RunningConfig.KeyerSoftware)
            {
                case KeyerSoftwareEnum.Winkeyer:
                    statusLabel.Text = KeyerManagementHub.OpenKeyer(ProgramStorage.RunningConfig.WKConfiguration);
                    break;
                case KeyerSoftwareEnum.Snail:
                    statusLabel.Text = KeyerManagementHub.OpenKeyer(ProgramStorage.RunningConfig.WKConfiguration);
                    break;
                case KeyerSoftwareEnum.HamLibNet:
                    statusLabel.Text = KeyerManagementHub.OpenKeyer(ProgramStorage.RunningConfig.WKConfiguration);
                    break;
            }
            // These are added with += and removed only in CloseKeyer. Calling SetKeyer twice
            // without a close would attach each handler twice.
            KeyerManagementHub.SpeedPotUpdatedEvent += KeyerManagementHub_SpeedPotUpdatedEvent;
            KeyerManagementHub.EchoBufferEvent += OnEchoBuffer;
            KeyerManagementHub.StatusChangeEvent += KeyerManagementHub_KeyerStatusChangeEvent;
            // The finally block still runs after this return, so focus goes back to the bindings
            // on both success and failure.
            return;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.debuglog);
        }
        finally
        {
            bindings.Focus();
        }
    }

    private void CloseKeyer()
    {
        try
        {
            LogWriter.Write("App close | Closing keyer", LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.debuglog);
            // The keyer is closed before its handlers are detached, so events raised during the
            // close can still reach the form.
            KeyerManagementHub.CloseKeyer();
            KeyerManagementHub.SpeedPotUpdatedEvent -= KeyerManagementHub_SpeedPotUpdatedEvent;
            KeyerManagementHub.EchoBufferEvent -= OnEchoBuffer;
	        KeyerManagementHub.StatusChangeEvent -= KeyerManagementHub_KeyerStatusChangeEvent;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.debuglog);
        }
    }

    private void DisplayMacroKeys(bool loadMacroFile)
    {
        try
        {
            if (loadMacroFile)
            {
                OpenFileDialog fileDialog = new OpenFileDialog { Filter = CquiResources.MacroFileFilter, InitialDirectory = Path.Combine(NORDABEX.Common.Constants.Log4OM2ConfigFolder, Constants.KeyerMacroFolder) };

                // The macro folder is created before the dialog opens so that its initial
                // directory exists.
                if (!Directory.Exists(fileDialog.InitialDirectory))
                {
                    Directory.CreateDirectory(fileDialog.InitialDirectory);
                }

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    LoadMacroFile(fileDialog.FileName);
                }
            }
            else if (ProgramStorage.RunningConfig is not null && string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.KeyerLastMacroFile))
            {
                LoadMacroFile(Path.Combine(NORDABEX.Common.Constants.Log4OM2ConfigFolder, Constants.KeyerMacroFolder, "MacroFkeys.txt"));
            }
            else
            {
                string? lastMacroFile = ProgramStorage.RunningConfig?.KeyerLastMacroFile;

                // A missing saved file clears the stored name, so the next call falls back to the
                // default file.
                if (File.Exists(lastMacroFile))
                {
                    LoadMacroFile(lastMacroFile);
                }
                else
                {
                    LogWriter.Write("Macro file " + lastMacroFile + " not found", LogWriter.Level.WARN, false, string.Empty, LogWriter.LogTarget.debuglog);
                    if (ProgramStorage.RunningConfig is not null)
                    {
                        ProgramStorage.RunningConfig.KeyerLastMacroFile = string.Empty;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // This also catches the exception that LoadMacroFile rethrows, so a bad macro file is
            // only logged here.
            LogWriter.Write(ex, LogWriter.LogTarget.debuglog);
        }
    }

    private void LoadMacroFile(string fileName)
    {
        const string methodBase = nameof(KeyerForm) + ":" + nameof(LoadMacroFile);
        try
        {
            string initMessage = $"{methodBase} | Loading {fileName}";
            LogWriter.Write(initMessage, LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.debuglog);

            int i;
            string[] presetWords;
            TextBox newBox;
            TextBox descBox;

            List<string> inputMacros = FwFile.LoadFileAsList(fileName, string.Empty, false);

            // All twelve macro and description boxes are cleared first, so boxes beyond the file's
            // last line end up empty.
            for (i = 1; i <= 12; i++)
            {
                TextBox editBox = Controls.Find(BTN_KID_PREFIX + i, true)[0] as TextBox;
                TextBox editDescBox = Controls.Find(BTN_DESC_PREFIX + i, true)[0] as TextBox;

                editBox.Text = string.Empty;
                editDescBox.Text = string.Empty;
            }

            for (i = 1; i <= inputMacros.Count; i++)
            {
                // Only the first twelve lines are used; any further lines are ignored.
                if (i > 12) break;

                newBox = Controls.Find(BTN_KID_PREFIX + i, true)[0] as TextBox;
                descBox = Controls.Find(BTN_DESC_PREFIX + i, true)[0] as TextBox;

                // This return skips saving the file name and updating the label, so the last-file
                // setting keeps its old value.
                if (newBox == null || descBox == null) return;

                // Each line is trimmed, upper-cased and split on "|", with empty parts dropped.
                // For example, "cq test|Call" gives ["CQ TEST", "CALL"], which become the macro
                // and its description.
                presetWords = inputMacros[i - 1].ToString().Trim().ToUpper().Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

                // Lines with no parts, such as an empty line, and lines with three or more parts
                // leave both boxes empty.
                switch (presetWords.Length)
                {
                    case 1:
                        newBox.Text = presetWords[0];
                        break;
                    case 2:
                        newBox.Text = presetWords[0];
                        descBox.Text = presetWords[1];
                        break;
                }
            }

            if (ProgramStorage.RunningConfig is not null)
            {
                ProgramStorage.RunningConfig.KeyerLastMacroFile = fileName;
            }

            connectionStatusLabel.Text = Path.GetFileName(fileName);
        }
        catch (Exception ex)
        {
            // The label shows that no macros are loaded, and the exception is rethrown to the
            // caller after logging.
            connectionStatusLabel.Text = ResourceUtil.GetString("LBL_KEYER_NOMACROS");
            LogWriter.Write(ex, LogWriter.LogTarget.debuglog);
            throw;
        }
    }

    #region support methods / subclasses
    private void KeyerBtnF_Click(object sender, EventArgs e)
    {
        try
        {
            // get tag number of clicked button

            int buttonNum = int.Parse(((Button)sender).Tag.ToString());

            // The button's Tag number selects the macro box with the same suffix. The text is
            // trimmed and upper-cased before it is analysed, as when a file is loaded.
            TextBox macroBox = Controls.Find(BTN_KID_PREFIX + buttonNum, true)[0] as TextBox;
            
            if (macroBox != null && !string.IsNullOrWhiteSpace(macroBox.Text))
            {
                AnalyseMacroContents(macroBox.Text.Trim().ToUpper());
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.debuglog);
        }
    }

    #endregion
    #endregion private
}
