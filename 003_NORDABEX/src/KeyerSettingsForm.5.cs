/*
 * Handlers behind the keyer settings form: they keep the minimum and maximum WPM spinners in
 * order, save speed values to ProgramStorage.RunningConfig and, while the keyer engine runs, send
 * them to KeyerManagementHub. They also draw the rotator path and map routes for a grid square,
 * collect echoed keyer characters, and insert macros into numbered memory boxes. Two nested
 * classes carry a status or pot value together with the owning form, so the UI can be updated
 * later from an EventHandler-shaped method. Most handlers catch and log exceptions with LogWriter
 * instead of passing them on.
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

public sealed partial class KeyerSettingsForm : NORDABEXFormBase
{
    public override ISite Site
    {
        get
        {
            return base.Site;
        }
        set
        {
            base.Site = value;
            // Hands the new site to DesignModeGuard as well as to the base control.
            DesignModeGuard.SetSite(value);
        }
    }

    private void OnMaxWpmValueChanged(object sender, EventArgs e)
    {
        try
        {
            // If min would exceed max, min is pulled one below max and the handler returns. For
            // example, lowering max to 10 while min is 15 sets min to 9, and that assignment
            // raises the min handler.
            if (this.minWpmUpDown.Value > this.maxWpmUpDown.Value)
            {
                this.minWpmUpDown.Value = this.maxWpmUpDown.Value - 1m;
                return;
            }
            // Convert.ToByte rounds the decimal and throws above 255. That exception is caught and
            // logged below.
            ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(this.maxWpmUpDown.Value);
            if (ProgramStorage.KeyerEngineRunning)
            {
                KeyerManagementHub.WpmRange(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin, ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnMinWpmValueChanged(object sender, EventArgs e)
    {
        try
        {
            // This mirrors the max handler: max is pushed one above min, and that assignment
            // re-enters the max handler.
            if (this.maxWpmUpDown.Value < this.minWpmUpDown.Value)
            {
                this.maxWpmUpDown.Value = this.minWpmUpDown.Value + 1m;
                return;
            }
            ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin = Convert.ToByte(this.minWpmUpDown.Value);
            if (ProgramStorage.KeyerEngineRunning)
            {
                KeyerManagementHub.WpmRange(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin, ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnSpeedValueChanged(object sender, EventArgs e)
    {
        try
        {
            // Speed changes are stored and sent only while the engine runs.
            if (ProgramStorage.KeyerEngineRunning)
            {
                // A speed above the current maximum first widens the range, so the speed sent next
                // stays inside it. Setting the spinner also raises the max handler.
                if (this.frequencyUpDown.Value > this.maxWpmUpDown.Value)
                {
                    this.maxWpmUpDown.Value = this.frequencyUpDown.Value;
                    ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax = Convert.ToByte(this.maxWpmUpDown.Value);
                    KeyerManagementHub.WpmRange(ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMin, ProgramStorage.RunningConfig.WKConfiguration.WK_WpmMax);
                }
                ProgramStorage.RunningConfig.WKConfiguration.WK_Speed = Convert.ToByte(this.frequencyUpDown.Value);
                KeyerManagementHub.SetSpeed((int)this.frequencyUpDown.Value);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnRotatorPositionChanged(double distance, double bearing)
    {
        try
        {
            // A distance of -1 clears the rotator and shows zero distance.
            if (distance == -1.0)
            {
                this.rotator.Clear();
                this.dataBinder.SetDistance(0M);
            }
            else
            {
                this.rotator.SetPath(distance, bearing);
                // The distance is truncated toward zero before it is shown, so 1234.7 becomes
                // 1234.
                this.dataBinder.SetDistance((decimal)((int)distance));
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ClearMaps()
    {
        try
        {
            this.mapControl.Clear(true);
            this.mapImage.Clear();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async void ShowGridSquare(string gridSquare, bool isDirect)
    {
        try
        {
            this.mapControl.GridSquare = gridSquare;
            // The delegate runs on a thread-pool thread and hands DrawRoute to InvokeIfRequired on
            // the form. Await rethrows any failure into the catch below.
            await Task.Run(delegate
            {
                ClassExtensions.InvokeIfRequired<KeyerSettingsForm>(this, form => form.DrawRoute(gridSquare, isDirect));
            });
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void DrawRoute(string gridSquare, bool isDirect)
    {
        // With valid station coordinates, both endpoints are converted to latitude and longitude
        // and the route is drawn in blue. Otherwise the raw locator strings are passed and the
        // route is drawn in red.
        if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
        {
            this.mapControl.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationCoordinates, GridSquare.LocatorToLatLong(gridSquare), Color.Blue);
            this.mapImage.DrawQSO(ProgramStorage.RunningConfig.StationCoordinates, GridSquare.LocatorToLatLong(gridSquare), isDirect);
            return;
        }
        this.mapControl.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationLocator, gridSquare, Color.Red);
        this.mapImage.DrawQSO(ProgramStorage.RunningConfig.StationLocator, gridSquare, isDirect);
    }

    private void UpdateEchoVisibility()
    {
        try
        {
            // The echo box and its label are shown only when paddle echo or serial echo is
            // enabled.
            this.callsignTextBox2.Visible = (this.winkeyerSettings.PaddleEcho || this.winkeyerSettings.SerialEcho);
            this.echoLabel.Visible = this.callsignTextBox2.Visible;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ReloadKeyerSettings()
    {
        KeyerManagementHub.RefreshKeyerSettings();
    }

    private void FocusNumberedBox(object sender, EventArgs e)
    {
        try
        {
            // The sender's Tag must hold an integer that picks the box tbCwMemoryInput{n} from all
            // nested controls. A bad Tag, or no match, throws and is logged.
            int num = int.Parse(((TextBox)sender).Tag.ToString());
            Control control = base.Controls.Find("tbCwMemoryInput" + num.ToString(), true)[0];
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
            switch (answer)
            {
                // Only these two answers do anything; any other value is ignored.
                case AnswerEnum.CONSOLE_MESSAGE:
                    this.SaveMacroFile();
                    break;
                case AnswerEnum.AWARDS_RAPID_CHECK:
                    this.OpenMacroFile(true);
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnNoOpClick(object sender, EventArgs e)
    {
    }

    private void OnClearClicked(object sender, EventArgs e)
    {
        try
        {
            // Sending stops before the callsign, echo and bound data are cleared.
            this.OnStopClick();
            this.callsignTextBox.Clear();
            this.callsignTextBox2.Clear();
            this.dataBinder.Clear(true);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnPageTagChanged(object sender, EventArgs e)
    {
        try
        {
            // The Tag number is stored so that InsertMacro knows which memory box to edit.
            this.currentIndex = int.Parse(((TextBox)sender).Tag.ToString());
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void InsertMacro(string macroName, string macroValue)
    {
        try
        {
            // This looks up the box chosen by currentIndex. A control that is not a TextBox gives
            // null and is skipped.
            TextBox textBox = base.Controls.Find("tbCwMemoryInput" + this.currentIndex.ToString(), true)[0] as TextBox;
            if (textBox != null)
            {
                // Trailing whitespace is trimmed, then a space, a brace and the value are
                // appended. For example, "CQ  " with value "X" becomes "CQ {X".
                textBox.Text = textBox.Text.TrimEnd(Array.Empty<char>()) + " {" + macroValue;
                textBox.Focus();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnEchoReceived(object sender, EventArgs e)
    {
        try
        {
            // Each call reads one byte from the hub and appends it as a single character.
            byte b = KeyerManagementHub.GetEcho();
            this.callsignTextBox2.Text += ((char)b).ToString();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // echoTimer is restarted after every call, even when the read fails.
            this.echoTimer.Stop();
            this.echoTimer.Start();
        }
    }

    private void OnReleaseKeyClick(object sender, EventArgs e)
    {
        try
        {
            // If unchecking the box throws, the catch releases the key through the hub directly.
            this.keyDownCheckBox.Checked = false;
        }
        catch
        {
            KeyerManagementHub.KeyDown(false);
        }
    }

    private void OnAddHistoryClicked(object sender, EventArgs e)
    {
        // No catch here, so exceptions propagate, but the finally still stops echoTimer.
        try
        {
            this.historyListbox.AddRow(this.callsignTextBox2.Text);
            this.callsignTextBox2.Text = string.Empty;
        }
        finally
        {
            // Adding the echo text to history ends the current echo run.
            this.echoTimer.Stop();
        }
    }

    /// <summary>
    /// Holds a keyer status and its form, so UpdateStatusText can be passed where an EventHandler
    /// is expected.
    /// </summary>
    private sealed class KeyerStatusClosure
    {
        public KeyerStatusEnum Status;

        public KeyerSettingsForm Owner;

        internal void UpdateStatusText(object sender, EventArgs e)
        {
            try
            {
                // Each mode status writes its name to connectionLabel. Clear instead empties the
                // callsign and moves focus to OK, and any other status changes nothing.
                switch (this.Status)
                {
                    case KeyerStatusEnum.TUNE:
                        this.Owner.connectionLabel.Text = "TUNE";
                        break;
                    case KeyerStatusEnum.CW:
                        this.Owner.connectionLabel.Text = "CW";
                        break;
                    case KeyerStatusEnum.FSK:
                        this.Owner.connectionLabel.Text = "FSK";
                        break;
                    case KeyerStatusEnum.RX:
                        this.Owner.connectionLabel.Text = "RX";
                        break;
                    case KeyerStatusEnum.TXING:
                        this.Owner.connectionLabel.Text = "TX";
                        break;
                    case KeyerStatusEnum.Clear:
                        this.Owner.callsignTextBox.Text = string.Empty;
                        this.Owner.okButton.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }

    /// <summary>
    /// Holds a pot reading and its form, so ApplyPotValue can run later as an EventHandler.
    /// </summary>
    private sealed class PotValueHandler
    {
        public KeyerSettingsForm Owner;

        public int PotValue;

        internal void ApplyPotValue(object sender, EventArgs e)
        {
            try
            {
                // Unless IgnorePot is set, the pot reading becomes the speed spinner value, which
                // raises OnSpeedValueChanged.
                if (!this.Owner.winkeyerSettings.IgnorePot)
                {
                    this.Owner.frequencyUpDown.Value = (decimal)this.PotValue;
                    LogWriter.Write("Keyer pot: " + this.PotValue.ToString(), LogWriter.Level.Debug, false, string.Empty);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                // If setting the reading fails, for example because it is outside the spinner's
                // range, the speed falls back to 30.
                this.Owner.frequencyUpDown.Value = 30m;
            }
        }
    }
}
