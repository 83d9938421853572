/*
 * Runs the keyer window's lifecycle: on load it sets up two timers, builds the panels for the
 * selected keyer software, syncs the current connection and contest state, and fills the label
 * strip. On close it saves settings and detaches from shared events. LoadConfigToForm and
 * SaveFormToConfig move speed and WPM limits between the up-down controls and
 * ProgramStorage.RunningConfig. Which config fields are used depends on
 * KeyerManagementHub.KeyerSoftware. Typed characters either stay in the entry box until Enter
 * submits them, or, with enableCheckBox ticked, go to the running keyer one at a time.
 */
using NORDABEX.BL.INIT;
using NORDABEX.BL.KeyerEngine;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Cluster;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.CWTRAINER;
using NORDABEX.Storage;
using NORDABEX.Winkeyer;
using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BL.DataSearch;

public sealed partial class KeyerForm : NORDABEXFormBase
{
    #region "------------Events"
    #region "FormMethods"

    /// <summary>
    /// Sets up form state once at load. Any exception is logged, not rethrown, so the form still
    /// opens, though setup after the failing step is skipped.
    /// </summary>
    private void HandleFormLoad(object sender, EventArgs e)
    {
        try
        {
            // The timers are configured here but not started; their Tick handlers fire only once
            // other code enables them. echoTimer ticks every 2.5 s and keyerTimer every 10 s.
            echoTimer.Interval = 2500;
            echoTimer.Tick += ScheduleSubmitEntry;

            keyerTimer.Interval = 10000;
            keyerTimer.Tick += ScheduleKeyerUncheck;

            //Startup Subs
            SetWaitState(false);
            // Panels are built for the selected keyer software before status is pushed, so the
            // status handlers below have controls to update.
            InitializeKeyerEnginePanels(this, KeyerManagementHub.KeyerSoftware);
            // Calling the change handlers directly with the current ProgramStorage values makes
            // the form match state that was set before it opened, rather than waiting for the next
            // change event.
            OnConnectionStatusChanged(this, ProgramStorage.KeyerEngineRunning);
            OnContestConfigChanged(ProgramStorage.ContestMode);

            // Awake is called with 0 on tabControl.
            tabControl.Awake(0);

            //Customize Labels
            labelContainer.AddLabel(StringLookup.GetString(-1050692764), Color.DarkGreen, Color.White, StringLookup.GetString(-1050692789));
            // Each AddLabel call passes a lookup text, a background and a foreground colour, then
            // a second lookup text; most calls use the same id for both texts. Colours group the
            // labels: dark green, orange, dark gray, purple and light steel blue.
            labelContainer.AddLabel(StringLookup.GetString(-1050692805), Color.Orange, Color.Black, StringLookup.GetString(-1050692819));
            labelContainer.AddLabel(StringLookup.GetString(-1050692840), Color.DarkGreen, Color.White, StringLookup.GetString(-1050692840));
            labelContainer.AddLabel(StringLookup.GetString(-1050692841), Color.DarkGreen, Color.White, StringLookup.GetString(-1050692841));
            labelContainer.AddLabel(StringLookup.GetString(-1050692859), Color.DarkGreen, Color.White, StringLookup.GetString(-1050692859));
            labelContainer.AddLabel(StringLookup.GetString(-1050692624), Color.DarkGreen, Color.White, StringLookup.GetString(-1050692624));
            labelContainer.AddLabel(StringLookup.GetString(-1050692626), Color.DarkGreen, Color.White, StringLookup.GetString(-1050692664));
            labelContainer.AddLabel(StringLookup.GetString(-1050692680), Color.Orange, Color.Black, StringLookup.GetString(-1050692680));
            labelContainer.AddLabel(StringLookup.GetString(-1050692693), Color.DarkGray, Color.Black, StringLookup.GetString(-1050692693));
            labelContainer.AddLabel(StringLookup.GetString(-1050692709), Color.DarkGray, Color.Black, StringLookup.GetString(-1050692709));
            labelContainer.AddLabel(StringLookup.GetString(-1050692714), Color.DarkGray, Color.Black, StringLookup.GetString(-1050692714));
            labelContainer.AddLabel(StringLookup.GetString(-1050692730), Color.DarkGray, Color.Black, StringLookup.GetString(-1050692730));
            labelContainer.AddLabel(StringLookup.GetString(-1050693002), Color.DarkGray, Color.Black, StringLookup.GetString(-1050693002));
            labelContainer.AddLabel(StringLookup.GetString(-1050693032), Color.DarkGray, Color.Black, StringLookup.GetString(-1050693032));
            labelContainer.AddLabel(StringLookup.GetString(-1050693047), Color.DarkGray, Color.Black, StringLookup.GetString(-1050693047));
            labelContainer.AddLabel(StringLookup.GetString(-1050693062), Color.DarkGray, Color.Black, StringLookup.GetString(-1050693062));
            labelContainer.AddLabel(StringLookup.GetString(-1050693077), Color.Purple, Color.White, StringLookup.GetString(-1050693077));
            labelContainer.AddLabel(StringLookup.GetString(-1050693093), Color.Purple, Color.White, StringLookup.GetString(-1050693093));
            labelContainer.AddLabel(StringLookup.GetString(-1050693109), Color.LightSteelBlue, Color.Black, StringLookup.GetString(-1050693109));
            labelContainer.AddLabel(StringLookup.GetString(-1050692872), Color.LightSteelBlue, Color.Black, StringLookup.GetString(-1050692872));
            labelContainer.AddLabel(StringLookup.GetString(-1050692887), Color.LightSteelBlue, Color.Black, StringLookup.GetString(-1050692887));
            labelContainer.AddLabel(StringLookup.GetString(-1050692897), Color.LightSteelBlue, Color.Black, StringLookup.GetString(-1050692897));
            labelContainer.AddLabel(StringLookup.GetString(-1050692925), Color.LightSteelBlue, Color.Black, StringLookup.GetString(-1050692925));
            labelContainer.AddLabel(StringLookup.GetString(-1050692942), Color.LightSteelBlue, Color.Black, StringLookup.GetString(-1050692942));
            labelContainer.AddLabel(StringLookup.GetString(-1050692967), Color.LightSteelBlue, Color.Black, StringLookup.GetString(-1050692967));
            labelContainer.AddLabel(StringLookup.GetString(-1050692980), Color.LightSteelBlue, Color.Black, StringLookup.GetString(-1050692980));
            labelContainer.AddLabel(StringLookup.GetString(-1050692240), Color.LightSteelBlue, Color.Black, StringLookup.GetString(-1050692240));
            labelContainer.AddLabel(StringLookup.GetString(-1050692252), Color.LightSteelBlue, Color.Black, StringLookup.GetString(-1050692252));
        }
        catch (Exception ex)
        {
            // Load failures go to every log target; the finally block still runs.
            LogWriter.Write(ex, LogWriter.LogTarget.All);
        }
        finally
        {
            // In finally, so ResumeLayout on dje_zNJLVY5RTZ3NEW9XC9LRXX_ejd runs even if setup
            // threw partway.
            dje_zNJLVY5RTZ3NEW9XC9LRXX_ejd.ResumeLayout();
            // Marks this form's bindings.EventSource as the focused data entry in ProgramStorage
            // after every load attempt, successful or not.
            ProgramStorage.SetFocusedDataEntry(bindings.EventSource);
        }
    }

