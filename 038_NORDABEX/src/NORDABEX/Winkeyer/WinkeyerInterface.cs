/*
 * Runs a window that sends text to a keyer through WinKeyerHardware and collects the details of
 * the contact being worked. The constructor puts the CAT and rotator controls on the toolbar and
 * subscribes the form to static events from ProgramStorage, CatManagementHub and WinKeyerHardware,
 * and to events of its own child controls. WinkeyerInterface_Load then sets up the timers, port
 * list, RST lists, macro file and band or CAT state, and resumes the toolbar layout that the
 * constructor suspended. Typed text, memory boxes, function keys and log rows all end in
 * SendStringToKeyer, and Alt shortcuts switch tabs or start port, send, clear and logbook actions.
 * On close the form only hides while ProgramStorage.WinkeyerRunning is true, and otherwise removes
 * every subscription the constructor made.
 */
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.BL.Winkeyer;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.IO;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.Winkeyer
{
    public partial class WinkeyerInterface : NORDABEXFormBase
    {
        /// <summary>
        /// Timer here resolves to System.Windows.Forms.Timer, so Tick runs on the UI thread. Load
        /// sets the interval to 2500 ms and attaches EchoTimer_Tick.
        /// </summary>
        private readonly Timer _tBlink = new Timer();
        /// <summary>
        /// Runs only while chkTune is checked. A Forms timer repeats, so ReleaseKey is called every
        /// 10000 ms until CkKeyDown_CheckedChanged stops it.
        /// </summary>
        private readonly Timer _tKeyDown = new Timer();
        /// <summary>
        /// Built in the field initializer so that it already exists when the constructor wraps it
        /// in a ToolStripControlHost and subscribes to its RotatorMessageEvent.
        /// </summary>
        private Controls.UCRotator ucRotator = new Controls.UCRotator();
        private NORDABEX.BE.Contact.QSO _qso;

        /// <summary>
        /// The order matters: designer controls first, then the two hosted toolbar controls, then
        /// the event wiring. Any exception is logged, and the remaining steps are skipped.
        /// </summary>
        public WinkeyerInterface()
        {
            // Must run first, because every control used below (toolStrip, ucLog, txtCall and the
            // others) is created here.
            InitializeComponent();

            try
            {
                // Both hosts are left-aligned and inserted at indexes 0 and 1, so the CAT control
                // comes first and the rotator second, ahead of the designer's own toolbar items.
                var lToolStripControlHostCAT = new ToolStripControlHost(new CAT.ucSmallCAT()) { Alignment = ToolStripItemAlignment.Left };
                var lToolStripControHost = new ToolStripControlHost(this.ucRotator) { Alignment = ToolStripItemAlignment.Left };

                // Matched by toolStrip.ResumeLayout in the finally block of
                // WinkeyerInterface_Load. Until Load runs, the strip does not relayout as items
                // are added.
                toolStrip.SuspendLayout();

                this.toolStrip.Items.Insert(0, lToolStripControlHostCAT);
                this.toolStrip.Items.Insert(1, lToolStripControHost);

                // These static events keep a reference to this form for as long as they hold its
                // handlers. Each subscription here has a matching removal in
                // WinkeyerInterface_FormClosing, so any new subscription needs its pair there too.
                ProgramStorage.QuickMessageEvent += new ProgramStorage.RaiseQuickMessageHandler(this.PublishStatus);
                ProgramStorage.ClusterItemSelectedEvent += new ProgramStorage.ClusterItemSelectedHandler(this.ProgramStorage_ClusterItemSelectedEvent);
                ProgramStorage.ContestConfigChangedEvent += new ProgramStorage.ContestConfigChangedHandler(this.SetContestControlsVisible);
                CatManagementHub.CatInformationUpdatedEvent += new CatManagementHub.CATInformationUpdatedHandler(this.OnTx);
                ProgramStorage.ClusterConnectionStatusEvent += new ProgramStorage.ClusterConnectionStatusHandler(this.ProgramStorage_ClusterConnectionStatusEvent);
                WinKeyerHardware.ConnectionStatusEvent += new WinKeyerHardware.ConnectionStatusHandler(this.serverEnable);

                // A row selected in ucLog is sent to the keyer again through
                // CbKeyboardTerminal_CbSelectedItemEvent.
                ucLog.SelectedItemEvent += new Controls.UCAdvancedListbox.SelectedItemHandler(this.CbKeyboardTerminal_CbSelectedItemEvent);

                // LookupCallsign runs on the delayed text change of the callsign box, not on every
                // keystroke.
                txtCall.DelayedTextChangedEvent += new Controls.UCTextDelayed.DelayedTextChangedHandler(this.LookupCallsign);
                ucFrequency.FrequencyChangedEvent += new Controls.UCFrequency.FrequencyChangedHandler(this.UCFrequencyWithUpDown_FrequencyChangedEvent);
                ucBand.OutOfBandEvent += new Controls.UCBand.OutOfBandHandler(this.UCBandCheck1_OutOfBandEvent);

                ucLabelContainer.LabelClickedEvent += new Controls.UCLabelContainer.LabelClickedHandler(this.RemoveLabel);

                // A grid entered in ucGridSquare is drawn. When the grid is cleared, the form
                // falls back to drawing the country.
                ucGridSquare.GridChangedEvent += new Controls.UCGridSquare.GridChangedHandler(this.DrawGridSquare);
                ucGridSquare.GridClearedEvent += new Controls.UCGridSquare.GridClearedHandler(this.DrawCountry);

                ucCountry.CountryValueChangedEvent += new Controls.UCCountry.CountryValueChangedHandler(this.UCCountryPrefix_VaildCountryChangedEvent);

                ucBeamDistance.BeamDistanceChangedEvent += new UCBeamDistance.BeamDistanceChangedHandler(this.UcBeamDistance_BeamDistanceChangedEvent);

                ucRotator.RotatorMessageEvent += new Controls.UCRotator.RotatorMessageHandler(this.UCRotator_RotatorMessageEvent);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Collects settings, then either hides the form and cancels the close while the keyer
        /// runs, or detaches all handlers the constructor attached and lets the close go ahead.
        /// </summary>
        private void WinkeyerInterface_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs before the branch, so settings are gathered even when the close turns into
                // a hide.
                collectSettings();

                // While the keyer runs, the form stays alive and hidden with all its subscriptions
                // intact, so it keeps receiving status, CAT and cluster events and can be shown
                // again.
                if (ProgramStorage.WinkeyerRunning)
                {
                    this.Hide();
                    e.Cancel = true;
                }
                else
                {
                    // Removing through a new delegate works because delegate equality compares the
                    // target object and method, not the instance. This list mirrors the
                    // constructor's subscriptions one for one.
                    ProgramStorage.QuickMessageEvent -= new ProgramStorage.RaiseQuickMessageHandler(this.PublishStatus);
                    ProgramStorage.ClusterItemSelectedEvent -= new ProgramStorage.ClusterItemSelectedHandler(this.ProgramStorage_ClusterItemSelectedEvent);
                    ProgramStorage.ContestConfigChangedEvent -= new ProgramStorage.ContestConfigChangedHandler(this.SetContestControlsVisible);
                    ProgramStorage.ClusterConnectionStatusEvent -= new ProgramStorage.ClusterConnectionStatusHandler(this.ProgramStorage_ClusterConnectionStatusEvent);
                    CatManagementHub.CatInformationUpdatedEvent -= new CatManagementHub.CATInformationUpdatedHandler(this.OnTx);
                    WinKeyerHardware.ConnectionStatusEvent -= new WinKeyerHardware.ConnectionStatusHandler(this.serverEnable);

                    ucLog.SelectedItemEvent -= new Controls.UCAdvancedListbox.SelectedItemHandler(this.CbKeyboardTerminal_CbSelectedItemEvent);

                    txtCall.DelayedTextChangedEvent -= new Controls.UCTextDelayed.DelayedTextChangedHandler(this.LookupCallsign);
                    ucFrequency.FrequencyChangedEvent -= new Controls.UCFrequency.FrequencyChangedHandler(this.UCFrequencyWithUpDown_FrequencyChangedEvent);
                    ucBand.OutOfBandEvent -= new Controls.UCBand.OutOfBandHandler(this.UCBandCheck1_OutOfBandEvent);

                    ucLabelContainer.LabelClickedEvent -= new Controls.UCLabelContainer.LabelClickedHandler(this.RemoveLabel);

                    ucGridSquare.GridChangedEvent -= new Controls.UCGridSquare.GridChangedHandler(this.DrawGridSquare);
                    ucGridSquare.GridClearedEvent -= new Controls.UCGridSquare.GridClearedHandler(this.DrawCountry);

                    ucCountry.CountryValueChangedEvent -= new Controls.UCCountry.CountryValueChangedHandler(this.UCCountryPrefix_VaildCountryChangedEvent);

                    ucBeamDistance.BeamDistanceChangedEvent -= new UCBeamDistance.BeamDistanceChangedHandler(this.UcBeamDistance_BeamDistanceChangedEvent);

                    ucRotator.RotatorMessageEvent -= new Controls.UCRotator.RotatorMessageHandler(this.UCRotator_RotatorMessageEvent);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #region Private methods

        /// <summary>
        /// Shows the cluster connection status text in tsslSpacer. The event can arrive off the UI
        /// thread, so the update is marshalled with Invoke.
        /// </summary>
        private void ProgramStorage_ClusterConnectionStatusEvent(ConnectionStatusEnum status)
        {
            // Invoke needs a window handle. Without this check a status event that arrives before
            // the handle exists, or after disposal, would throw. A race between this check and the
            // call is still caught and logged below.
            if (!IsDisposed && IsHandleCreated)
            {
                try
                {
                    // Invoke is synchronous: the thread that raised the event waits until the UI
                    // thread has set the label.
                    Invoke(new EventHandler(delegate
                    {
                        tsslSpacer.Text = status.ToString();
                    }));
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
        }

        /// <summary>
        /// Runs once when the form first loads. An exception at any step skips the later steps, but
        /// the finally block always resumes the toolbar layout suspended in the constructor.
        /// </summary>
        private void WinkeyerInterface_Load(object sender, EventArgs e)
        {
            try
            {
                // Interval values are in milliseconds: 2500 ms for the echo timer and 10000 ms for
                // the key-down timer.
                _tBlink.Interval = 2500;
                _tBlink.Tick += new EventHandler(EchoTimer_Tick);

                _tKeyDown.Interval = 10000;
                _tKeyDown.Tick += new EventHandler(ReleaseKey);

                tabMaps.Awake(0);

                ucMapImage.UpdateMap();

                try
                {
                    // Kept in its own try so that a failure listing the serial ports is logged and
                    // the rest of Load still runs.
                    cboPort.Items.Clear();
                    cboPort.Items.AddRange(SerialPort.GetPortNames());
                }
                catch (Exception ex)
                {
                    LogWriter.Write("Error: could not build Serial Port dropdown list.", ex);
                }

                // Both RST controls are filled for CW, since this window has no other mode.
                ucRstSent.LoadValues(new Mode("CW"));
                ucRstReceived.LoadValues(new Mode("CW"));

                // Setting SelectedIndex to 5 needs at least six items in cboSidetone. Otherwise
                // WinForms throws, and the rest of Load is skipped.
                cboSidetone.SelectedIndex = 5;

                ucReferences.AllowUpdate = false;

                setupGUI();

                // Applies the current contest mode once at load. Later changes arrive through
                // ContestConfigChangedEvent, which calls the same method.
                SetContestControlsVisible(ProgramStorage.ContestMode);

                // A blank stored path loads DefaultMacros.xml from the Macros folder under
                // Constants.Log4OM2Folder. A stored path is opened only if the file still exists.
                if (ProgramStorage.RunningConfig != null && string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.WKConfiguration.LastMacroFile))
                {
                    OpenFile(Path.Combine(Constants.Log4OM2Folder, "Macros", "DefaultMacros.xml"));
                }
                else
                {
                    var lLastFile = ProgramStorage.RunningConfig.WKConfiguration.LastMacroFile;

                    if (File.Exists(lLastFile))
                    {
                        OpenFile(lLastFile);
                    }
                    else
                    {
                        // The missing file is logged at Info level, and the stored path is cleared
                        // so that the next load takes the default-macros branch.
                        LogWriter.Write("ERROR: can't find stored Winkeyer Macro file: " + lLastFile + ".", LogWriter.Level.Info, false, string.Empty);

                        ProgramStorage.RunningConfig.WKConfiguration.LastMacroFile = string.Empty;
                    }
                }

                // With CAT running, the form takes frequency and band from the current CAT status
                // through the same OnTx handler used for live updates. Without CAT, it restores
                // the last band from the program configuration.
                if (ProgramStorage.CATRunning)
                {
                    OnTx(ProgramStorage.ActualCatStatus);
                }
                else
                {
                    ucBand.SetValue(ProgramStorage.ProgramConfig.LastBand);
                }

                // btnInfo is shown only when the cluster is connected at load time.
                btnInfo.Visible = (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Connected);

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Pairs with toolStrip.SuspendLayout in the constructor and runs even when Load
                // fails.
                toolStrip.ResumeLayout();
            }
        }

        private void BtnCQ_Click(object sender, EventArgs e)
        {
            SendPage_SendCQRequested();
        }

        private void BtnExchange_Click(object sender, EventArgs e)
        {
            SendPage_SendExchangeRequested();
        }

        private void BtnResetWinkey_Click(object sender, EventArgs e)
        {
            WinKeyerHardware.wk_reset();
        }

        /// <summary>
        /// The port list is rebuilt every time the dropdown opens, so ports that appeared after
        /// Load are offered too. A failure is logged and leaves the list empty.
        /// </summary>
        private void CbSerialPort_DropDown(object sender, EventArgs e)
        {
            try
            {
                cboPort.Items.Clear();
                cboPort.Items.AddRange(SerialPort.GetPortNames());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void BtnSendTextUp_Click(object sender, EventArgs e)
        {
            SendText();
        }

        /// <summary>
        /// Used by the send button, Enter in normal mode and Alt+S. How it works depends on
        /// chkAutoConnect.
        /// </summary>
        private void SendText()
        {
            try
            {
                // In this mode TbSendUp_KeyPress has already sent each character as it was typed,
                // so here the box is only cleared. When the keyer isn't running, a row recording
                // the unsent text is added to ucLog first.
                if (chkAutoConnect.Checked)
                {
                    if (!ProgramStorage.WinkeyerRunning)
                    {
                        ucLog.AddRow("Keyer not running: " + txtSend.Text);
                    }

                    txtSend.Text = string.Empty;
                }
                else
                {
                    // Leading and trailing spaces are trimmed before the whole box is sent as one
                    // string.
                    SendStringToKeyer(txtSend.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// In auto-connect mode every typed character goes to the keyer at once. In normal mode
        /// only Enter acts, by sending the whole box.
        /// </summary>
        private void TbSendUp_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (chkAutoConnect.Checked)
                {
                    // Enter ('\r') clears the box instead of being sent. Handled stops it from
                    // being inserted into the text box.
                    if (e.KeyChar == '\r')
                    {
                        txtSend.Text = string.Empty;
                        e.Handled = true;
                        return;
                    }

                    // Sent one character at a time with false as the second argument, unlike the
                    // whole-string calls elsewhere that use the default.
                    SendStringToKeyer(e.KeyChar.ToString(), false);
                }
                else
                {
                    if (e.KeyChar == '\r')
                    {
                        SendText();

                        // Handled keeps the carriage return out of the now-sent text box.
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void BtnClearSendBuffer_Click(object sender, EventArgs e)
        {
            ClearSendBuffer();
        }

        /// <summary>
        /// Clears the keyer's buffer and then the send box. Shared by the button and Alt+A.
        /// </summary>
        private void ClearSendBuffer()
        {
            try
            {
                WinKeyerHardware.wk_clearbuf();
                txtSend.Text = string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Focus moves to btnStop even when clearing fails.
                btnStop.Focus();
            }
        }

        private void BtnMacros_Click(object sender, EventArgs e)
        {
            OpenCloseMacros();
        }

        private void BtnOpenFile_Click(object sender, EventArgs e)
        {
            OpenMacroFile();
        }

        /// <summary>
        /// Keyboard shortcuts for the send box. Any exception is swallowed so that a key press
        /// never surfaces an error.
        /// </summary>
        private void TExt_SendUp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                var lKeyPressed = e.KeyCode;

                switch (lKeyPressed)
                {
                    case Keys.PageUp:
                        // NumericUpDown throws if Value is set outside Minimum..Maximum, so speed
                        // steps by 1 only while within range. For example, at the maximum, PageUp
                        // does nothing.
                        if (nudSpeed.Value < nudSpeed.Maximum)
                        {
                            nudSpeed.Value += 1;
                        }
                        break;

                    case Keys.PageDown:
                        if (nudSpeed.Value > nudSpeed.Minimum)
                        {
                            nudSpeed.Value -= 1;
                        }
                        break;

                    // The function keys map to the memory boxes: F1 takes txtMemory1
                    // and F10 takes txtMemory10. F11 sends the CQ macro and F12 the callsign
                    // macro. SuppressKeyPress keeps the key out of the text box.
                    case Keys.F1:           // F1
                        SendStringToKeyer(txtMemory1.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F2:           // F2
                        SendStringToKeyer(txtMemory2.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F3:           // F3
                        SendStringToKeyer(txtMemory3.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F4:           // F4
                        SendStringToKeyer(txtMemory4.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F5:           // F5
                        SendStringToKeyer(txtMemory5.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F6:           // F6
                        SendStringToKeyer(txtMemory6.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F7:           // F7
                        SendStringToKeyer(txtMemory7.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F8:           // F8
                        SendStringToKeyer(txtMemory8.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F9:           // F9
                        SendStringToKeyer(txtMemory9.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F10:          // F10
                        SendStringToKeyer(txtMemory10.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F11:          // F11  Send My Cq
                        SendStringToKeyer(txtMemory11.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F12:          // F12  Send my Callsign
                        SendStringToKeyer(txtMemory12.Text);
                        e.SuppressKeyPress = true;
                        break;

                    // The equality test means Alt alone: Alt+Shift+1 does not match. A plain digit
                    // falls through and is typed into the box as usual. Alt+1 to Alt+5 select
                    // tabControl pages 0 to 4.
                    case Keys.D1:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabControl.SelectedIndex = 0;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D2:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabControl.SelectedIndex = 1;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D3:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabControl.SelectedIndex = 2;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D4:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabControl.SelectedIndex = 3;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D5:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabControl.SelectedIndex = 4;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D6:
                        if (e.Modifiers == Keys.Alt)
                        {
                            // Alt+6 and Alt+7 select the first and second pages of tabMaps instead
                            // of tabControl.
                            tabMaps.SelectedIndex = 0;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D7:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabMaps.SelectedIndex = 1;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    // Alt+W does the same as the serial-port info button.
                    case Keys.W:
                        if (e.Modifiers == Keys.Alt)
                        {
                            UpdateSerialPortStatus(true);
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.S:
                        if (e.Modifiers == Keys.Alt)
                        {
                            SendText();
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.A:
                        if (e.Modifiers == Keys.Alt)
                        {
                            ClearSendBuffer();
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.Enter:
                        if (e.Modifiers == Keys.Alt)
                        {
                            // The logbook search runs on the thread pool and is not awaited, so
                            // the key handler returns at once. Exceptions inside the task do not
                            // reach the catch below.
                            Task.Run(async () => { await FindQsoInLogbook(); });
                            e.SuppressKeyPress = true;
                        }

                        break;
                }
            }
            catch
            {
                // Do nothing ... just to make sure ;)
            }
        }

        private void BtnSerialPortShowInfo_Click(object sender, EventArgs e)
        {
            UpdateSerialPortStatus(true);
        }

        private void FocusSendText(object sender, EventArgs e)
        {
            txtSend.Focus();
        }

        /// <summary>
        /// Holds the key down while chkTune is checked and starts _tKeyDown, so ReleaseKey runs
        /// after 10000 ms. Unchecking releases the key and stops the timer.
        /// </summary>
        private void CkKeyDown_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                WinKeyerHardware.wk_keydown(chkTune.Checked);

                if (chkTune.Checked)
                    _tKeyDown.Start();
                else
                    _tKeyDown.Stop();
            }
            catch
            {
                // If the hardware call or timer change throws, the key is forced up.
                WinKeyerHardware.wk_keydown(false);
            }
        }
        
        /// <summary>
        /// Sends the selected ucLog row to the keyer as a whole string.
        /// </summary>
        private void CbKeyboardTerminal_CbSelectedItemEvent(string item)
        {
            try
            {
                SendStringToKeyer(item);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// On leaving the callsign box, refreshes the country from the callsign. An empty box only
        /// refreshes the serial-port status.
        /// </summary>
        private void DxccCallsign_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtCall.Text))
                {
                    UpdateSerialPortStatus(true);

                    return;
                }

                // The lookup runs only when FwHam.ValidCallsign accepts the text.
                if (FwHam.ValidCallsign(txtCall.Text))
                {
                    var lValidCountry = ProgramStorage.TheCountries.SearchCallsign(txtCall.Text, false, true);

                    // ucCountry is set only for a valid result whose DXCC differs from the one
                    // shown. Leaving the box with an unchanged call leaves the country control
                    // alone.
                    if (lValidCountry.Valid && (lValidCountry.Dxcc != ucCountry.GetValue().Dxcc))
                    {
                        ucCountry.SetValue(lValidCountry);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void DxccCallsign_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Any mouse click in the callsign box clears it.
                txtCall.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Each time visibility changes, TopMost is set from tsbSave's checked state. Toggling
        /// tsbSave alone takes effect the next time the form is shown or hidden.
        /// </summary>
        private void WinkeyerInterface_VisibleChanged(object sender, EventArgs e)
        {
            TopMost = tsbSave.Checked;
        }

        /// <summary>
        /// Opens the spot form filled with the current callsign, grid, frequency and CW mode, but
        /// only with an initialized user and a connected cluster. Otherwise the click does nothing.
        /// </summary>
        private void BtnSendSpot_Click(object sender, EventArgs e)
        {
            try
            {
                if (ProgramStorage.UserInitialized && (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Connected))
                {
                    var lSpot = new ClusterItem
                    {
                        Callsign = txtCall.Text,
                        CallsignLocator = ucGridSquare.Text,
                        SpotMode = new Mode("CW"),
                        Frequency = ucFrequency.Value
                    };

                    // Looks through Application.OpenForms for one with exactly the FormSpot type,
                    // so a subclass would not match. The first match is shown, activated, brought
                    // to front and filled, and the method returns without creating a second form.
                    foreach (var lForm in Application.OpenForms)
                    {
                        if (lForm.GetType() == typeof(Cluster.FormSpot))
                        {
                            ((Form)lForm).Show();
                            ((Form)lForm).Activate();
                            ((Form)lForm).BringToFront();
                            ((Cluster.FormSpot)lForm).SetData(lSpot);
                            return;
                        }
                    }

                    // With no open spot form, a new one is shown and then given the data.
                    var lFs = new Cluster.FormSpot();
                    lFs.Show();
                    lFs.SetData(lSpot);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
        #endregion Private methods

        /// <summary>
        /// Disposes the designer's component container, which owns non-control components such as
        /// toolTip, and then the base form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container that holds the designer's non-control components and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbConnect;
        private System.Windows.Forms.ToolStripButton tsbKeyer;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Label lblSend;
        private System.Windows.Forms.Label lblEcho;
        /// <summary>
        /// Text to send. In auto-connect mode characters leave as they are typed; otherwise the box
        /// is sent on Enter, Alt+S or the send button.
        /// </summary>
        private System.Windows.Forms.TextBox txtSend;
        private System.Windows.Forms.TextBox txtEcho;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.ToolStripStatusLabel tsslConnection;
        /// <summary>
        /// Shows the cluster connection status set by ProgramStorage_ClusterConnectionStatusEvent.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tsslSpacer;
        private System.Windows.Forms.ToolStripStatusLabel tsslInfo;
        private System.Windows.Forms.ToolStripButton tsbAutoLog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.ToolStrip toolStripSide;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabQso;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnLog;
        private System.Windows.Forms.TabPage tabMemories;
        private System.Windows.Forms.TextBox txtCaption12;
        /// <summary>
        /// Sent by F12 in the send box.
        /// </summary>
        private System.Windows.Forms.TextBox txtMemory12;
        private System.Windows.Forms.TextBox txtCaption11;
        /// <summary>
        /// Sent by F11 in the send box.
        /// </summary>
        private System.Windows.Forms.TextBox txtMemory11;
        private System.Windows.Forms.TextBox txtCaption10;
        private System.Windows.Forms.TextBox txtCaption9;
        private System.Windows.Forms.TextBox txtCaption8;
        private System.Windows.Forms.TextBox txtCaption7;
        private System.Windows.Forms.TextBox txtCaption6;
        private System.Windows.Forms.TextBox txtCaption5;
        private System.Windows.Forms.TextBox txtCaption4;
        private System.Windows.Forms.TextBox txtCaption3;
        private System.Windows.Forms.TextBox txtCaption2;
        private System.Windows.Forms.TextBox txtCaption1;
        private System.Windows.Forms.TextBox txtMemory10;
        private System.Windows.Forms.TextBox txtMemory9;
        private System.Windows.Forms.TextBox txtMemory8;
        private System.Windows.Forms.TextBox txtMemory7;
        private System.Windows.Forms.TextBox txtMemory6;
        private System.Windows.Forms.TextBox txtMemory5;
        private System.Windows.Forms.TextBox txtMemory4;
        private System.Windows.Forms.TextBox txtMemory3;
        private System.Windows.Forms.TextBox txtMemory2;
        /// <summary>
        /// Sent by F1. F2 to F10 map the same way to txtMemory2 to txtMemory10.
        /// </summary>
        private System.Windows.Forms.TextBox txtMemory1;
        private System.Windows.Forms.Label lblCaption12;
        private System.Windows.Forms.Button btnLoadMemories;
        private System.Windows.Forms.Label lblMemory12;
        private System.Windows.Forms.Label lblCaption11;
        private System.Windows.Forms.Button btnSaveMemories;
        private System.Windows.Forms.Label lblMemory11;
        private System.Windows.Forms.Label lblCaption10;
        private System.Windows.Forms.Label lblCaption9;
        private System.Windows.Forms.Label lblCaption8;
        private System.Windows.Forms.Label lblCaption7;
        private System.Windows.Forms.Label lblCaption6;
        private System.Windows.Forms.Label lblCaption5;
        private System.Windows.Forms.Label lblCaption4;
        private System.Windows.Forms.Label lblCaption3;
        private System.Windows.Forms.Label lblCaption2;
        private System.Windows.Forms.Label lblCaption1;
        private System.Windows.Forms.Button btnMemory1;
        private System.Windows.Forms.Button btnMemory2;
        private System.Windows.Forms.Button btnMemory3;
        private System.Windows.Forms.Button btnMemory4;
        private System.Windows.Forms.Button btnMemory5;
        private System.Windows.Forms.Button btnMemory6;
        private System.Windows.Forms.Button btnMemory7;
        private System.Windows.Forms.Button btnMemory8;
        private System.Windows.Forms.Button btnMemory9;
        private System.Windows.Forms.Button btnMemory10;
        private System.Windows.Forms.Button btnMemory11;
        private System.Windows.Forms.Button btnMemory12;
        private System.Windows.Forms.Label lblMemory10;
        private System.Windows.Forms.Label lblMemory9;
        private System.Windows.Forms.Label lblMemory8;
        private System.Windows.Forms.Label lblMemory7;
        private System.Windows.Forms.Label lblMemory6;
        private System.Windows.Forms.Label lblMemory5;
        private System.Windows.Forms.Label lblMemory4;
        private System.Windows.Forms.Label lblMemory3;
        private System.Windows.Forms.Label lblMemory2;
        private System.Windows.Forms.Label lblMemory1;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.Label lblFarnsworth;
        private System.Windows.Forms.NumericUpDown nudFirstExtension;
        /// <summary>
        /// Set to index 5 at load.
        /// </summary>
        private System.Windows.Forms.ComboBox cboSidetone;
        private System.Windows.Forms.Label lblSidetone;
        private System.Windows.Forms.Label lblKeyerMode;
        private System.Windows.Forms.Label lblCompensationHint;
        private System.Windows.Forms.Label lblCompensation;
        private System.Windows.Forms.Button btnHidden;
        private System.Windows.Forms.NumericUpDown nudCompensation;
        private System.Windows.Forms.Label lblKeyerModeHint;
        private System.Windows.Forms.ComboBox cboKeyerMode;
        private System.Windows.Forms.GroupBox grpOutput;
        private System.Windows.Forms.CheckBox chkSidetone;
        private System.Windows.Forms.CheckBox chkPtt;
        private System.Windows.Forms.RadioButton rbOutput2;
        private System.Windows.Forms.RadioButton rbOutput1;
        private System.Windows.Forms.Label lblFirstExtension;
        private System.Windows.Forms.NumericUpDown nudFarnsworth;
        private System.Windows.Forms.Label lblTail;
        private System.Windows.Forms.Label lblLeadIn;
        private System.Windows.Forms.Label lblRatio;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.GroupBox grpModeOptions;
        private System.Windows.Forms.CheckBox chkOption6;
        private System.Windows.Forms.RadioButton rbOption6;
        private System.Windows.Forms.CheckBox chkOption5;
        private System.Windows.Forms.RadioButton rbOption5;
        private System.Windows.Forms.CheckBox chkOption4;
        private System.Windows.Forms.RadioButton rbOption1;
        private System.Windows.Forms.CheckBox chkOption3;
        private System.Windows.Forms.RadioButton rbOption4;
        private System.Windows.Forms.CheckBox chkOption2;
        private System.Windows.Forms.RadioButton rbOption3;
        private System.Windows.Forms.CheckBox chkOption1;
        private System.Windows.Forms.RadioButton rbOption2;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblRatioHint;
        private System.Windows.Forms.NumericUpDown nudWeight;
        /// <summary>
        /// Refilled from SerialPort.GetPortNames at load and each time the dropdown opens.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Label lblTailHint;
        private System.Windows.Forms.NumericUpDown nudRatio;
        private System.Windows.Forms.NumericUpDown nudLeadIn;
        private System.Windows.Forms.Label lblWeightHint;
        private System.Windows.Forms.Label lblLeadInHint;
        private System.Windows.Forms.NumericUpDown nudTail;
        private System.Windows.Forms.Button btnRefreshPorts;
        private System.Windows.Forms.TabPage tabHelp;
        private System.Windows.Forms.TextBox txtHelp;
        private System.Windows.Forms.TabPage tabReferences;
        private NORDABEX.Controls.References.UCReferences ucReferences;
        /// <summary>
        /// Checked state keys the transmitter down through WinKeyerHardware.wk_keydown, with
        /// _tKeyDown running while it stays checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkTune;
        private System.Windows.Forms.NumericUpDown nudPotMin;
        private System.Windows.Forms.Label lblPotMin;
        /// <summary>
        /// PageUp and PageDown in the send box step this by 1 within its Minimum and Maximum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSpeed;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.NumericUpDown nudPotRange;
        /// <summary>
        /// Switches the send box between sending each character as typed and sending the whole text
        /// at once.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoConnect;
        private System.Windows.Forms.Label lblPotRange;
        /// <summary>
        /// Its checked state sets the form's TopMost whenever visibility changes.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutQso;
        private System.Windows.Forms.ToolStrip toolStripMemories;
        private System.Windows.Forms.ToolStripButton tsbMemory1;
        private System.Windows.Forms.ToolStripButton tsbMemory2;
        private System.Windows.Forms.ToolStripButton tsbMemory3;
        private System.Windows.Forms.ToolStripButton tsbMemory4;
        private System.Windows.Forms.ToolStripButton tsbMemory5;
        private System.Windows.Forms.ToolStripButton tsbMemory6;
        private System.Windows.Forms.ToolStripButton tsbMemory7;
        private System.Windows.Forms.ToolStripButton tsbMemory8;
        private System.Windows.Forms.ToolStripButton tsbMemory9;
        private System.Windows.Forms.ToolStripButton tsbMemory10;
        private System.Windows.Forms.ToolStripButton tsbMemory11;
        private System.Windows.Forms.ToolStripButton tsbMemory12;
        /// <summary>
        /// Rows selected here are sent to the keyer again. SendText also adds rows here when the
        /// keyer isn't running.
        /// </summary>
        private NORDABEX.Controls.UCAdvancedListbox ucLog;
        private System.Windows.Forms.Panel pnlQso;
        private NORDABEX.Controls.UCFrequency ucFrequency;
        /// <summary>
        /// Delayed text changes trigger LookupCallsign, and leaving the box updates ucCountry.
        /// </summary>
        private NORDABEX.Controls.UCTextDelayed txtCall;
        private NORDABEX.Controls.Statistics.UCDxccStatistic ucDxccStatistic;
        private System.Windows.Forms.Label lblFrequency;
        private NORDABEX.Controls.UCBeamDistance ucBeamDistance;
        private NORDABEX.Controls.UCCountryFlag ucCountryFlag;
        private NORDABEX.Controls.UCTimedLabel ucTimedLabelCall;
        private System.Windows.Forms.Label lblRstSent;
        private NORDABEX.Controls.ContestControl.UCContest ucContest;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.Label lblWorkedBefore;
        private System.Windows.Forms.ComboBox cboComment;
        private NORDABEX.Controls.UCText txtContestExchange;
        private System.Windows.Forms.Label lblCountry;
        private NORDABEX.Controls.UCTimedLabel ucTimedLabelStatus;
        private NORDABEX.Controls.UCLabelContainer ucLabelContainer;
        private NORDABEX.Controls.UCGridSquare ucGridSquare;
        private NORDABEX.Controls.UCLockButton ucLockComment;
        private System.Windows.Forms.Label lblBand;
        private System.Windows.Forms.PictureBox picWarning;
        private System.Windows.Forms.Label lblGrid;
        private NORDABEX.Controls.UCText txtName;
        /// <summary>
        /// Set from the last configured band at load when CAT isn't running.
        /// </summary>
        private NORDABEX.Controls.UCBand ucBand;
        private NORDABEX.Controls.UCRST ucRstSent;
        private System.Windows.Forms.Label lblRstReceived;
        private NORDABEX.Controls.UCRST ucRstReceived;
        private NORDABEX.Controls.UCCountry ucCountry;
        private NORDABEX.Controls.MapControl.UCMapImage ucMapImage;
        /// <summary>
        /// Pages 0 and 1 are reached with Alt+6 and Alt+7.
        /// </summary>
        private System.Windows.Forms.TabControl tabMaps;
        private System.Windows.Forms.TabPage tabMapImage;
        private System.Windows.Forms.TabPage tabMap;
        private NORDABEX.Controls.MapControl.UCMapControl ucMapControl;
        /// <summary>
        /// Made visible at load only when the cluster is connected.
        /// </summary>
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.CheckBox chkUsePot;
    }
}
