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
        /// Not added to components, so Dispose does not release it.
        /// </summary>
        private readonly Timer _tBlink = new Timer();
        private readonly Timer _tKeyDown = new Timer();
        private Controls.UCRotator ucRotator = new Controls.UCRotator();
        private NORDABEX.BE.Contact.QSO _qso;

        public WinkeyerInterface()
        {
            InitializeComponent();

            // A failure while wiring controls or events is logged and construction goes on, so the
            // form can open with only part of its handlers attached.
            try
            {
                var lToolStripControlHostCAT = new ToolStripControlHost(new CAT.ucSmallCAT()) { Alignment = ToolStripItemAlignment.Left };
                var lToolStripControHost = new ToolStripControlHost(this.ucRotator) { Alignment = ToolStripItemAlignment.Left };

                // Layout is suspended while the CAT and rotator hosts are inserted. The matching
                // ResumeLayout is in the Load handler's finally block, so layout stays suspended
                // until Load runs.
                toolStripMain.SuspendLayout();

                // The CAT control goes to index 0 and the rotator to index 1, so both sit ahead of
                // the designer-placed toolstrip items in this fixed order.
                this.toolStripMain.Items.Insert(0, lToolStripControlHostCAT);
                this.toolStripMain.Items.Insert(1, lToolStripControHost);

                // These handlers subscribe to static events, which hold a reference to this form.
                // The same set is removed in FormClosing when the keyer is not running.
                ProgramStorage.QuickMessageEvent += new ProgramStorage.RaiseQuickMessageHandler(this.ProgramStorage_QuickMessageEvent);
                ProgramStorage.ClusterItemSelectedEvent += new ProgramStorage.ClusterItemSelectedHandler(this.ProgramStorage_ClusterItemSelectedEvent);
                ProgramStorage.ContestConfigChangedEvent += new ProgramStorage.ContestConfigChangedHandler(this.ProgramStorage_ContestConfigChangedEvent);
                CatManagementHub.CatInformationUpdatedEvent += new CatManagementHub.CATInformationUpdatedHandler(this.CatManagementHub_CatInformationUpdatedEvent);
                ProgramStorage.ClusterConnectionStatusEvent += new ProgramStorage.ClusterConnectionStatusHandler(this.ProgramStorage_ClusterConnectionStatusEvent);
                WinKeyerHardware.ConnectionStatusEvent += new WinKeyerHardware.ConnectionStatusHandler(this.ProgramStorage_WinKeyerConnectionStatusEvent);

                cbKeyboardTerminal.SelectedItemEvent += new Controls.UCAdvancedListbox.SelectedItemHandler(this.CbKeyboardTerminal_CbSelectedItemEvent);

                DxccCallsign.DelayedTextChangedEvent += new Controls.UCTextDelayed.DelayedTextChangedHandler(this.UCTextWithComboAndImage_DelayedTextChangedEvent);
                UCFrequencyWithUpDown.FrequencyChangedEvent += new Controls.UCFrequency.FrequencyChangedHandler(this.UCFrequencyWithUpDown_FrequencyChangedEvent);
                UCBandCheck.OutOfBandEvent += new Controls.UCBand.OutOfBandHandler(this.UCBandCheck1_OutOfBandEvent);

                ucLabelMyCallsign.LabelClickedEvent += new Controls.UCLabelContainer.LabelClickedHandler(this.UCLabelMyCallsign_LabelClickedEvent);

                UCGridSquareLocator.GridChangedEvent += new Controls.UCGridSquare.GridChangedHandler(this.UCGridSquareLocator_GridChangedEvent);
                UCGridSquareLocator.GridClearedEvent += new Controls.UCGridSquare.GridClearedHandler(this.UCGridSquareLocator_GridClearedEvent);

                UCCountryPrefix.CountryValueChangedEvent += new Controls.UCCountry.CountryValueChangedHandler(this.UCCountryPrefix_VaildCountryChangedEvent);

                ucBeamDistance.BeamDistanceChangedEvent += new UCBeamDistance.BeamDistanceChangedHandler(this.UcBeamDistance_BeamDistanceChangedEvent);

                ucRotator.RotatorMessageEvent += new Controls.UCRotator.RotatorMessageHandler(this.UCRotator_RotatorMessageEvent);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void WinkeyerInterface_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                StoreFormData();

                // While the keyer is running, closing only hides the window and cancels the close,
                // so the form and its event subscriptions outlive the user's close request. Form
                // data is stored first in both branches.
                if (ProgramStorage.WinkeyerRunning)
                {
                    this.Hide();
                    e.Cancel = true;
                }
                else
                {
                    // Only reached when the keyer is not running; while it runs the form is only
                    // hidden and every handler stays attached so it can reopen without
                    // re-subscribing. Each removal here has to match an addition in the
                    // constructor, or the static ProgramStorage, CatManagementHub and
                    // WinKeyerHardware events keep this form alive after it closes.
                    ProgramStorage.QuickMessageEvent -= new ProgramStorage.RaiseQuickMessageHandler(this.ProgramStorage_QuickMessageEvent);
                    ProgramStorage.ClusterItemSelectedEvent -= new ProgramStorage.ClusterItemSelectedHandler(this.ProgramStorage_ClusterItemSelectedEvent);
                    ProgramStorage.ContestConfigChangedEvent -= new ProgramStorage.ContestConfigChangedHandler(this.ProgramStorage_ContestConfigChangedEvent);
                    ProgramStorage.ClusterConnectionStatusEvent -= new ProgramStorage.ClusterConnectionStatusHandler(this.ProgramStorage_ClusterConnectionStatusEvent);
                    CatManagementHub.CatInformationUpdatedEvent -= new CatManagementHub.CATInformationUpdatedHandler(this.CatManagementHub_CatInformationUpdatedEvent);
                    WinKeyerHardware.ConnectionStatusEvent -= new WinKeyerHardware.ConnectionStatusHandler(this.ProgramStorage_WinKeyerConnectionStatusEvent);

                    cbKeyboardTerminal.SelectedItemEvent -= new Controls.UCAdvancedListbox.SelectedItemHandler(this.CbKeyboardTerminal_CbSelectedItemEvent);

                    DxccCallsign.DelayedTextChangedEvent -= new Controls.UCTextDelayed.DelayedTextChangedHandler(this.UCTextWithComboAndImage_DelayedTextChangedEvent);
                    UCFrequencyWithUpDown.FrequencyChangedEvent -= new Controls.UCFrequency.FrequencyChangedHandler(this.UCFrequencyWithUpDown_FrequencyChangedEvent);
                    UCBandCheck.OutOfBandEvent -= new Controls.UCBand.OutOfBandHandler(this.UCBandCheck1_OutOfBandEvent);

                    ucLabelMyCallsign.LabelClickedEvent -= new Controls.UCLabelContainer.LabelClickedHandler(this.UCLabelMyCallsign_LabelClickedEvent);

                    UCGridSquareLocator.GridChangedEvent -= new Controls.UCGridSquare.GridChangedHandler(this.UCGridSquareLocator_GridChangedEvent);
                    UCGridSquareLocator.GridClearedEvent -= new Controls.UCGridSquare.GridClearedHandler(this.UCGridSquareLocator_GridClearedEvent);

                    UCCountryPrefix.CountryValueChangedEvent -= new Controls.UCCountry.CountryValueChangedHandler(this.UCCountryPrefix_VaildCountryChangedEvent);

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

        private void ProgramStorage_ClusterConnectionStatusEvent(ConnectionStatusEnum status)
        {
            // The event can be raised from a non-UI thread before the handle exists or after the
            // form is gone; Invoke would throw in both cases, so the update is skipped.
            if (!IsDisposed && IsHandleCreated)
            {
                try
                {
                    // Invoke marshals the status change to the UI thread and blocks the caller
                    // until the control is updated.
                    Invoke(new EventHandler(delegate
                    {
                        ucStatus.ClusterStatus = status;
                    }));
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
        }

        private void WinkeyerInterface_Load(object sender, EventArgs e)
        {
            try
            {
                // The blink timer fires every 2.5 seconds. It is only configured here and not
                // started.
                _tBlink.Interval = 2500;
                // Tick handlers are attached on Load rather than in the constructor. The form is
                // hidden instead of closed while the keyer runs, so a second Load on the same
                // instance would attach a second handler.
                _tBlink.Tick += new EventHandler(_tBlink_Tick);

                // Key-down safety timer: 10,000 ms, started when key-down is checked. Its tick
                // handler decides what happens after ten seconds of continuous key-down.
                _tKeyDown.Interval = 10000;
                _tKeyDown.Tick += new EventHandler(_tKeyDown_Tick);

                tabOutgoingMessages.Awake(0);

                ucMapImageWithList.UpdateMap();

                // Port enumeration has its own try so that a failure only leaves the port list
                // empty and the rest of Load still runs.
                try
                {
                    cb_serialPort.Items.Clear();
                    cb_serialPort.Items.AddRange(SerialPort.GetPortNames());
                }
                catch (Exception ex)
                {
                    LogWriter.Write("Error: could not build Serial Port dropdown list.", ex);
                }

                ucReferences.LoadValues(new Mode("CW"));
                ucReferencesHardware.LoadValues(new Mode("CW"));

                // Index 5 is the default PTT hardware choice, set before FillFormWithStoredData so
                // that stored settings can override it.
                cb_PttHardware.SelectedIndex = 5;

                uccdReferencesContest.AllowUpdate = false;

                FillFormWithStoredData();

                AdjustMySettings(ProgramStorage.ContestMode);

                // No stored macro file selects the default macro set under the program folder.
                // When RunningConfig is null, the condition is false and the else branch reads
                // through the null config and throws, and the outer catch logs it.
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
                        // A stored macro file that no longer exists is logged and forgotten, so
                        // the next Load falls back to the default macro file.
                        LogWriter.Write("ERROR: can't find stored Winkeyer Macro file: " + lLastFile + ".", LogWriter.Level.Info, false, string.Empty);

                        ProgramStorage.RunningConfig.WKConfiguration.LastMacroFile = string.Empty;
                    }
                }

                // With CAT running, the current radio status is replayed through the same handler
                // that live updates use; otherwise the band comes from the last band stored in
                // program config.
                if (ProgramStorage.CATRunning)
                {
                    CatManagementHub_CatInformationUpdatedEvent(ProgramStorage.ActualCatStatus);
                }
                else
                {
                    UCBandCheck.SetValue(ProgramStorage.ProgramConfig.LastBand);
                }

                // The spot button is only shown when the cluster is already connected at load
                // time.
                btnSendSpot.Visible = (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Connected);

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs even when Load fails, pairing with SuspendLayout in the constructor.
                toolStripMain.ResumeLayout();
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

        private void CbSerialPort_DropDown(object sender, EventArgs e)
        {
            try
            {
                cb_serialPort.Items.Clear();
                cb_serialPort.Items.AddRange(SerialPort.GetPortNames());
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
        /// Normal mode sends the trimmed text as a whole. In keyboard mode, characters were already
        /// sent one by one as they were typed, so only the box is cleared. If the keyer is not
        /// running, the unsent text is first echoed to the terminal list.
        /// </summary>
        private void SendText()
        {
            try
            {
                if (ucKeyboardInput.Checked)
                {
                    if (!ProgramStorage.WinkeyerRunning)
                    {
                        cbKeyboardTerminal.AddRow("Keyer not running: " + tbSendUp.Text);
                    }

                    tbSendUp.Text = string.Empty;
                }
                else
                {
                    SendStringToKeyer(tbSendUp.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Keyboard mode sends each key press immediately. Enter only clears the line, and it is
        /// marked handled so no newline is sent. In normal mode, Enter sends the whole line.
        /// </summary>
        private void TbSendUp_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (ucKeyboardInput.Checked)
                {
                    if (e.KeyChar == '\r')
                    {
                        tbSendUp.Text = string.Empty;
                        e.Handled = true;
                        return;
                    }

                    // The second argument is false only on this per-character path. It changes how
                    // SendStringToKeyer handles a single keystroke compared with whole strings.
                    SendStringToKeyer(e.KeyChar.ToString(), false);
                }
                else
                {
                    if (e.KeyChar == '\r')
                    {
                        SendText();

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
        /// The keyer's buffer is cleared before the text box. Focus moves to the clear button even
        /// when the clear fails.
        /// </summary>
        private void ClearSendBuffer()
        {
            try
            {
                WinKeyerHardware.wk_clearbuf();
                tbSendUp.Text = string.Empty;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                btnClearSendBuffer.Focus();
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
        /// PageUp/PageDown step the keyer speed by 1 inside the control's Minimum..Maximum, so the
        /// value never goes out of range.
        /// </summary>
        private void TExt_SendUp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                var lKeyPressed = e.KeyCode;

                switch (lKeyPressed)
                {
                    case Keys.PageUp:
                        if (ucKeyerSpeed.Value < ucKeyerSpeed.Maximum)
                        {
                            ucKeyerSpeed.Value += 1;
                        }
                        break;

                    case Keys.PageDown:
                        if (ucKeyerSpeed.Value > ucKeyerSpeed.Minimum)
                        {
                            ucKeyerSpeed.Value -= 1;
                        }
                        break;

                    // The function keys map in reverse to the macro boxes: F1 takes FunctionKey12
                    // and F10 takes FunctionKey3. F11 sends the CQ macro and F12 the callsign
                    // macro. SuppressKeyPress keeps the key out of the text box.
                    case Keys.F1:           // F1
                        SendStringToKeyer(btnSendFunctionKey12.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F2:           // F2
                        SendStringToKeyer(btnSendFunctionKey11.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F3:           // F3
                        SendStringToKeyer(btnSendFunctionKey10.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F4:           // F4
                        SendStringToKeyer(btnSendFunctionKey9.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F5:           // F5
                        SendStringToKeyer(btnSendFunctionKey8.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F6:           // F6
                        SendStringToKeyer(btnSendFunctionKey7.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F7:           // F7
                        SendStringToKeyer(btnSendFunctionKey6.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F8:           // F8
                        SendStringToKeyer(btnSendFunctionKey5.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F9:           // F9
                        SendStringToKeyer(btnSendFunctionKey4.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F10:          // F10
                        SendStringToKeyer(btnSendFunctionKey3.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F11:          // F11  Send My Cq
                        SendStringToKeyer(btnSendMyCQ.Text);
                        e.SuppressKeyPress = true;
                        break;

                    case Keys.F12:          // F12  Send my Callsign
                        SendStringToKeyer(btnSendMyCallsing.Text);
                        e.SuppressKeyPress = true;
                        break;

                    // Alt+1..Alt+5 choose info tabs 0-4, and Alt+6/Alt+7 choose outgoing message
                    // tabs 0-1. Modifiers must be exactly Alt, so Ctrl+Alt does not match.
                    case Keys.D1:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabControlInfo.SelectedIndex = 0;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D2:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabControlInfo.SelectedIndex = 1;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D3:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabControlInfo.SelectedIndex = 2;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D4:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabControlInfo.SelectedIndex = 3;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D5:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabControlInfo.SelectedIndex = 4;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D6:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabOutgoingMessages.SelectedIndex = 0;
                            e.SuppressKeyPress = true;
                        }

                        break;

                    case Keys.D7:
                        if (e.Modifiers == Keys.Alt)
                        {
                            tabOutgoingMessages.SelectedIndex = 1;
                            e.SuppressKeyPress = true;
                        }

                        break;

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

                    // The logbook lookup runs on a thread-pool task and is not awaited, so the key
                    // handler returns at once. Any UI work that FindQsoInLogbook does has to
                    // marshal to the UI thread itself.
                    case Keys.Enter:
                        if (e.Modifiers == Keys.Alt)
                        {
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
            tbSendUp.Focus();
        }

        /// <summary>
        /// Key-down drives the transmitter continuously. The 10-second timer is started alongside
        /// it, and if anything throws, the key is forced up.
        /// </summary>
        private void CkKeyDown_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                WinKeyerHardware.wk_keydown(ckKeyDown.Checked);

                if (ckKeyDown.Checked)
                    _tKeyDown.Start();
                else
                    _tKeyDown.Stop();
            }
            catch
            {
                WinKeyerHardware.wk_keydown(false);
            }
        }
        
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
        /// When the callsign is empty on leave, the serial port status is refreshed. For a valid
        /// callsign, the country is only replaced when the lookup is valid and gives a different
        /// DXCC, which avoids re-raising country change events for the same entity.
        /// </summary>
        private void DxccCallsign_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(DxccCallsign.Text))
                {
                    UpdateSerialPortStatus(true);

                    return;
                }

                if (FwHam.ValidCallsign(DxccCallsign.Text))
                {
                    var lValidCountry = ProgramStorage.TheCountries.SearchCallsign(DxccCallsign.Text, false, true);

                    if (lValidCountry.Valid && (lValidCountry.Dxcc != UCCountryPrefix.GetValue().Dxcc))
                    {
                        UCCountryPrefix.SetValue(lValidCountry);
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
                DxccCallsign.Clear();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Always-on-top is applied again on every visibility change, because the form is hidden
        /// and reshown instead of being recreated while the keyer runs.
        /// </summary>
        private void WinkeyerInterface_VisibleChanged(object sender, EventArgs e)
        {
            TopMost = btnAlwaysOnTop.Checked;
        }

        /// <summary>
        /// A spot is only built when a user is initialized and the cluster is connected; otherwise
        /// the click does nothing.
        /// </summary>
        private void BtnSendSpot_Click(object sender, EventArgs e)
        {
            try
            {
                if (ProgramStorage.UserInitialized && (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Connected))
                {
                    var lSpot = new ClusterItem
                    {
                        Callsign = DxccCallsign.Text,
                        CallsignLocator = UCGridSquareLocator.Text,
                        SpotMode = new Mode("CW"),
                        Frequency = UCFrequencyWithUpDown.Value
                    };

                    // At most one spot form is used: the first one already open is shown, brought
                    // to front and filled, and a new one is created only when none is open.
                    foreach (var lForm in Application.OpenForms)
                    {
                        // The exact type is compared, so subclasses of FormSpot are not reused.
                        if (lForm.GetType() == typeof(Cluster.FormSpot))
                        {
                            ((Form)lForm).Show();
                            ((Form)lForm).Activate();
                            ((Form)lForm).BringToFront();
                            ((Cluster.FormSpot)lForm).SetData(lSpot);
                            return;
                        }
                    }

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
        /// Disposes only the designer components container. Timers created in field initializers
        /// are not in it, and the static event handlers are removed in FormClosing, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbSendUp;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnClearSendBuffer;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TabControl tabControlInfo;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox btnSendMyCallsing;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox btnSendMyCQ;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox btnSendFunctionKey3;
        private System.Windows.Forms.TextBox btnSendFunctionKey4;
        private System.Windows.Forms.TextBox btnSendFunctionKey5;
        private System.Windows.Forms.TextBox btnSendFunctionKey6;
        private System.Windows.Forms.TextBox btnSendFunctionKey7;
        private System.Windows.Forms.TextBox btnSendFunctionKey8;
        private System.Windows.Forms.TextBox btnSendFunctionKey9;
        private System.Windows.Forms.TextBox btnSendFunctionKey10;
        private System.Windows.Forms.TextBox btnSendFunctionKey11;
        private System.Windows.Forms.TextBox btnSendFunctionKey12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.ComboBox cb_PttHardware;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.ComboBox cb_serialPort;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TabPage tabPage5;
        private NORDABEX.Controls.References.UCReferences uccdReferencesContest;
        private System.Windows.Forms.CheckBox ckKeyDown;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown ucKeyerSpeed;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.CheckBox ucKeyboardInput;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ToolStripButton btnAlwaysOnTop;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private NORDABEX.Controls.UCAdvancedListbox cbKeyboardTerminal;
        private System.Windows.Forms.Panel panel1;
        private NORDABEX.Controls.UCFrequency UCFrequencyWithUpDown;
        private NORDABEX.Controls.UCTextDelayed DxccCallsign;
        private NORDABEX.Controls.Statistics.UCDxccStatistic ucDxccStatistic;
        private System.Windows.Forms.Label label47;
        private NORDABEX.Controls.UCBeamDistance ucBeamDistance;
        private NORDABEX.Controls.UCCountryFlag ucCountryFlag;
        private NORDABEX.Controls.UCTimedLabel ucTimedLabel1;
        private System.Windows.Forms.Label label48;
        private NORDABEX.Controls.ContestControl.UCContest ucContest;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox comboBox2;
        private NORDABEX.Controls.UCText ucText1;
        private System.Windows.Forms.Label label51;
        private NORDABEX.Controls.UCTimedLabel ucTimedLabel2;
        private NORDABEX.Controls.UCLabelContainer ucLabelMyCallsign;
        private NORDABEX.Controls.UCGridSquare UCGridSquareLocator;
        private NORDABEX.Controls.UCLockButton ucLockButton;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label53;
        private NORDABEX.Controls.UCText ucText2;
        private NORDABEX.Controls.UCBand UCBandCheck;
        private NORDABEX.Controls.UCRST ucReferences;
        private System.Windows.Forms.Label label54;
        private NORDABEX.Controls.UCRST ucReferencesHardware;
        private NORDABEX.Controls.UCCountry UCCountryPrefix;
        private NORDABEX.Controls.MapControl.UCMapImage ucMapImageWithList;
        private System.Windows.Forms.TabControl tabOutgoingMessages;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private NORDABEX.Controls.MapControl.UCMapControl ucMapControl;
        private System.Windows.Forms.Button btnSendSpot;
        private System.Windows.Forms.CheckBox checkBox9;
    }
}