    /// <summary>
    /// Saves settings, then unsubscribes from every shared event source this form listens to.
    /// </summary>
    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // A failed save is logged, and closing continues.
            SaveFormToConfig();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.All);
        }
        finally
        {
            //Unbind Events
            KeyerManagementHub.ConnectionStatusEvent -= OnConnectionStatusChanged;
            winkeyerSettings.WinkeyerSettingsUpdatedEvent -= OnWinkeyerSettingsUpdated;
            serialKeyerSettings.SerialKeyerSettingsUpdatedEvent -= OnSerialKeyerSettingsUpdated;
            rotator.RotatorMessageEvent -= OnRotatorMessage;
            bindings.RemoveSecondaryListener(new QsoEntryControl.SecondaryListener(HandleSecondaryEvent));
            bindings.RemoveTertiaryListener(new QsoEntryControl.ActionHandler(ClearMap));
            bindings.RemoveEntryChanged(IgnoreEvent);
            okCancelDelete.ButtonEvent -= HandleAnswer;
            ProgramStorage.ContestConfigChangedEvent -= OnContestConfigChanged;
        }
    }


    #endregion
    #region "Code"
    /// <summary>
    /// Copies stored keyer settings into the controls. Which settings are read depends on the
    /// active keyer software; unlisted values fall through the switch, and only keep-on-top is
    /// loaded.
    /// </summary>
    public void LoadConfigToForm()
    {
        try
        {
            // ValueChanged handlers are detached so setting values here from code does not fire
            // the change handlers; the finally block reattaches them even after an error.
            speedUpDown.ValueChanged -= OnSpeedChanged;
            wpmMinUpDown.ValueChanged -= OnWpmMaxChanged;
            wpmMaxUpDown.ValueChanged -= OnWpmMinChanged;

            // helpButton's checked state mirrors the keep-on-top setting.
            helpButton.Checked = ProgramStorage.RunningConfig.KeyerKeepOnTop;

            switch (KeyerManagementHub.KeyerSoftware)
            {
                case KeyerSoftwareEnum.Winkeyer:
                    try
                    {
                        // Setting NumericUpDown.Value outside its Minimum..Maximum throws. For
                        // example, a stored speed above the control's maximum lands in the catch,
                        // the control shows 25, and 25 is written back to config as a byte.
                        speedUpDown.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Speed);
                    }
                    catch
                    {
                        speedUpDown.Value = 25;
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(speedUpDown.Value);
                    }
                    try
                    {
                        // The same fallback applies to the minimum WPM, with a default of 5.
                        wpmMinUpDown.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin);
                    }
                    catch
                    {
                        wpmMinUpDown.Value = 5;
                        ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(wpmMinUpDown.Value);
                    }
                    try
                    {
                        // The same fallback applies to the maximum WPM, with a default of 30.
                        wpmMaxUpDown.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
                    }
                    catch
                    {
                        wpmMaxUpDown.Value = 30;
                        ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(wpmMaxUpDown.Value);
                    }
                    winkeyerSettings.ConfigToForm();
                    // With Winkeyer, the callsign box and its echo label show only when paddle
                    // echo or serial echo is on.
                    callsignTextBox.Visible = winkeyerSettings.PaddleEcho || winkeyerSettings.SerialEcho;
                    echoLabel.Visible = callsignTextBox.Visible;
                    break;
                case KeyerSoftwareEnum.LunaKeyer:
                    // LunaKeyer stores its speed as KeyerCurrentSpeed, not in WKConfiguration, and
                    // has no fallback here. An out-of-range value goes to the outer catch and is
                    // logged, leaving the WPM fields untouched.
                    speedUpDown.Value = ProgramStorage.RunningConfig.KeyerCurrentSpeed;
                    break;
                case KeyerSoftwareEnum.SerialKeyer:
                    try
                    {
                        // SerialKeyer shares the WKConfiguration speed and WPM fields and the same
                        // defaults as Winkeyer.
                        speedUpDown.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_Speed);
                    }
                    catch
                    {
                        speedUpDown.Value = 25;
                        ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(speedUpDown.Value);
                    }
                    try
                    {
                        wpmMinUpDown.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin);
                    }
                    catch
                    {
                        wpmMinUpDown.Value = 5;
                        ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(wpmMinUpDown.Value);
                    }
                    try
                    {
                        wpmMaxUpDown.Value = Convert.ToInt32(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
                    }
                    catch
                    {
                        wpmMaxUpDown.Value = 30;
                        ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(wpmMaxUpDown.Value);
                    }
                    serialKeyerSettings.ConfigToForm();
                    // The echo box is always hidden for the serial keyer.
                    callsignTextBox.Visible = false;
                    echoLabel.Visible = false;
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.All);
        }
        finally
        {
            // Handlers are reattached whether or not loading succeeded, so user edits after this
            // point trigger them again.
            speedUpDown.ValueChanged += OnSpeedChanged;
            wpmMinUpDown.ValueChanged += OnWpmMaxChanged;
            wpmMaxUpDown.ValueChanged += OnWpmMinChanged;
        }
    }

    /// <summary>
    /// Writes control values back to RunningConfig, which is the reverse of LoadConfigToForm. It is
    /// called on close and may be called elsewhere.
    /// </summary>
    public void SaveFormToConfig()
    {
        try
        {
            //Save Local
            ProgramStorage.RunningConfig.KeyerKeepOnTop = helpButton.Checked;

            //Save Engine specific stuff
            switch (KeyerManagementHub.KeyerSoftware)
            {
                case KeyerSoftwareEnum.Winkeyer:
                    // Convert.ToByte on a decimal over 255 throws OverflowException. The catch
                    // logs it, and fields already assigned keep their new values while later ones,
                    // including the settings panel's FormToConfig, are skipped.
                    ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(speedUpDown.Value);
                    ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(wpmMinUpDown.Value);
                    ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(wpmMaxUpDown.Value);
                    winkeyerSettings.FormToConfig();
                    break;
                case KeyerSoftwareEnum.LunaKeyer:
                    // The decimal value is cast straight to int; any fractional part is dropped.
                    ProgramStorage.RunningConfig.KeyerCurrentSpeed = (int)speedUpDown.Value;
                    break;
                case KeyerSoftwareEnum.SerialKeyer:
                    ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(speedUpDown.Value);
                    ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(wpmMinUpDown.Value);
                    ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(wpmMaxUpDown.Value);
                    serialKeyerSettings.FormToConfig();
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.All);
        }
    }
    #endregion
    #endregion

    #region "------------Subs"

    /// <summary>
    /// The OK button and Enter in the entry box with enableCheckBox unticked both lead to
    /// SubmitInput.
    /// </summary>
    private void HandleOkClick(object sender, EventArgs e)
    {
        SubmitInput();
    }

    private void HandleCancelClick(object sender, EventArgs e)
    {
        // Cancel calls AbortSending; it does not close the form.
        AbortSending();
    }

    /// <summary>
    /// enableCheckBox decides how keystrokes are handled. Unticked: text builds up in the box and
    /// Enter submits it. Ticked: each character goes to the keyer as it is typed, and Enter moves
    /// the typed text into advancedListbox.
    /// </summary>
    private void HandleEntryKeyPress(object sender, KeyPressEventArgs e)
    {
        try
        {
            // In WinForms KeyPress events, the Enter key arrives as a carriage return.
            bool isEnter = e.KeyChar == '\r';
            if (!enableCheckBox.Checked)
            {
                if (isEnter)
                {
                    SubmitInput();
                    // Marking Enter as handled keeps the textbox from processing the key itself.
                    e.Handled = true;
                }
                // Non-Enter keys in this mode stay unhandled and are typed into the box as usual.
                return;
            }

            if (isEnter)
            {
                // The typed text becomes a row in advancedListbox and the box is cleared, ready
                // for the next line.
                advancedListbox.AddRow(entryTextBox.Text);
                entryTextBox.Text = string.Empty;
                e.Handled = true;
                return;
            }

            if (ProgramStorage.KeyerEngineRunning)
            {
                // Each character is sent as a one-character string, and only while the engine
                // runs; otherwise it is just typed into the box. Handled stays false, so the
                // character also appears in the box.
                KeyerManagementHub.SendBuffer(e.KeyChar.ToString());
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.All);
        }
    }

    #endregion

}
