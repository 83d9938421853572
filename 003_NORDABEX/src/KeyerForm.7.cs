/*
 * Handles the keyer form's UI events. They pass checkbox, spinner and timer changes to
 * KeyerManagementHub and write them into ProgramStorage.RunningConfig.WKConfiguration. They also
 * keep the min, max and speed spinners consistent, draw QSOs on the map, and build the echo text
 * box from echo bytes read on each echoTimer tick. activeBoxIndex is shared state:
 * SetActiveBoxIndex writes it and AppendToActiveBox reads it to find its target. Most handlers
 * catch exceptions and log them with LogWriter instead of letting them escape.
 */
using NORDABEX.BL.KeyerEngine;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class KeyerForm : NORDABEXFormBase
{
    #region Site Override

    /// <summary>
    /// Whatever value is assigned is stored on the base and then also passed to
    /// SiteRegistry.TrackSite, null included.
    /// </summary>
    public override ISite Site
    {
        get => base.Site;
        set
        {
            base.Site = value;
            SiteRegistry.TrackSite(value);
        }
    }

    #endregion Site Override

    private void ToggleContestMode(object sender, EventArgs e)
    {
        // Reads the current flag and writes back its negation, so each call flips contest mode
        // once.
        ProgramStorage.SetContestMode(
                    !ProgramStorage.ContestMode);
    }

    private void ButtonTop_Click(object sender, EventArgs e)
    {
        // The window stays above other windows only while helpButton is checked.
        TopMost = helpButton.Checked;
    }

    private void ToggleKeyer(object sender, EventArgs e)
    {
        try
        {
            // The key state follows the checkbox, and keyerTimer runs only while it is checked; if
            // either step throws, the catch falls back to KeyDown(false).
            KeyerManagementHub.KeyDown(
                autoSendCheckBox.Checked);

            if (autoSendCheckBox.Checked)
            {
                keyerTimer.Start();
            }
            else
            {
                keyerTimer.Stop();
            }
        }
        catch
        {
            KeyerManagementHub.KeyDown(false);
        }
    }

    private void ScheduleKeyerUncheck(object sender, EventArgs e)
    {
        // Invoke runs UncheckKeyerInput on the UI thread and blocks the calling thread until it
        // returns.
        Invoke(new EventHandler(UncheckKeyerInput));
    }

    private void ScheduleSubmitEntry(object sender, EventArgs e)
    {
        Invoke(new EventHandler(SubmitEntry));
    }

    private void OnWpmMinChanged(object sender, EventArgs e)
    {
        try
        {
            // Min and max may be equal; only a strictly larger min is corrected. For example, min
            // 31 with max 30 is reset to 29, and the return skips the config write on this pass.
            if (wpmMinUpDown.Value > wpmMaxUpDown.Value)
            {
                wpmMinUpDown.Value = wpmMaxUpDown.Value - 1;
                return;
            }

            // Convert.ToByte throws above 255, which lands in the catch below; fractional decimals
            // are rounded.
            ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax =
                                                    Convert.ToByte(
                                                        wpmMaxUpDown.Value);

            // When the engine is stopped, the value is only kept in the running config and is not
            // sent to the hub.
            if (!ProgramStorage.KeyerEngineRunning)
            {
                return;
            }

            KeyerManagementHub.WpmRange(
                     ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin,
                     ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnWpmMaxChanged(object sender, EventArgs e)
    {
        try
        {
            // Mirror of the min check: min 20 with max 19 pushes max up to 21 and returns early.
            if (wpmMaxUpDown.Value < wpmMinUpDown.Value)
            {
                wpmMaxUpDown.Value = wpmMinUpDown.Value + 1;
                return;
            }

            ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin =
                                                    Convert.ToByte(
                                                        wpmMinUpDown.Value);

            if (!ProgramStorage.KeyerEngineRunning)
            {
                return;
            }

            KeyerManagementHub.WpmRange(
                     ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin,
                     ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnSpeedChanged(object sender, EventArgs e)
    {
        try
        {
            // Speed changes are ignored entirely, not even stored, while the keyer engine is
            // stopped.
            if (ProgramStorage.KeyerEngineRunning)
            {
                // The range is widened before the speed is sent, so the hub never gets a speed
                // above its max. For example, speed 35 with max 30 sets max to 35, sends
                // WpmRange(min, 35), then SetSpeed(35).
                if (speedUpDown.Value > wpmMaxUpDown.Value)
                {
                    wpmMaxUpDown.Value = speedUpDown.Value;
                    ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(wpmMaxUpDown.Value);
                    KeyerManagementHub.WpmRange(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin, ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
                }
                ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(speedUpDown.Value);
                KeyerManagementHub.SetSpeed((int)speedUpDown.Value);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void UpdatePath(
        double powerWatts, double powerMeanSwr)
    {
        try
        {
            // A powerWatts of -1 means there is no reading: the rotator path is cleared and the
            // power shown is 0.
            if (powerWatts == -1)
            {
                rotator.Clear();
                bindings.SetPower(
                    0);
            }
            else
            {
                rotator.SetPath(powerWatts, powerMeanSwr);
                // The double-to-int cast truncates, so 99.7 W is shown as 99.
                bindings.SetPower(
                    (decimal)(int)powerWatts);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ClearMap()
    {
        try
        {
            mapControl.Clear(
                true);

            mapImage.Clear();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// async void: exceptions thrown by the drawing are not caught here. Task.Run only moves to the
    /// thread pool, and InvokeIfRequired brings the drawing back to the form's thread.
    /// </summary>
    private async void DrawQsoOnMap(
        string locator,
        bool highlight)
    {
        await Task.Run(() =>
        {
            this.InvokeIfRequired(form =>
            {
                // Valid station coordinates are combined with the locator converted to lat/long;
                // otherwise both ends are passed as locator strings.
                if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
                {
                    mapImage.DrawQSO(
                        ProgramStorage.RunningConfig.StationCoordinates,
                        GridSquare.LocatorToLatLong(locator),
                        highlight);
                    return;
                }
                mapImage.DrawQSO(
                    ProgramStorage.RunningConfig.StationLocator,
                    locator,
                    highlight);
            });
        });
    }

    private void OnKeyerStatusChanged()
    {
        try
        {
            // The echo box and its label are shown while either paddle echo or serial echo is
            // enabled.
            callsignTextBox.Visible = winkeyerSettings.PaddleEcho || winkeyerSettings.SerialEcho;
            echoLabel.Visible = callsignTextBox.Visible;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Apply Contest/non-Contest Mode to the QSO grid
    /// </summary>
    private async void OnContestModeChanged(bool isContestMode)
    {
        try
        {
            try
            {
                if (isContestMode)
                {
                    // Contest mode pins the grid's query to the contest parameters and colours the
                    // toolstrip green; leaving it clears the pin.
                    qsoGrid.FixedQueryParameters =
                        ProgramStorage.ContestParameters;
                    qsoGrid.ToolStripBackColor =
                        Color.LightGreen;
                }
                else
                {
                    qsoGrid.FixedQueryParameters = null;
                    qsoGrid.ToolStripBackColor =
                        SystemColors.Control;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        finally
        {
            // The finally block re-runs the grid search even when applying the mode threw. An
            // exception from SearchAsync itself is not caught by this method.
            await qsoGrid.SearchAsync(null, null);
        }
    }

    private void ReInitCAT()
    {
        KeyerManagementHub.RefreshKeyerSettings();
    }

    private void FocusBoxFromTag(object sender, EventArgs e)
    {
        try
        {
            // int.Parse throws if the sender's Tag is missing or not numeric; that error is
            // logged.
            int loopvalue = int.Parse(((TextBox)sender).Tag.ToString());

            _ = Controls.Find(StringLookup.GetString(-1050696968) + loopvalue.ToString(), true)[0];
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void HandleAnswer(AnswerEnum answer)
    {
        try
        {
            // Only CallSent and AgnSent trigger an action; every other answer is ignored.
            switch (answer)
            {
                case AnswerEnum.CallSent:
                    SaveMacroFile();
                    break;

                case AnswerEnum.AgnSent:
                    SendAgain(true);
                    break;

                default:
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void IgnoreEvent(
        object sender, EventArgs e)
    {
    }

    private void ResetEntry(object sender, EventArgs e)
    {
        try
        {
            // Sending is aborted before the entry box, echo box and bound form fields are cleared.
            AbortSending();

            entryTextBox.Clear();
            callsignTextBox.Clear();
            bindings.ClearForm(true);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void SetActiveBoxIndex(object sender, EventArgs e)
    {
        try
        {
            // activeBoxIndex picks the box that AppendToActiveBox writes into; a non-numeric Tag
            // leaves the previous index unchanged.
            activeBoxIndex = int.Parse(((TextBox)sender).Tag.ToString());
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void AppendToActiveBox(
        string sender, string text)
    {
        try
        {
            // Find searches child controls recursively. Indexing [0] throws if no control has that
            // name, and the as cast yields null for a control that is not a TextBox.
            TextBox Field =
                Controls
                    .Find(
                        StringLookup.GetString(-1050691689) + activeBoxIndex.ToString(), true)[0] as TextBox;

            if (Field != null)
            {
                // Trailing whitespace is trimmed and exactly one space added: "CQ  " plus "DE"
                // gives "CQ DE". An empty field gives " DE".
                Field.Text = Field.Text.TrimEnd() + " " + text;
                Field.Focus();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Update Echo-response-Textbox
    /// </summary>
    private void OnEchoTimerTick(
        object sender,
        EventArgs e)
    {
        try
        {
            // Each tick takes one echo byte and appends it as the char with that code, so 0 to 255
            // map to the first 256 Unicode code points.
            byte myecho = KeyerManagementHub.GetEcho();
            callsignTextBox.Text += ((char)myecho).ToString();
            return;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
            return;
        }
        finally
        {
            // Stopping and restarting the timer restarts its interval from now, whether the read
            // succeeded or failed.
            echoTimer.Stop();
            echoTimer.Start();
        }
    }

    private void UncheckKeyerInput(
            object sender, EventArgs e)
    {
        try
        {
            // If clearing the checkbox throws, the key is still released through KeyDown(false).
            autoSendCheckBox.Checked = false;
        }
        catch
        {
            KeyerManagementHub.KeyDown(false);
        }
    }

    private void SubmitEntry(
        object sender, EventArgs e)
    {
        try
        {
            // There is no catch here, so an exception from AddRow reaches the Invoke caller in
            // ScheduleSubmitEntry. The finally block still stops echoTimer.
            advancedListbox.AddRow(callsignTextBox.Text);
            callsignTextBox.Text = string.Empty;
        }
        finally
        {
            echoTimer.Stop();
        }
    }
}
